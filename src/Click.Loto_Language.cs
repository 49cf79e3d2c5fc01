/*
 * Animates UI objects on each physics step, ends the click combo bonus when its timer runs out,
 * switches the displayed text between two languages, and credits lottery awards. FixedUpdate moves
 * the selected lotto object once SizeSelectedLoto raises its flag, and keeps whichever panel
 * Selected_Panel names inside its depth range. It also counts down time_speed, and at zero tears
 * down an active bonus and resets the combo line. The language methods rewrite each non-null Text
 * entry from its Language component and store the choice. The three Bonus_Loto methods add
 * Bonus_Loto_Award to a current and a running total, save through GS, then refresh the matching
 * label.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class Click : MonoBehaviour {
	
	void FixedUpdate () {
		//Селектед лото полетело
		if(SelectedLoto_Move) {
			// Motion stops once the position compares equal to the destination, which then clears
			// the flag so later steps skip this block.
			if (SelectedLoto.transform.position != Destination_Loto.transform.position) {
				// MoveTowards never overshoots, so the last step lands exactly on the target; at
				// 10 units per second and a 0.02 s step, each call moves at most 0.2 units.
				SelectedLoto.transform.position = Vector3.MoveTowards (SelectedLoto.transform.position, Destination_Loto.transform.position, 10 * Time.deltaTime);			
			} else SelectedLoto_Move = false;
		}
		
		//Опускание панели
		if(Selected_Panel == 1) {
			// A z below 0 is pulled up to 0, and a z above posZ_down is pulled down to posZ_down;
			// a panel already between the two is left alone, as is every panel when Selected_Panel
			// is 6 or outside 1 to 7.
			if (Scroll_Build.transform.localPosition.z < 0.0f) {
				Scroll_Build.transform.localPosition = Vector3.MoveTowards(Scroll_Build.transform.localPosition, new Vector3(Scroll_Build.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Build.transform.localPosition.z > posZ_down) {
				Scroll_Build.transform.localPosition = Vector3.MoveTowards(Scroll_Build.transform.localPosition, new Vector3(Scroll_Build.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		} else if(Selected_Panel == 2) {		
			if (Scroll_Store.transform.localPosition.z < 0.0f) {
				Scroll_Store.transform.localPosition = Vector3.MoveTowards(Scroll_Store.transform.localPosition, new Vector3(Scroll_Store.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Store.transform.localPosition.z > posZ_down) {
				Scroll_Store.transform.localPosition = Vector3.MoveTowards(Scroll_Store.transform.localPosition, new Vector3(Scroll_Store.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		} else if(Selected_Panel == 3) {			
			if (Scroll_Stats.transform.localPosition.z < 0.0f) {
				Scroll_Stats.transform.localPosition = Vector3.MoveTowards(Scroll_Stats.transform.localPosition, new Vector3(Scroll_Stats.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Stats.transform.localPosition.z > posZ_down) {
				Scroll_Stats.transform.localPosition = Vector3.MoveTowards(Scroll_Stats.transform.localPosition, new Vector3(Scroll_Stats.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		} else if(Selected_Panel == 4) {			
			if (Scroll_Menu.transform.localPosition.z < 0.0f) {
				Scroll_Menu.transform.localPosition = Vector3.MoveTowards(Scroll_Menu.transform.localPosition, new Vector3(Scroll_Menu.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Menu.transform.localPosition.z > posZ_down) {
				Scroll_Menu.transform.localPosition = Vector3.MoveTowards(Scroll_Menu.transform.localPosition, new Vector3(Scroll_Menu.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		} else if(Selected_Panel == 5) {			
			if (Scroll_Achievements.transform.localPosition.z < 0.0f) {
				Scroll_Achievements.transform.localPosition = Vector3.MoveTowards(Scroll_Achievements.transform.localPosition, new Vector3(Scroll_Achievements.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Achievements.transform.localPosition.z > posZ_down) {
				Scroll_Achievements.transform.localPosition = Vector3.MoveTowards(Scroll_Achievements.transform.localPosition, new Vector3(Scroll_Achievements.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		} else if(Selected_Panel == 7) {			
			if (Scroll_Research.transform.localPosition.z < 0.0f) {
				Scroll_Research.transform.localPosition = Vector3.MoveTowards(Scroll_Research.transform.localPosition, new Vector3(Scroll_Research.transform.localPosition.x, -0.006f, 0.0f), 0.1f*Time.deltaTime);
			} else if (Scroll_Research.transform.localPosition.z > posZ_down) {
				Scroll_Research.transform.localPosition = Vector3.MoveTowards(Scroll_Research.transform.localPosition, new Vector3(Scroll_Research.transform.localPosition.x, -0.006f, posZ_down), 0.1f*Time.deltaTime);
			}
		}
		
		// time_speed runs down only while positive; once it is at or below zero, the reset block
		// below runs on every fixed step until something sets it positive again.
		if(time_speed>0f) time_speed -= Time.deltaTime;
		
		if(time_speed<=0f) {		
	
		// bonus_check limits the teardown to a single pass, because it is cleared below while the
		// combo reset keeps repeating.
		if(bonus_check){			
			
			// The record must be taken here, before speed_click_value is zeroed further down.
			if(speed_click_value> Game_Statistic.Max_Combo) {
				Game_Statistic.Max_Combo = speed_click_value;		
				ObscuredPrefs.SetInt("Max_Combo",Game_Statistic.Max_Combo);
			}		
			
			/*==Закрытие бонуса
			
			Отключение игорка*/
			
			Animation_Bonus.SetActive(false);			
	
			/*Выключения анимации под цифрами*/
			
			Text_Bonus_Value.GetComponent<Animation>().Stop("Bonus_On");			
	
			// Both value labels stop the Bonus_On clip, so neither keeps its bonus animation.
			Text_Bonus_Value_Crys.GetComponent<Animation>().Stop("Bonus_On");				
		
			Animation_Bonus.GetComponent<Animation>().Stop("Light_bonus");	
			
			// Both pending bonus amounts are cleared, so nothing carries into the next bonus.
			Bonus_Add = Bonus_Add_Crys = 0;	
			bonus_check = false;	
			
			/*==Скрытие бонусной панели
			
			Скрытие подписи*/
			
			foreach(GameObject Bonus_one in Bonus_in){					
				// Each element of Bonus_in plays its hide animation.
				Bonus_one.gameObject.GetComponent<Animation>().Play("Panel_Visible_Off");	
			}
			
			// Disabling the collider stops the hidden panel from registering hits.
			Bonus_Panel.GetComponent<Collider>().enabled = false;			
			
			// Saves the possibly raised Max_Combo together with the rest of the state.
			GS.Save();
			
		}
		
		//Возвращение на место линии и буст комбо =0
		Combo_Line.transform.position = again_combo;
		// CL turns red whenever the combo resets, whether or not a bonus was active.
		CL.color = Color.red;
		
		speed_click_value = 0;
		
		}
		
	}
	
	/*==СМЕНА ЯЗЫКА
	
	Английский*/
	public void Lang_Eng(){
		foreach(GameObject txt in Text) {
			// Null entries are skipped. A non-null entry without TextMesh or Language components
			// would throw here.
			if(txt != null) txt.GetComponent<TextMesh>().text = ""+txt.GetComponent<Language>().Eng_;
		}
		// The Text_Time label is overwritten only while Bonus_loto_active is 1.
		if(Game_Statistic.Bonus_loto_active == 1) Text_Time.GetComponent<TextMesh>().text = "Play";
		
		//Окончание реализации - отправка на сохранение языка
		Language_Control.Selected_Language = "Eng";
		// Setting both the static field and the stored pref keeps the current session and later
		// launches in agreement.
		ObscuredPrefs.SetString("Language","Eng");
	}
	
	/*Русский*/
	public void Lang_Rus(){		
		foreach(GameObject txt in Text) {
			if(txt != null) txt.GetComponent<TextMesh>().text = ""+txt.GetComponent<Language>().Rus_;		
		}
		if(Game_Statistic.Bonus_loto_active == 1) Text_Time.GetComponent<TextMesh>().text = "Играть";
		
		//Окончание реализации - отправка на сохранение языка
		Language_Control.Selected_Language = "Rus";
		ObscuredPrefs.SetString("Language","Rus");
	}
	
	public void SizeSelectedLoto(){
		// Only raises the flag; FixedUpdate performs the movement over the following steps.
		SelectedLoto_Move = true;
	}
	
	/*==ПОЛУЧЕНИЕ БОНУСА ЛОТО
	
	Комбо - СПИН ЛОТО*/
	private void Bonus_Loto_Combo(){
		// The award raises the spendable count and the lifetime total alike; with Value_Combo 50
		// and an award of 20, both counters gain 20.
		Game_Statistic.Value_Combo = Game_Statistic.Value_Combo + Bonus_Loto_Award;
		Game_Statistic.Total_Combo = Game_Statistic.Total_Combo + Bonus_Loto_Award;
		GS.Save();
		// The label is refreshed only after saving, using "N" formatting with nfi_0.
		TVC.text = ""+Game_Statistic.Value_Combo.ToString("N", nfi_0);
	}	
			
	/*Деньги*/
	private void Bonus_Loto_Money(){
		Game_Statistic.Value_Gold = Game_Statistic.Value_Gold + Bonus_Loto_Award;
		// Total_Score grows with each gold award, and nothing in this method decreases it.
		Game_Statistic.Total_Score = Game_Statistic.Total_Score + Bonus_Loto_Award;
		GS.Save();
		GS.Text_Value_Gold.GetComponent<TextMesh>().text = ""+Game_Statistic.Value_Gold.ToString("N", nfi_0);			
	}
	
	/*Кристаллы*/	
	private void Bonus_Loto_Crystal(){					
		Game_Statistic.Value_Crystal = Game_Statistic.Value_Crystal + Bonus_Loto_Award;
		// Crystal awards are also added to Crystal_Buy, not only to the current balance.
		Game_Statistic.Crystal_Buy = Game_Statistic.Crystal_Buy + Bonus_Loto_Award;
		GS.Save();
		GS.Text_Value_Crystal.GetComponent<TextMesh>().text = ""+Game_Statistic.Value_Crystal.ToString("N", nfi_0);			
	}			
}
