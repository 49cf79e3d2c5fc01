using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// One achievement badge. Check_Ach unlocks it and saves "Achievement_" + index; this loads it back.
/// </summary>
public class Achievements : MonoBehaviour {

	public int Number;		//номер в списке Check_Ach.Achievements
	public int Lock_ = 1;	//1 закрыто, 0 получено
	public Color Unlock;	//цвет полученного

	void Start () {
		// A missing key means locked (1), as Check_Ach writes 0 for unlocked.
		Lock_ = ObscuredPrefs.GetInt("Achievement_" + Number, 1);
		if (Lock_ == 0)
		{
			GetComponent<SpriteRenderer>().color = Unlock;
		}
	}
}
