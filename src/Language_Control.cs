using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class Language_Control : MonoBehaviour {

	/// <summary>
	/// Falls back to "Eng" when no language has been saved yet.
	/// </summary>
	public static string Selected_Language;

	// Use this for initialization
	void Awake () {
		Selected_Language = ObscuredPrefs.GetString("Language", "Eng");

	}
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
