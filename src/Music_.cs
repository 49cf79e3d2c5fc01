/*
 * While the shared Music setting is 1, plays a random clip from the seven slots each time the
 * AudioSource falls silent, and never picks the clip that just played.
 */
using UnityEngine;

public class Music_ : MonoBehaviour {

	public AudioClip[] Music = new AudioClip[7];
	public AudioClip LastMusic;
	public AudioClip Playnow;
	
	// Use this for initialization
	void Start () {
	
	}

	void Update () {
		if (Game_Statistic.Music == 1) {
			if (GetComponent<AudioSource>().isPlaying == false) {
				if (LastMusic != null) { LastMusic = Playnow; }
				// The integer Random.Range excludes its upper bound, so the index is 0 to 6, and
				// the loop below redraws until the pick differs from LastMusic.
				Playnow = Music[Random.Range (0, 7)];
				while (Playnow == LastMusic) {
					Playnow = Music[Random.Range (0, 7)];
				}	
				GetComponent<AudioSource>().clip = Playnow;
				GetComponent<AudioSource>().Play ();
				LastMusic = Playnow;
			}
		}
	}
}
