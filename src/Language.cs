/*
 * Holds six inspector-set text strings for three languages and has no logic.
 */
using UnityEngine;

public class Language : MonoBehaviour {
	
	public string Eng_;
	public string Rus_;
	public string Ger_;

	public string Ach_Eng;
	public string Ach_Rus;
	public string Ach_Ger;
}
