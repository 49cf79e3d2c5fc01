/*
 * Holds five inspector-assigned info object references and has no behaviour.
 */
using UnityEngine;

public class Info : MonoBehaviour {
	public GameObject Build;
	public GameObject Info_Dollar;
	public GameObject Info_Dollar_2;
	public GameObject Info_Crystall;
	public GameObject Info_Crystall_2;
}
