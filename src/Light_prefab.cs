/*
 * Removes its own game object 0.4 seconds after Start.
 */
using UnityEngine;

public class Light_prefab : MonoBehaviour {
	
	void Start () {
		Destroy (gameObject, 0.4f);
	}
}
