using UnityEngine;

/// <summary>
/// Stores two multipliers and a text object; its methods are empty.
/// </summary>
public class Button_Real : MonoBehaviour {


public double Multiplier_Gold;
public double Multiplier_Growt;
public GameObject Text;
	// Use this for initialization
	void Start () {
	}

    // Update is called once per frame
    void Update () {

	}
}
