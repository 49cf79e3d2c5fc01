using UnityEngine;
using CodeStage.AntiCheat.Storage;
using GooglePlayGames;

public class GooglePlay : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	// Activate the Google Play Games platform
	PlayGamesPlatform.Activate();
	// Sign-in is delayed 3 seconds after the platform is activated.
	Invoke ("LoginGoogle", 3);
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void OnGUI ()
	{
	}

	private void LoginGoogle()
	{
		// The sign-in result is ignored; the game runs the same signed in or not.
		Social.localUser.Authenticate ((bool success) => {
		});
	}


}
