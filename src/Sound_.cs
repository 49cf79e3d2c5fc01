/*
 * Holds five AudioClip references set in the Inspector; its Start and Update bodies are empty.
 */
using UnityEngine;

public class Sound_ : MonoBehaviour {
	public AudioClip Research_Sound;
	public AudioClip Weapon_Sound;
	public AudioClip Select_Panel;
	public AudioClip Bonus_Activate;
	public AudioClip Info;

	void Start () {
	
	}
	
	void Update () {
	
	}
}
