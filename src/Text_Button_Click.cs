/*
 * On a left click whose raycast first hits this object's collider, destroys Text_Button and then
 * this component.
 */
using UnityEngine;

public class Text_Button_Click : MonoBehaviour {

	public GameObject Text_Button;
	private RaycastHit hit;
	
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit))
			{
				if (hit.collider.gameObject==gameObject)
				{
					Destroy(Text_Button.gameObject);
					Destroy(this);
				}
			}
		}
	}
}
