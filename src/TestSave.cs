/*
 * Saves a float counter to cloud slot 0 through the Play Games platform and loads it back, using
 * Save and Load buttons drawn by OnGUI. The platform reports back through the listener methods on
 * this same object. Social.Active must already be a PlayGamesPlatform, or the casts in SaveState
 * and LoadState throw InvalidCastException.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;
using UnityEngine.UI;

public class TestSave : MonoBehaviour , OnStateLoadedListener {

	public GameObject textTest;
	public string text;


	public int numberInt;
	public float numberFloat;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The counter grows by each frame's elapsed seconds, and this is the value SaveState
		// writes.
		numberFloat += Time.deltaTime;
	}

	public void OnGUI()
	{
		if (GUI.Button(new Rect(10, 10, 200, 100), "Save"))
		{
			SaveState();
		}
		if (GUI.Button(new Rect(10, 110, 200, 100), "Load"))
		{
			LoadState();
		}

		GUILayout.Label("" + numberFloat);
	}
		
	void SaveState()
	{	
		byte[] bytesToSave = BitConverter.GetBytes(numberFloat);
		byte[] bytesToSave2 = BitConverter.GetBytes(numberFloat);
			
			//write data sync
		int slot = 0;
		((GooglePlayGames.PlayGamesPlatform) Social.Active).UpdateState(slot, 
				bytesToSave,this);
		((GooglePlayGames.PlayGamesPlatform) Social.Active).UpdateState(slot, 
				bytesToSave2,this);
	}

	//called from UpdateState
	public void OnStateSaved(bool success, int slot)
	{
		
	}

	void LoadState()
	{
		int slot = 0;
		((GooglePlayGames.PlayGamesPlatform) Social.Active).LoadState(slot, this);
	}

	
	//called from LoadState
	public void OnStateLoaded(bool success, int slot, byte[] data)
	{
		if (success)
		{


			// ToSingle reads four bytes from offset 0, matching the four bytes GetBytes(float)
			// produced in SaveState; data shorter than four bytes makes it throw.
			numberFloat = System.BitConverter.ToSingle(data, 0);
			textTest.GetComponent<TextMesh>().text = "" + numberFloat;
			
		}
		else
		{
		}
	}
	
	//called from LoadState
	public byte[] OnStateConflict(int slot, byte[] local, byte[] server)
	{
		// Returning the local bytes resolves every conflict in favour of this device's copy over
		// the server's.
		return local;
	}
}
