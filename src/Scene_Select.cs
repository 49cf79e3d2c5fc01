/*
 * Unity component whose Awake callback has an empty body.
 */
using UnityEngine;


public class Scene_Select : MonoBehaviour {

	void Awake()
	{
		
	}

}
