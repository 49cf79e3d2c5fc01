using UnityEngine;

/// <summary>
/// One lottery card: the prize it reveals and where the card goes back after a round.
/// </summary>
public class Award : MonoBehaviour {

	public GameObject award;		//картинка приза
	public GameObject Text_Award;	//текст приза
	public GameObject Get_It;		//кнопка забрать
	public Vector3 startPos;		//начальная позиция карты

	void Start () {
		startPos = transform.localPosition;
	}
}
