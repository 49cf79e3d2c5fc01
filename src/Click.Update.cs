/*
 * Runs the whole per-frame input and economy loop of the clicker screen. Each frame it pays the
 * combo bonus from income, lets Escape close the first open popup, and on mouse press records the
 * pressed object and starts dragging a scroll panel. Touches on the main button add gold and grow
 * the combo counter. On mouse release the hit goes through one long if-else chain of tabs,
 * purchases, upgrades, research, lottery, paid boosts and settings, and it acts only when the
 * release lands on the object that was pressed. Afterwards it moves the dragged panel within its
 * limits and, while the store popup is open, recolours its price texts.
 */
using System;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.SocialPlatforms;

public partial class Click : MonoBehaviour {
	// Update is called once per frame
	void Update ()
	{	
		// Passive combo bonus. While the combo counter is in a band, each frame adds a fraction of
		// the per-second gold income, scaled by Time.deltaTime so the rate does not depend on
		// frame rate. The bands are 50–99 at 0.5x, 100–199 at 0.75x, 200–449 at 1x, 450–899 at
		// 1.5x and 900 up at 2x. For example, with Gold_Growt_Sec = 1000 and a combo of 120,
		// one second of frames adds about 750 gold.
		if (speed_click_value >= 50 && speed_click_value < 100)
		{
			// Value_Gold gets the bonus, and Bonus_Add gets the same amount. This method only ever
			// adds to Bonus_Add, so TBV shows the running total the combo bonus has paid,
			// formatted with nfi_0.
			Game_Statistic.Value_Gold += Game_Statistic.Gold_Growt_Sec * 0.5 * Time.deltaTime;		
			Bonus_Add += Game_Statistic.Gold_Growt_Sec * 0.5 * Time.deltaTime;
			TBV.text = "" + Bonus_Add.ToString("N", nfi_0);
			
			// The crystal bonus is paid only with a positive crystal income. With zero income,
			// Value_Crystal, Bonus_Add_Crys and TBVC are left untouched, so the crystal counter
			// keeps its last text.
			if (Game_Statistic.Crystal_Growt_Sec > 0)
			{
				Game_Statistic.Value_Crystal += Game_Statistic.Crystal_Growt_Sec * 0.5 * Time.deltaTime;
				Bonus_Add_Crys += Game_Statistic.Crystal_Growt_Sec * 0.5 * Time.deltaTime;
				TBVC.text = "" + Bonus_Add_Crys.ToString("N", nfi_0);
			}
		}
		else if (speed_click_value >= 100 && speed_click_value < 200)
		{
			// Same pattern at 0.75x. Example: Gold_Growt_Sec = 400 and a 60 fps frame (deltaTime
			// about 0.0167) add 400 × 0.75 × 0.0167, which is about 5 gold, to both the balance
			// and Bonus_Add.
			Game_Statistic.Value_Gold += Game_Statistic.Gold_Growt_Sec * 0.75 * Time.deltaTime;
			Bonus_Add += Game_Statistic.Gold_Growt_Sec * 0.75 * Time.deltaTime;	
			TBV.text = "" + Bonus_Add.ToString("N", nfi_0);
			
			if (Game_Statistic.Crystal_Growt_Sec > 0)
			{
				Game_Statistic.Value_Crystal += Game_Statistic.Crystal_Growt_Sec * 0.75 * Time.deltaTime;
				Bonus_Add_Crys += Game_Statistic.Crystal_Growt_Sec * 0.75 * Time.deltaTime;
				TBVC.text = "" + Bonus_Add_Crys.ToString("N", nfi_0);
			}
		}
		else if (speed_click_value >= 200 && speed_click_value < 450)
		{
			// The 1x band pays exactly the per-second income over one second of frames; at 60 fps
			// each frame adds Gold_Growt_Sec / 60.
			Game_Statistic.Value_Gold += Game_Statistic.Gold_Growt_Sec * 1 * Time.deltaTime;	
			Bonus_Add += Game_Statistic.Gold_Growt_Sec * 1 * Time.deltaTime;
			TBV.text = "" + Bonus_Add.ToString("N", nfi_0);
			
			if (Game_Statistic.Crystal_Growt_Sec > 0)
			{
				Game_Statistic.Value_Crystal += Game_Statistic.Crystal_Growt_Sec * 1 * Time.deltaTime;
				Bonus_Add_Crys += Game_Statistic.Crystal_Growt_Sec * 1 * Time.deltaTime;
				TBVC.text = "" + Bonus_Add_Crys.ToString("N", nfi_0);
			}
		}
		else if (speed_click_value >= 450 && speed_click_value < 900)
		{
			// The 1.5x band. Example: Gold_Growt_Sec = 2000 and deltaTime 0.02 add 2000 × 1.5 ×
			// 0.02 = 60 gold this frame.
			Game_Statistic.Value_Gold += Game_Statistic.Gold_Growt_Sec * 1.5 * Time.deltaTime;	
			Bonus_Add += Game_Statistic.Gold_Growt_Sec * 1.5 * Time.deltaTime;
			TBV.text = "" + Bonus_Add.ToString("N", nfi_0);
			
			if (Game_Statistic.Crystal_Growt_Sec > 0)
			{
				Game_Statistic.Value_Crystal += Game_Statistic.Crystal_Growt_Sec * 1.5 * Time.deltaTime;
				Bonus_Add_Crys += Game_Statistic.Crystal_Growt_Sec * 1.5 * Time.deltaTime;
				TBVC.text = "" + Bonus_Add_Crys.ToString("N", nfi_0);
			}
		}
		else if(speed_click_value >= 900)
		{
			// The top band has no upper bound. The click handler below uses the same 900
			// threshold: from there a tap earns two combo points instead of one and CL turns
			// yellow, so all three effects change together.
			Game_Statistic.Value_Gold += Game_Statistic.Gold_Growt_Sec * 2 * Time.deltaTime;	
			Bonus_Add += Game_Statistic.Gold_Growt_Sec * 2 * Time.deltaTime;	
			TBV.text = "" + Bonus_Add.ToString("N", nfi_0);	
			
			if (Game_Statistic.Crystal_Growt_Sec > 0)
			{
				Game_Statistic.Value_Crystal += Game_Statistic.Crystal_Growt_Sec * 2 * Time.deltaTime;	
				Bonus_Add_Crys += Game_Statistic.Crystal_Growt_Sec * 2 * Time.deltaTime;	
				TBVC.text = "" + Bonus_Add_Crys.ToString("N", nfi_0);
			}			
		}	
		
		// Each Escape press closes at most one popup: the first flag found set, in the order of
		// this chain. The branch plays the close clip and clears that flag, so a second press
		// moves on to the next open popup, if any.
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			if (Panel_Open_Store)
			{
				// Store is tested first, so with the store and another popup both flagged, one
				// press closes only the store. Every branch plays the same "Info" clip that the
				// background-tap branches in the release handler play when closing.
				Store_Background.animation.Play("Info");
				Panel_Open_Store = false;
			}
			else if(Panel_Open_Build)
			{
				Info_Background.animation.Play("Info");
				Panel_Open_Build = false;
			}
			else if (Panel_Open_About)
			{
				About_Background.animation.Play("Info");
				Panel_Open_About = false;
			}
			else if (Panel_Open_Time)
			{
				Double_Time_Background.animation.Play("Info");
				Panel_Open_Time = false;
			}
			else if (Panel_Open_Combo)
			{
				Double_Combo_Background.animation.Play("Info");
				Panel_Open_Combo = false;
			}
			else if (Panel_Open_Multi)
			{
				Multi_Background.animation.Play("Info");
				Panel_Open_Multi = false;
			}
			else if (Panel_Open_Growt)
			{
				Growt_Background.animation.Play("Info");
				Panel_Open_Growt = false;
			}
			else if (Panel_Open_Buy_Screen)
			{
				Buy_Screen_Background.animation.Play("Info");
				Panel_Open_Buy_Screen = false;
			}
			else if (Panel_Open_Painite_Buy)
			{
				Painite_Buy_Background.animation.Play("Info");
				Panel_Open_Painite_Buy = false;
			}
			else if (Panel_Open_Language)
			{
				Language_Background.animation.Play("Info");
				Panel_Open_Language = false;
			}
			else if (Panel_Open_Mode)
			{
				Mode_Background.animation.Play("Info");
				Panel_Open_Mode = false;
			}
			else if (Panel_Open_Exit)
			{
				// The exit confirmation popup is handled like the rest: Escape only closes it.
				// Quitting happens only through Exit_Button in the release handler.
				Exit_Background.animation.Play("Info");
				Panel_Open_Exit = false;
			}
			else if (Panel_Open_Fantasy)
			{
				Fantasy_Background.animation.Play("Info");
				Panel_Open_Fantasy = false;
			}
			else if (Panel_Open_Reklama)
			{
				Reklama_Background.animation.Play("Info");
				Panel_Open_Reklama = false;
			}
			else if (Panel_Open_Ach)
			{
				Ach_Background.animation.Play("Info");
				Panel_Open_Ach = false;
			}
			else if (Panel_Open_Effects)
			{
				Effects_Background.animation.Play("Info");
				Panel_Open_Effects = false;
			}
			else if (Panel_Open_Sound)
			{
				Sound_Background.animation.Play("Info");
				Panel_Open_Sound = false;
			}
		}
		
		// A press picks the scroll target from Selected_Panel: 1 build, 2 store, 3 stats, 4 menu,
		// 5 achievements, 7 research. For 0 and for 8 (the Real tab) no branch matches, and
		// Scroll_Panel keeps whatever it held before, which can be Scroll_Block.
		if (Input.GetMouseButtonDown(0))
		{				
			if(Selected_Panel == 1)
			{
				Scroll_Panel = Scroll_Build.gameObject;						
			}	
			else if(Selected_Panel == 2)
			{
				Scroll_Panel = Scroll_Store.gameObject;						
			}
			else if(Selected_Panel == 3)
			{
				Scroll_Panel = Scroll_Stats.gameObject;		
			}
			else if(Selected_Panel == 4)
			{
				Scroll_Panel = Scroll_Menu.gameObject;			
			}
			else if(Selected_Panel == 5)
			{
				Scroll_Panel = Scroll_Achievements.gameObject;			
			}
			else if(Selected_Panel == 7)
			{
				Scroll_Panel = Scroll_Research.gameObject;			
			}
			
			// Scroll_Panel_ keeps the real panel for the drift check near the end of Update.
			// Scroll_Panel itself can be swapped to Scroll_Block by the scroll-limit code.
			Scroll_Panel_ = Scroll_Panel;
				
			// hit is a field shared with the touch loop and the release handler, and each Raycast
			// call overwrites it.
			Ray TouchBeganPoint = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(TouchBeganPoint, out hit))
			{							
				// Any collider becomes Check_Click_Object, scrollable or not. Buttons outside the
				// scroll panels therefore still pass the same-object test on release.
				if (hit.collider.gameObject) {
					Check_Click_Object = hit.collider.gameObject;
				}
				// Only these tags start a drag. A ResearchList entry starts one only while
				// Research_anim is false, so during that animation a press on research does not
				// raise Check_Scroll_Click.
				if(hit.collider.tag == "Build" || hit.collider.tag == "Panel_Ramka" || hit.collider.tag == "Info" || hit.collider.tag == "Upgrade" || hit.collider.tag == "Menu_Button" ||
				hit.collider.tag == "Ach" || (hit.collider.tag == "ResearchList" && Game_Statistic.Research_anim == false) || hit.collider.tag == "Block_Research")
				{
					// isScrolling lets the delta code after the release block follow the pointer.
					// lastMousePos is seeded with the press point, so the delta computed later
					// this frame is zero instead of a jump from the previous drag's last point.
					isScrolling = true;
					lastMousePos = Input.mousePosition;
					touchDelta = Vector3.zero;
					
					if (Scroll_Panel != null)
					{
						// PosZ snapshots the panel's local z at the press. The drift check
						// compares against it with a 0.001 tolerance; any larger movement turns
						// the press into a drag, and the release then no longer counts as a click.
						PosZ = Scroll_Panel.transform.localPosition.z;
					}
					
					Check_Click_Object = hit.collider.gameObject;
					// Both flags start true on every scrollable press. Check_Scroll arms the drift
					// check. Check_Scroll_Click is what many release branches require, and the
					// drift check clears both.
					Check_Scroll = true;
					Check_Scroll_Click = true;
				}
			}
		}
		
		// Gold clicks come from touches, not the mouse. A touch counts only in its Began phase and
		// only if its index is below fingerTouch. With fingerTouch 1 a second finger is ignored;
		// with 2 (set by the multi-touch purchase) two fingers landing in the same frame both
		// count.
		for (int i = 0;  i < Input.touchCount; i++) {
		if(Input.GetTouch(i).phase.Equals(TouchPhase.Began) && i < Game_Statistic.fingerTouch)
		{	
			Ray TouchBeganPoint = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				if (Physics.Raycast(TouchBeganPoint, out hit))
				{			
					// Only the main Button gives gold. Other touched objects do nothing in this
					// loop; the mouse press and release code handles them.
					if(hit.collider.gameObject == Button)
					{					
						// The popup text and its light are placed at the touch's world hit point,
						// with the light 1 unit lower in z than the hit.
						Text_Gold_Add_Massiv.transform.position = hit.point;
						Text_Add_Pos[count_text_add_gold].transform.position = hit.point;
						Light[count_text_add_gold].transform.position = new Vector3(hit.point.x, hit.point.y, hit.point.z - 1);
						
						// count_text_add_gold walks a ring of popup texts and lights. It plays the
						// current slot and advances; on the last slot it plays it and wraps to 0.
						// With 5 texts the slots go 0, 1, 2, 3, 4, 0, and so on, so Light needs at
						// least as many entries as Text_Add_gold.
						if (count_text_add_gold < Text_Add_gold.Length - 1) {
							Text_Add_gold[count_text_add_gold].animation.Play();
							Light[count_text_add_gold].animation.Play();
							count_text_add_gold++;
						} else {
							Text_Add_gold[count_text_add_gold].animation.Play();
							Light[count_text_add_gold].animation.Play();
							count_text_add_gold = 0;
						}					
						
						// Per-tap gold is a flat part plus a share of passive income. Example:
						// AddGold_For_Click 4, Upgrade_Click 0.06 (three levels of upgrade 12) and
						// Gold_Growt_Sec 1000 give 4 + 0.06 × 1000 = 64 gold. Total_Score gets the
						// same amount.
						Game_Statistic.Value_Gold += Game_Statistic.AddGold_For_Click + Game_Statistic.Upgrade_Click * Game_Statistic.Gold_Growt_Sec;						
						Game_Statistic.Total_Score += Game_Statistic.AddGold_For_Click + Game_Statistic.Upgrade_Click * Game_Statistic.Gold_Growt_Sec;						
						
						if(Game_Statistic.User_Click == 444443)
						{
							Game_Statistic.User_Click += 2;
						}	
										
						// TUC shows the lifetime click count, formatted with nfi_0.
						Game_Statistic.User_Click++;
						TUC.text = "" + Game_Statistic.User_Click.ToString("N", nfi_0);
						// Every counted tap copies Game_Statistic.time_speed into the local
						// time_speed. The paid time boost in the release handler sets that shared
						// value to 0.6.
						time_speed = Game_Statistic.time_speed;
						// speed_click_value is the combo counter. It rises by exactly one per
						// counted tap, so each equality test below (50, 100, 200, 450, 900) fires
						// once each time the counter steps onto that value.
						speed_click_value++;	
						
						// The combo line advances by a per-band step, sized so each band covers
						// about the same distance: 50 taps × 0.239 = 11.95, 100 × 0.1195 = 11.95,
						// 250 × 0.0472 = 11.8 and 450 × 0.0265 = 11.925. At 900 and above no step
						// applies.
						if (speed_click_value < 100)
						{
							Combo_Line.transform.position += new Vector3(0.239f, 0, 0);
						}
						else if (speed_click_value >= 100 && speed_click_value < 200)
						{
							Combo_Line.transform.position += new Vector3(0.1195f, 0, 0);
						}
						else if (speed_click_value >= 200 && speed_click_value < 450)
						{
							Combo_Line.transform.position += new Vector3(0.0472f, 0, 0);
						}
						else if (speed_click_value >= 450 && speed_click_value < 900)
						{
							Combo_Line.transform.position += new Vector3(0.0265f, 0, 0);
						}	
						
						// Reaching exactly 50 starts the bonus state that the bands at the top of
						// Update pay for. The combo text turns white and the best-combo text green
						// until the current combo beats the record.
						if (speed_click_value == 50)
						{
							Text_Combo_Value.renderer.material.color = Color.white;
							Text_BestCombo_Value.renderer.material.color = Color.green;
							
							// The step added just above is discarded by the reset to again_combo,
							// and one 0.239 step is added back, so the line starts the 50–99 band
							// one tap in.
							Combo_Line.transform.position = again_combo;		
							
							Combo_Line.transform.position += new Vector3(0.239f, 0, 0);
							
							bonus_check = true;
							
							// The sphere effect runs only when Selected_Bonus_Effect is 1, the
							// value Switch_Bonus toggles. Its clip speed is 1 here and is raised
							// to 2, 3, 4 and 5 at 100, 200, 450 and 900.
							if(Selected_Bonus_Effect == 1)
							{
								Animation_Bonus.SetActive(true);
								Animation_Bonus.animation.Play("Light_bonus");
								Animation_Bonus.animation["Light_bonus"].speed = 1;
							}
												
							// TBCV shows the record as it stands; this method never assigns
							// Max_Combo.
							TBCV.text = "" + Game_Statistic.Max_Combo.ToString("N", nfi_0);	
								// Each object in Bonus_in plays Panel_Visible_On. The bonus
								// panel's collider then becomes clickable, and both bonus counters
								// blend in Bonus_On.
								foreach(GameObject Bonus_one in Bonus_in)
							{	
								Bonus_one.gameObject.animation.Play("Panel_Visible_On");					
							}	
							
							Bonus_Panel.collider.enabled = true;
							Text_Bonus_Value.animation.Blend("Bonus_On");
							Text_Bonus_Value_Crys.animation.Blend("Bonus_On");
						}						
						
						// From 50 on, each tap updates the combo text and earns points in
						// Value_Combo and Total_Combo. Value_Combo is the currency the research
						// branch spends.
						if(speed_click_value >= 50)
						{ 
							TCV.text = "" + speed_click_value.ToString("N", nfi_0);
							
							// The colours swap only once: the colour test is true only until the
							// swap itself turns the combo text green, so later taps past the
							// record skip it.
							if(speed_click_value > Game_Statistic.Max_Combo && Text_Combo_Value.renderer.material.color == Color.white)
							{
								Text_Combo_Value.renderer.material.color = Color.green;
								Text_BestCombo_Value.renderer.material.color = Color.white;
							}
							
							// Points per tap are 1 below 900 and 2 from 900, times
							// double_combo_point, which is 2 with the combo boost. Example: combo
							// 950 with the boost earns 2 × 2 = 4 points per tap.
							if(speed_click_value < 900)
							{							
								Game_Statistic.Value_Combo += 1*Game_Statistic.double_combo_point;
								Game_Statistic.Total_Combo += 1*Game_Statistic.double_combo_point;
							}
							else
							{
								Game_Statistic.Value_Combo += 2*Game_Statistic.double_combo_point;
								Game_Statistic.Total_Combo += 2*Game_Statistic.double_combo_point;
							}
							
							TVC.text = "" + Game_Statistic.Value_Combo.ToString("N", nfi_0);						
						}	

						// At 100, 200 and 450 the line snaps back to again_combo, so the next band
						// starts from the same place. At 900 it is not reset. The step chain has
						// no case for 900 and above, so the line stays where the last 450–899 tap
						// left it while CL turns yellow.
						if(speed_click_value == 100)
						{	
							Combo_Line.transform.position = again_combo;		
							if(Selected_Bonus_Effect == 1)
							{
								Animation_Bonus.animation["Light_bonus"].speed = 2;
							}
						}
						else if(speed_click_value == 200)
						{
							Combo_Line.transform.position = again_combo;		
							if(Selected_Bonus_Effect == 1)
							{
								Animation_Bonus.animation["Light_bonus"].speed = 3;
							}
						}
						else if(speed_click_value == 450)
						{
							Combo_Line.transform.position = again_combo;	
							if(Selected_Bonus_Effect == 1)
							{
								Animation_Bonus.animation["Light_bonus"].speed = 4;
							}							
						}
						else if(speed_click_value == 900)
						{
							CL.color = Color.yellow;
							if(Selected_Bonus_Effect == 1)
							{
								Animation_Bonus.animation["Light_bonus"].speed = 5;
							}							
						}																								
					}
				}	
			}	
		}
		
		// Release resets Scroll_Panel to the selected tab's panel, undoing any swap to
		// Scroll_Block left by the limit code, and refreshes Scroll_Panel_ to match.
		if (Input.GetMouseButtonUp(0))
		{					
			if(Selected_Panel == 1)
			{
				Scroll_Panel = Scroll_Build.gameObject;						
			}	
			else if(Selected_Panel == 2)
			{
				Scroll_Panel = Scroll_Store.gameObject;						
			}
			else if(Selected_Panel == 3)
			{
				Scroll_Panel = Scroll_Stats.gameObject;		
			}
			else if(Selected_Panel == 4)
			{
				Scroll_Panel = Scroll_Menu.gameObject;			
			}
			else if(Selected_Panel == 5)
			{
				Scroll_Panel = Scroll_Achievements.gameObject;			
			}
			else if(Selected_Panel == 7)
			{
				Scroll_Panel = Scroll_Research.gameObject;			
			}
			
			Scroll_Panel_ = Scroll_Panel;
			
			// Ending the drag zeroes touchDelta, so the panel stops at release with no carried
			// motion. Scroll_Block is also put back at zero.
			isScrolling = false;
			touchDelta = Vector3.zero;
			lastMousePos = Vector3.zero;	

			Scroll_Block.transform.localPosition = Vector3.zero;			
			Ray TouchEndePoint = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(TouchEndePoint, out hit))
			{				
				// Release acts only when it lands on the object the press recorded, so pressing
				// one thing and releasing on another does nothing. Branches are tested in order
				// and the first match wins. Several also need Check_Scroll_Click, which a drag
				// clears.
				if(hit.collider.gameObject == Check_Click_Object)
				{
					// Each tab uses the same toggle. It sets SelectedIcon, posZ_down and
					// Selected_Panel, then either opens this tab and hides the previous one, or
					// closes this tab and sets Selected_Panel back to 0.
					if(hit.collider.gameObject == Text_Build)
					{
						SelectedIcon.transform.position = Text_Build.transform.position;											
						// posZ_down is the lower scroll limit per tab, used by the limit code near
						// the end of Update: 0.84 here, 0.075 for store, 0.726 for research, 0.19
						// for stats, 0.065 for menu and 0.68 for achievements. The Real tab sets
						// none and keeps the previous tab's value.
						posZ_down = 0.84f;
						Selected_Panel = 1;
						
						// A white label means this tab is closed, so the tap opens it. A yellow
						// label means it is open, so the tap closes it.
						if(TBUILD.color == Color.white)
						{						
							TBUILD.color = Color.yellow;
							TSTORE.color = Color.white;
							TSTATS.color = Color.white;
							TMENU.color = Color.white;
							TRESEARCH.color = Color.white;
							
							// The Real tab label is green instead of white while Bonus_loto_active
							// is 1, and every tab switch redraws it by that rule.
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;		
							}
							else
							{
								TREAL.color = Color.white;
							}
							
							Panel_Build.animation.Play("Moved_Panel_Right");
							
							// Build contents may lack a renderer or a collider, so each is checked
							// before it is enabled.
							foreach(GameObject Banner in Panel_Build_In)
							{
								if(Banner.renderer)
								{
									Banner.renderer.enabled = true;
								}
								
								if(Banner.collider != null)
								{
									Banner.collider.enabled = true;
								}
							}	
							
							// Building names are rebuilt as "(level) name" in the current
							// language. Example: Level_Build 3 gives "(3) " followed by the Rus_
							// or Eng_ text of the Language component. Any language other than Rus
							// falls back to Eng_.
							foreach(GameObject Building in Build_Massiv)
							{
								Build t = Building.GetComponent<Build>();
								
								if(Language_Control.Selected_Language == "Rus")
								{
									t.Text_Name.GetComponent<TextMesh>().text = "(" + t.Level_Build +") " + t.Text_Name.GetComponent<Language>().Rus_;
								}
								else	
								{
									t.Text_Name.GetComponent<TextMesh>().text = "(" + t.Level_Build +") " + t.Text_Name.GetComponent<Language>().Eng_;
								}
							}	
							
							// The previously open tab is found by its GameObject name. The tab
							// objects must keep names matching these strings, and only the
							// matching tab's contents are hidden.
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Store")
								{
									foreach(GameObject Panel_Store in Panel_Store_In)
									{
										Panel_Store.renderer.enabled = false;
										
										if(Panel_Store.collider != null)
										{	
											Panel_Store.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Research")
								{
									foreach(GameObject Panel_Research in Panel_Research_In)
									{
										if(Panel_Research.renderer)
										{
											Panel_Research.renderer.enabled = false;
										}
										
										if(Panel_Research.collider != null)
										{
											Panel_Research.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Stats")
								{
									foreach(GameObject Panel_Stats in Panel_Stats_In)
									{
										if(Panel_Stats.renderer)
										{
											Panel_Stats.renderer.enabled = false;
										}
										
										if(Panel_Stats.collider != null)
										{
											Panel_Stats.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Real")
								{
									foreach(GameObject Panel_Real in Panel_Real_In)
									{
										if(Panel_Real.renderer)
										{
											Panel_Real.renderer.enabled = false;
										}
										
										if(Panel_Real.collider != null)
										{
											Panel_Real.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Menu")
								{
									foreach(GameObject Panel_Menu in Panel_Menu_In)
									{
										if(Panel_Menu.renderer)
										{
											Panel_Menu.renderer.enabled = false;
										}
										
										if(Panel_Menu.collider != null)
										{
											Panel_Menu.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							// Previous_Panel now points at this tab, so the next tab opened knows
							// what to hide.
							Previous_Panel = Text_Build;
						}
						else
						{
							// Closing hides the contents and parks SelectedIcon far off at
							// (-100,-100,-100). Selected_Panel goes to 0, which also stops drag
							// deltas, because that code needs a non-zero panel.
							foreach(GameObject Banner in Panel_Build_In)
							{
								if(Banner.renderer)
								{
									Banner.renderer.enabled = false;
								}
								
								if(Banner.collider != null)
								{
									Banner.collider.enabled = false;
								}
							}
							
							TBUILD.color = Color.white;
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}
					else if(hit.collider.gameObject == Text_Store)
					{
						// The store tab follows the same open/close pattern with posZ_down 0.075.
						// Store contents are enabled without a renderer check, so every entry in
						// Panel_Store_In needs a renderer.
						SelectedIcon.transform.position = Text_Store.transform.position;	
						posZ_down = 0.075f;	
						Selected_Panel = 2;			
						if(TSTORE.color == Color.white)
						{
							TBUILD.color = Color.white;
							TSTORE.color = Color.yellow;
							TSTATS.color = Color.white;
							TMENU.color = Color.white;
							TRESEARCH.color = Color.white;
							
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;
							}
							else
							{
								TREAL.color = Color.white;
							}
							
							Panel_Store.animation.Play("Moved_Panel_Right");
							
							foreach(GameObject Panel_Store in Panel_Store_In)
							{
								Panel_Store.renderer.enabled = true;
								
								if(Panel_Store.collider != null)
								{
									Panel_Store.collider.enabled = true;
								}
							}
							
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Build")
								{
									foreach(GameObject Panel_Build in Panel_Build_In)
									{
										if(Panel_Build.renderer)
										{
											Panel_Build.renderer.enabled = false;
										}
										
										if(Panel_Build.collider != null)
										{
											Panel_Build.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Research")
								{
									foreach(GameObject Panel_Research in Panel_Research_In)
									{
										if(Panel_Research.renderer)
										{
											Panel_Research.renderer.enabled = false;
										}
										
										if(Panel_Research.collider != null)
										{
											Panel_Research.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Stats")
								{
									foreach(GameObject Panel_Stats in Panel_Stats_In)
									{
										if(Panel_Stats.renderer)
										{
											Panel_Stats.renderer.enabled = false;
										}
										
										if(Panel_Stats.collider != null)
										{
											Panel_Stats.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Real")
								{
									foreach(GameObject Panel_Real in Panel_Real_In)
									{
										if(Panel_Real.renderer)
										{
											Panel_Real.renderer.enabled = false;
										}
										
										if(Panel_Real.collider != null)
										{
											Panel_Real.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Menu")
								{
									foreach(GameObject Panel_Menu in Panel_Menu_In)
									{
										if(Panel_Menu.renderer)
										{
											Panel_Menu.renderer.enabled = false;
										}
										
										if(Panel_Menu.collider != null)
										{
											Panel_Menu.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							Previous_Panel = Text_Store;
						}
						else
						{
							foreach(GameObject Panel_Store in Panel_Store_In)
							{
								Panel_Store.renderer.enabled = false;
								
								if(Panel_Store.collider != null)
								{
									Panel_Store.collider.enabled = false;
								}
							}
							
							TSTORE.color = Color.white;
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}	
					else if(hit.collider.gameObject == Text_Research)
					{
						// On every tap, open or close, the research tab activates Panel_Research,
						// sets Speed_Anim_Research to 25 and refreshes all research arrows.
						SelectedIcon.transform.position = Text_Research.transform.position;	
						Panel_Research.SetActive(true);
						posZ_down = 0.726f;
						Selected_Panel = 7;
						Game_Statistic.Speed_Anim_Research = 25;
						
						// FindGameObjectsWithTag returns only active objects, so arrows of
						// research entries that are inactive at this moment are not refreshed.
						foreach(GameObject Research in GameObject.FindGameObjectsWithTag("ResearchList"))
						{
							Research.GetComponent<Research>().CheckArrowColor();
						}
						
						if(TRESEARCH.color == Color.white)
						{
							TBUILD.color = Color.white;
							TSTORE.color = Color.white;
							TSTATS.color = Color.white;
							TMENU.color = Color.white;
							
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;
							}
							else
							{
								TREAL.color = Color.white;
							}
							
							TRESEARCH.color = Color.yellow;
							
							Panel_Research.animation.Play("Moved_Panel_Right");
							
							// CheckVisible runs on each ResearchList entry before its renderer and
							// collider are enabled.
							foreach(GameObject Panel_Research in Panel_Research_In)
							{								
								if(Panel_Research.tag == "ResearchList")
								{
									Panel_Research.GetComponent<Research>().CheckVisible();
								}
								
								if(Panel_Research.renderer)
								{
									Panel_Research.renderer.enabled = true;
								}								
								
								if(Panel_Research.collider != null)
								{
									Panel_Research.collider.enabled = true;
								}
							}
							
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Build")
								{
									foreach(GameObject Panel_Build in Panel_Build_In)
									{
										if(Panel_Build.renderer)
										{
											Panel_Build.renderer.enabled = false;
										}
										
										if(Panel_Build.collider != null)
										{
											Panel_Build.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Store")
								{
									foreach(GameObject Panel_Store in Panel_Store_In)
									{
										Panel_Store.renderer.enabled = false;
										
										if(Panel_Store.collider != null)
										{
											Panel_Store.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Real")
								{
									foreach(GameObject Panel_Real in Panel_Real_In)
									{
										if(Panel_Real.renderer)
										{
											Panel_Real.renderer.enabled = false;
										}	
										
										if(Panel_Real.collider != null)
										{
											Panel_Real.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Menu")
								{
									foreach(GameObject Panel_Menu in Panel_Menu_In)
									{
										if(Panel_Menu.renderer)
										{
											Panel_Menu.renderer.enabled = false;
										}
										
										if(Panel_Menu.collider != null)
										{
											Panel_Menu.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Stats")
								{
									foreach(GameObject Panel_Stats in Panel_Stats_In)
									{
										if(Panel_Stats.renderer)
										{
											Panel_Stats.renderer.enabled = false;
										}
										
										if(Panel_Stats.collider != null)
										{
											Panel_Stats.collider.enabled = false;
										}
									}
								}								
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							Previous_Panel = Text_Research;
						}
						else
						{
							foreach(GameObject Panel_Research in Panel_Research_In)
							{
								if(Panel_Research.renderer)
								{
									Panel_Research.renderer.enabled = false;
								}
								
								if(Panel_Research.collider != null)
								{
									Panel_Research.collider.enabled = false;
								}
							}
							
							TRESEARCH.color = Color.white;
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}
					else if(hit.collider.gameObject == Text_Stats)
					{
						SelectedIcon.transform.position = Text_Stats.transform.position;	
						posZ_down = 0.19f;
						Selected_Panel = 3;		
						if(TSTATS.color == Color.white)
						{
							TBUILD.color = Color.white;
							TSTORE.color = Color.white;
							TSTATS.color = Color.yellow;
							TMENU.color = Color.white;
							TRESEARCH.color = Color.white;
							
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;
							}
							else
							{
								TREAL.color = Color.white;
							}
							
							Panel_Stats.animation.Play("Moved_Panel_Left");
							
							foreach(GameObject Panel_Stats in Panel_Stats_In)
							{
								if(Panel_Stats.renderer)
								{
									Panel_Stats.renderer.enabled = true;
								}
								
								if(Panel_Stats.collider != null)
								{
									Panel_Stats.collider.enabled = true;
								}
							}
							
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Build")
								{
									foreach(GameObject Panel_Build in Panel_Build_In)
									{
										if(Panel_Build.renderer)
										{
											Panel_Build.renderer.enabled = false;
										}
										
										if(Panel_Build.collider != null)
										{
											Panel_Build.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Store")
								{
									foreach(GameObject Panel_Store in Panel_Store_In)
									{
										Panel_Store.renderer.enabled = false;
										
										if(Panel_Store.collider != null)
										{
											Panel_Store.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Research")
								{
									foreach(GameObject Panel_Research in Panel_Research_In)
									{
										if(Panel_Research.renderer)
										{
											Panel_Research.renderer.enabled = false;
										}
										
										if(Panel_Research.collider != null)
										{
											Panel_Research.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Real")
								{
									foreach(GameObject Panel_Real in Panel_Real_In)
									{
										if(Panel_Real.renderer)
										{
											Panel_Real.renderer.enabled = false;
										}
										
										if(Panel_Real.collider != null)
										{
											Panel_Real.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Menu")
								{
									foreach(GameObject Panel_Menu in Panel_Menu_In)
									{
										if(Panel_Menu.renderer)
										{
											Panel_Menu.renderer.enabled = false;
										}
										
										if(Panel_Menu.collider != null)
										{
											Panel_Menu.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							Previous_Panel = Text_Stats;
						}
						else
						{
							foreach(GameObject Panel_Stats in Panel_Stats_In)
							{
								if(Panel_Stats.renderer)
								{
									Panel_Stats.renderer.enabled = false;
								}
								
								if(Panel_Stats.collider != null)
								{
									Panel_Stats.collider.enabled = false;
								}
							}
							
							TSTATS.color = Color.white;
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}	
					else if(hit.collider.gameObject == Text_Real)
					{
						// The Real tab sets no posZ_down and uses Selected_Panel 8, which no
						// scroll mapping lists, so the scroll target stays unchanged. A green
						// label (free lottery ready) counts as closed, just like white.
						SelectedIcon.transform.position = Text_Real.transform.position;
						Selected_Panel = 8;
						if(TREAL.color == Color.white || TREAL.color == Color.green)
						{
							TBUILD.color = Color.white;
							TSTORE.color = Color.white;
							TSTATS.color = Color.white;
							TMENU.color = Color.white;
							TRESEARCH.color = Color.white;
							TREAL.color = Color.yellow;
							Panel_Real.animation.Play("Moved_Panel_Left");
							
							foreach(GameObject Panel_Real in Panel_Real_In)
							{
								if(Panel_Real.renderer)
								{
									Panel_Real.renderer.enabled = true;
								}
								
								if(Panel_Real.collider != null)
								{
									Panel_Real.collider.enabled = true;
								}
							}
							
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Build")
								{
									foreach(GameObject Panel_Build in Panel_Build_In)
									{
										if(Panel_Build.renderer)
										{
											Panel_Build.renderer.enabled = false;
										}
										
										if(Panel_Build.collider != null)
										{
											Panel_Build.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Store")
								{
									foreach(GameObject Panel_Store in Panel_Store_In)
									{
										Panel_Store.renderer.enabled = false;
										
										if(Panel_Store.collider != null)
										{
											Panel_Store.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Research")
								{
									foreach(GameObject Panel_Research in Panel_Research_In)
									{
										if(Panel_Research.renderer)
										{
											Panel_Research.renderer.enabled = false;
										}
										
										if(Panel_Research.collider != null)
										{
											Panel_Research.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Stats")
								{
									foreach(GameObject Panel_Stats in Panel_Stats_In)
									{
										if(Panel_Stats.renderer)
										{
											Panel_Stats.renderer.enabled = false;
										}
										
										if(Panel_Stats.collider != null)
										{
											Panel_Stats.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Menu")
								{
									foreach(GameObject Panel_Menu in Panel_Menu_In)
									{
										if(Panel_Menu.renderer)
										{
											Panel_Menu.renderer.enabled = false;
										}
										
										if(Panel_Menu.collider != null)
										{
											Panel_Menu.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							Previous_Panel = Text_Real;
						}
						else
						{
							foreach(GameObject Panel_Real in Panel_Real_In)
							{
								if(Panel_Real.renderer)
								{
									Panel_Real.renderer.enabled = false;
								}
								
								if(Panel_Real.collider != null)
								{
									Panel_Real.collider.enabled = false;
								}
							}
							
							// On close the label goes back to green or white by Bonus_loto_active,
							// where the other tabs always go back to white.
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;
							}
							else
							{
								TREAL.color = Color.white;
							}
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}
					else if(hit.collider.gameObject == Text_Menu)
					{
						// Menu tab with posZ_down 0.065. The Achievements page opened from inside
						// the menu hides the menu contents in its own branch.
						SelectedIcon.transform.position = Text_Menu.transform.position;	
						posZ_down = 0.065f;
						Selected_Panel = 4;		
						if(TMENU.color == Color.white)
						{
							TBUILD.color = Color.white;
							TSTORE.color = Color.white;
							TSTATS.color = Color.white;
							TMENU.color = Color.yellow;
							
							if(Game_Statistic.Bonus_loto_active == 1)
							{
								TREAL.color = Color.green;
							}
							else
							{
								TREAL.color = Color.white;
							}
								
							TRESEARCH.color = Color.white;
							
							Panel_Menu.animation.Play("Moved_Panel_Left");
							
							foreach(GameObject Panel_Menu in Panel_Menu_In)
							{					
								if(Panel_Menu.renderer)
								{
									Panel_Menu.renderer.enabled = true;
								}	
								
								if(Panel_Menu.collider != null)
								{
									Panel_Menu.collider.enabled = true;
								}
							}
							
							if(Previous_Panel != null)
							{
								if(Previous_Panel.name == "Icon_Build")
								{
									foreach(GameObject Panel_Build in Panel_Build_In)
									{
										if(Panel_Build.renderer)
										{
											Panel_Build.renderer.enabled = false;
										}
										
										if(Panel_Build.collider != null)
										{
											Panel_Build.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Store")
								{
									foreach(GameObject Panel_Store in Panel_Store_In)
									{
										Panel_Store.renderer.enabled = false;
										
										if(Panel_Store.collider != null)
										{
											Panel_Store.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Icon_Real")
								{
									foreach(GameObject Panel_Real in Panel_Real_In)
									{
										if(Panel_Real.renderer)
										{
											Panel_Real.renderer.enabled = false;
										}
										
										if(Panel_Real.collider != null)
										{
											Panel_Real.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Research")
								{
									foreach(GameObject Panel_Research in Panel_Research_In)
									{
										if(Panel_Research.renderer)
										{
											Panel_Research.renderer.enabled = false;
										}
										
										if(Panel_Research.collider != null)
										{
											Panel_Research.collider.enabled = false;
										}
									}
								}	
								else if(Previous_Panel.name == "Icon_Stats")
								{
									foreach(GameObject Panel_Stats in Panel_Stats_In)
									{
										if(Panel_Stats.renderer)
										{
											Panel_Stats.renderer.enabled = false;
										}
										
										if(Panel_Stats.collider != null)
										{
											Panel_Stats.collider.enabled = false;
										}
									}
								}
								else if(Previous_Panel.name == "Achievements")
								{
									foreach(GameObject Panel_Achievements in Panel_Achievements_In)
									{
										if(Panel_Achievements.renderer)
										{
											Panel_Achievements.renderer.enabled = false;
										}
										
										if(Panel_Achievements.collider != null)
										{
											Panel_Achievements.collider.enabled = false;
										}
									}
								}
							}
							
							Previous_Panel = Text_Menu;
						}
						else
						{
							foreach(GameObject Panel_Menu in Panel_Menu_In)
							{
								if(Panel_Menu.renderer)
								{
									Panel_Menu.renderer.enabled = false;
								}
								
								if(Panel_Menu.collider != null)
								{
									Panel_Menu.collider.enabled = false;
								}
							}
							
							TMENU.color = Color.white;
							SelectedIcon.transform.position = new Vector3(-100,-100,-100);
							Previous_Panel = null;
							Selected_Panel = 0;
						}
					}	
					else if(hit.collider.gameObject.name == "Achievements" && Check_Scroll_Click == true)
					{
						posZ_down = 0.68f;
						TMENU.color = Color.white;
							
						foreach(GameObject Panel_Menu in Panel_Menu_In)
						{					
							if(Panel_Menu.renderer)
							{
								Panel_Menu.renderer.enabled = false;
							}	
							
							if(Panel_Menu.collider != null)
							{
								Panel_Menu.collider.enabled = false;
							}
						}
						
						foreach(GameObject Panel_Achievements in Panel_Achievements_In)
						{
							if(Panel_Achievements.renderer)
							{
								Panel_Achievements.renderer.enabled = true;
							}
							
							if(Panel_Achievements.collider != null)
							{
								Panel_Achievements.collider.enabled = true;
							}
						}
						
						Panel_Achievements.animation.Play("Moved_Panel_Left");
						Selected_Panel = 5;	
						Previous_Panel = Achievements;
						SelectedIcon.transform.position = new Vector3(-100,-100,-100);
					}
					else if(hit.collider.tag == "Build" && Check_Scroll_Click)
					{
						Build b = hit.collider.GetComponent<Build>();		
						
						Panel_Open_Build = false;
						
						// Currency depends on Number_Build: below 11 gold, 11 to 20 crystal, 21
						// and up dark crystal. The buy is refused while Buy_Effect is still
						// playing, which allows at most one purchase per play of the effect.
						if(((b.Number_Build < 11 && Game_Statistic.Value_Gold >= b.Cost_Upgrade && !b.Buy_Effect.animation.isPlaying) || (b.Number_Build >= 11 && b.Number_Build < 21 && Game_Statistic.Value_Crystal >= b.Cost_Upgrade && !b.Buy_Effect.animation.isPlaying) || (b.Number_Build >= 21 && Game_Statistic.Value_DarkCrystal >= b.Cost_Upgrade && !b.Buy_Effect.animation.isPlaying)))
						{
							if(b.Number_Build < 11)
							{
								Game_Statistic.Value_Gold -= b.Cost_Upgrade;	
							}
							else if(b.Number_Build >= 11 && b.Number_Build < 21)
							{
								Game_Statistic.Value_Crystal -= b.Cost_Upgrade;	
							}
							else if(b.Number_Build >= 21)
							{
								Game_Statistic.Value_DarkCrystal -= b.Cost_Upgrade;	
							}
							
							// The price grows 15% per level from Current_Cost. Example:
							// Current_Cost 100 is paid, and the next price becomes 115, then
							// 132.25.
							b.Cost_Upgrade = b.Current_Cost + b.Current_Cost*0.15f;
							b.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + b.Cost_Upgrade.ToString("N", nfi_0);				
							b.Buy_Effect.animation.Play();						
							b.Level_Build++;
															
							if(Language_Control.Selected_Language == "Rus")
							{
								b.Text_Name.GetComponent<TextMesh>().text = "(" + b.Level_Build +") " + b.Text_Name.GetComponent<Language>().Rus_;
							}
							else	
							{
								b.Text_Name.GetComponent<TextMesh>().text = "(" + b.Level_Build +") " + b.Text_Name.GetComponent<Language>().Eng_;
							}
							
							// Current_Cost takes the new price, so after each purchase
							// Current_Cost and Cost_Upgrade are equal.
							b.Current_Cost = b.Cost_Upgrade;
							GS.GrowtCheck();
							
							// better_weapon tracks the highest Number_Build ever bought, and the
							// weapon lottery prize picks from it.
							if(b.Number_Build > Game_Statistic.better_weapon)
							{
								Game_Statistic.better_weapon = b.Number_Build;
							}
								
							// Building_Own counts every level bought across all buildings, not
							// distinct buildings. Upgrades 13 and 23 use it as their requirement.
							Game_Statistic.Building_Own++;
							ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
							// The level is saved as a float and both costs as strings from
							// ToString() in the current culture, under keys suffixed with
							// Number_Build.
							ObscuredPrefs.SetFloat("Level_Build_" + b.Number_Build, b.Level_Build);
							string cost_upgrade = b.Cost_Upgrade.ToString();
							ObscuredPrefs.SetString("Cost_Upgrade_" + b.Number_Build, cost_upgrade);
							string current_cost = b.Current_Cost.ToString();
							ObscuredPrefs.SetString("Current_Cost_" + b.Number_Build, current_cost);
							string gold_val = Game_Statistic.Value_Gold.ToString();
							ObscuredPrefs.SetString("Value_Gold", gold_val);
							ObscuredPrefs.SetInt("User_Click", Game_Statistic.User_Click);
							
							// These run last, after every field and saved key above is updated.
							GS.Check_Add_Gold();
							GS.Save();						
						}
					}
					else if(hit.collider.tag == "Upgrade" && Check_Scroll_Click)
					{
						Panel_Open_Store = true;
						Store_Background.animation.Play("Info_On");
						
						// Selected_Upgrade is kept for the Buy_Upgrade branch and for the price
						// colouring at the end of Update; both read it after this tap.
						Selected_Upgrade = hit.collider.gameObject;
						
						Upgrade u = Selected_Upgrade.GetComponent<Upgrade>();
						
						if(Selected_Upgrade.gameObject.name != "Converter")
						{								
							// The currency icon follows Number_Upgrade: below 11 and 12–13 gold,
							// above 23 dark crystal, and the rest (11 and 14–23) crystal. The
							// purchase branch uses the same split.
							if(u.Number_Upgrade < 11|| u.Number_Upgrade > 11 && u.Number_Upgrade < 14)
							{
								Dollar_Info.SetActive(true);
								Crystal_Info.SetActive(false);
								DarkCrystal_Info.SetActive(false);
							}
							else if(u.Number_Upgrade > 23)
							{
								DarkCrystal_Info.SetActive(true);
								Dollar_Info.SetActive(false);
								Crystal_Info.SetActive(false);
							}
							else
							{
								Dollar_Info.SetActive(false);
								Crystal_Info.SetActive(true);
								DarkCrystal_Info.SetActive(false);
							}
											
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Convert_Upgrade.GetComponent<TextMesh>().text = "Улучшить";
							}
							else
							{
								Text_Convert_Upgrade.GetComponent<TextMesh>().text = "Upgrade";		
							}
							
							Converter_Back.SetActive(false);
							Buy_Upgrade.SetActive(true);
							Text_Store_Cost.SetActive(true);
							Text_Store_Need.SetActive(true);
							Text_Store_Info.SetActive(true);
							Text_Store_Info_2.SetActive(true);
							Text_Max_Store.SetActive(false);
							
							// CostNeed runs before Cost_Upgrade and Need_Lvl_Upgrade are shown, so
							// the popup displays the values it leaves.
							u.CostNeed();
							
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Store_Name.GetComponent<TextMesh>().text = "" + Selected_Upgrade.gameObject.GetComponent<Language>().Rus_ + " (ур. " + u.Level_Upgrade + ")" ;		
								TSI.text = "" + u.Info_Rus_1;
								TSI2.text = "" + u.Info_Rus_2;
							}	
							
							if(Language_Control.Selected_Language == "Eng")
							{
								Text_Store_Name.GetComponent<TextMesh>().text = "" + Selected_Upgrade.gameObject.GetComponent<Language>().Eng_ + " (Lvl " + u.Level_Upgrade + ")" ;		
								TSI.text = "" + u.Info;
								TSI2.text = "" + u.Info_2;
							}
							
							Text_Store_Cost.GetComponent<TextMesh>().text = "" + u.Cost_Upgrade.ToString("N", nfi_0);
							
							// Ordinary upgrades need a level of their linked building. At
							// Level_Upgrade 5 the popup switches to its max form: cost, need and
							// buy button hidden, Text_Max_Store shown. Each level doubles the
							// building's Growt, so 5 levels give 2^5 = 32, the figure in the text.
							if(u.Number_Upgrade != 12 && u.Number_Upgrade != 13 && u.Number_Upgrade != 23)
							{
								if(Language_Control.Selected_Language == "Rus")
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade +  " " + u.Build.GetComponent<Build>().Text_Name.GetComponent<Language>().Rus_;
									
									if(u.Level_Upgrade == 5)
									{
										TSI.text = "" + u.Info_Rus_1;
										TSI2.text = "эффективней в 32 раза";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
										DarkCrystal_Info.SetActive(false);
									}
								}	
								
								if(Language_Control.Selected_Language == "Eng")
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade +  " " + u.Build.GetComponent<Build>().Text_Name.GetComponent<Language>().Eng_;		
									
									if(u.Level_Upgrade == 5)
									{
										TSI.text = "" + u.Info;
										TSI2.text = "effective in 32 times";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
										DarkCrystal_Info.SetActive(false);
									}
								}
							}
							
							// Upgrade 12 is gated by the lifetime click count instead of a
							// building level and caps at 10 levels. At 2% of per-second income per
							// level, 10 levels give the 20% shown.
							if(u.Number_Upgrade == 12)
							{
								if(Language_Control.Selected_Language == "Rus")
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade.ToString("N", nfi_0) +  " " + Text_Store_Need.GetComponent<Language>().Rus_;
									TSI.text = "Клик дает +2%";
									TSI2.text = "от дохода в секунду";
									
									if(u.Level_Upgrade == 10)
									{
										TSI.text = "Клик дает +20%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}
								else if(Language_Control.Selected_Language == "Eng")
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade.ToString("N", nfi_0) +  " " + Text_Store_Need.GetComponent<Language>().Eng_;		
									TSI.text = "Click gives 2%";
									TSI2.text = "of revenue in the second";
									
									if(u.Level_Upgrade == 10)
									{
										TSI.text = "Click gives +20%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}
							}
							else if(u.Number_Upgrade == 13)
							{		
								// Upgrade 13 is gated by Building_Own, the total number of
								// building levels bought, and caps at 20 levels.
								if(Language_Control.Selected_Language == "Rus")
								{							
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade + " оружий";						
								}
								else
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade + " weapon own";
								}
								
								if(Language_Control.Selected_Language == "Rus")
								{
									TSI.text = "Доход денег";
									
									// The text shows the next level's gain by tier: levels 0–4 add
									// 5%, 5–9 add 10%, 10–14 add 15% and 15–19 add 20%. Over 20
									// levels this sums to 5×5 + 5×10 + 5×15 + 5×20 = 250%, the
									// maxed figure.
									if(u.Level_Upgrade < 5)
									{
										TSI2.text = "увеличивается на 5%";
									}
									else if(u.Level_Upgrade >= 5 && u.Level_Upgrade < 10)
									{
										TSI2.text = "увеличивается на 10%";
									}
									else if(u.Level_Upgrade >= 10 && u.Level_Upgrade < 15)
									{
										TSI2.text = "увеличивается на 15%";
									}
									else if(u.Level_Upgrade >= 15 && u.Level_Upgrade < 20)
									{
										TSI2.text = "увеличивается на 20%";
									}
									
									if(u.Level_Upgrade == 20)
									{
										TSI2.text = "увеличен на 250%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}	
								else if(Language_Control.Selected_Language == "Eng")
								{
									TSI.text = "Income money";
									
									if(u.Level_Upgrade < 5)
									{
										TSI2.text = "is increased by 5%";
									}
									else if(u.Level_Upgrade >= 5 && u.Level_Upgrade < 10)
									{
										TSI2.text = "is increased by 10%";
									}
									else if(u.Level_Upgrade >= 10 && u.Level_Upgrade < 15)
									{
										TSI2.text = "is increased by 15%";
									}
									else if(u.Level_Upgrade >= 15 && u.Level_Upgrade < 20)
									{
										TSI2.text = "is increased by 20%";
									}
									
									if(u.Level_Upgrade == 20)
									{
										TSI2.text = "is increased by 250%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}
							}							
							
							else if(u.Number_Upgrade == 23)
							{		
								// Upgrade 23 is the crystal-income twin of 13, with the same gate,
								// tiers and cap.
								if(Language_Control.Selected_Language == "Rus")
								{							
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade + " оружий";						
								}
								else
								{
									Text_Store_Need.GetComponent<TextMesh>().text = "" + u.Need_Lvl_Upgrade + " weapon own";
								}
								
								if(Language_Control.Selected_Language == "Rus")
								{
									TSI.text = "Доход кристаллов";
									
									if(u.Level_Upgrade < 5)
									{
										TSI2.text = "увеличивается на 5%";
									}
									else if(u.Level_Upgrade >= 5 && u.Level_Upgrade < 10)
									{
										TSI2.text = "увеличивается на 10%";
									}
									else if(u.Level_Upgrade >= 10 && u.Level_Upgrade < 15)
									{
										TSI2.text = "увеличивается на 15%";
									}
									else if(u.Level_Upgrade >= 15 && u.Level_Upgrade < 20)
									{
										TSI2.text = "увеличивается на 20%";
									}
									
									if(u.Level_Upgrade == 20)
									{
										TSI2.text = "увеличен на 250%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}	
								else if(Language_Control.Selected_Language == "Eng")
								{
									TSI.text = "Income crystals";
									
									if(u.Level_Upgrade < 5)
									{
										TSI2.text = "is increased by 5%";
									}
									else if(u.Level_Upgrade >= 5 && u.Level_Upgrade < 10)
									{
										TSI2.text = "is increased by 10%";
									}
									else if(u.Level_Upgrade >= 10 && u.Level_Upgrade < 15)
									{
										TSI2.text = "is increased by 15%";
									}
									else if(u.Level_Upgrade >= 15 && u.Level_Upgrade < 20)
									{
										TSI2.text = "is increased by 20%";
									}
									
									if(u.Level_Upgrade == 20)
									{
										TSI2.text = "is increased by 250%";
										Text_Store_Cost.GetComponent<TextMesh>().text = "";
										Text_Store_Need.GetComponent<TextMesh>().text = "";
										Buy_Upgrade.SetActive(false);
										Text_Max_Store.SetActive(true);
										Dollar_Info.SetActive(false);
										Crystal_Info.SetActive(false);
									}
								}
							}
						}
						else
						{					
							// The Converter entry reuses the store popup but hides every upgrade
							// element and shows Converter_Back with the Deal buttons.
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Convert_Upgrade.GetComponent<TextMesh>().text = "Сделка";
								Text_Store_Name.GetComponent<TextMesh>().text = "Конвертер";
							}
							else
							{
								Text_Convert_Upgrade.GetComponent<TextMesh>().text = "Deal";		
								Text_Store_Name.GetComponent<TextMesh>().text = "Converter";		
							}
							
							Converter_Back.SetActive(true);
							Dollar_Info.SetActive(false);
							DarkCrystal_Info.SetActive(false);
							Crystal_Info.SetActive(false);
							Buy_Upgrade.SetActive(false);
							Text_Store_Cost.SetActive(false);
							Text_Store_Need.SetActive(false);
							Text_Store_Info.SetActive(false);
							Text_Store_Info_2.SetActive(false);
							Text_Max_Store.SetActive(false);
						}
					}
					else if(hit.collider.tag == "ResearchList" && Check_Scroll_Click)
					{
						// Research is bought only on a real tap on a ResearchList entry.
						Research r = hit.collider.GetComponent<Research>();			
						
						// Research caps at level 4, and an entry already there ignores taps.
						if(r.CurrentLevel != 4)
						{
							// The cost is paid in Value_Combo points earned from combo taps. The
							// purchase is refused while Research_anim is true.
							if(Game_Statistic.Value_Combo >= r.CurrentCost && Game_Statistic.Research_anim == false)
							{
								Game_Statistic.Value_Combo -= r.CurrentCost;
								TVC.text = "" + Game_Statistic.Value_Combo.ToString("N", nfi_0);	
								r.CurrentLevel++;
								r.CheckVisible();
								r.NewLevel();
								
								// After a level-up, every active research arrow is refreshed and
								// each building recomputes its growth. GS.GrowtCheck,
								// Check_Add_Gold and Save then run in that order.
								foreach(GameObject Research in GameObject.FindGameObjectsWithTag("ResearchList"))
								{
									Research.GetComponent<Research>().CheckArrowColor();
								}
								
								foreach(GameObject Building in Build_Massiv)
								{
									Building.GetComponent<Build>().GrowtCheck();
								}
								
								GS.GrowtCheck();
								GS.Check_Add_Gold();
								GS.Save();	
							}
						}
					}
					else if(hit.collider.gameObject == Deal && !Deal.animation.isPlaying)
					{ 
						// Converts exactly 1,000,000,000 gold into one crystal per tap and counts
						// it in Crystal_Buy. Taps while the Deal effect is playing are ignored.
						if(Game_Statistic.Value_Gold >= 1000000000)
						{
							Game_Statistic.Value_Gold -= 1000000000;
							Game_Statistic.Value_Crystal++;
							Game_Statistic.Crystal_Buy++;
							TVCrys.text = "" + Game_Statistic.Value_Crystal.ToString("N", nfi_0);	
							Deal.animation.Play("Upgrade_Effect_DontClose");
							GS.Save();	
						}	
					}	
					else if(hit.collider.gameObject == Deal_all && !Deal_all.animation.isPlaying)
					{ 
						// Convert-all needs at least 1,000,000,000 gold. GS.Check_Convert runs
						// before GS.Crystal_Convert, which does the exchange.
						if(Game_Statistic.Value_Gold >= 1000000000)
						{
							GS.Check_Convert();
							GS.Crystal_Convert();
							Deal_all.animation.Play("Upgrade_Effect_DontClose");
							GS.Save();	
						}	
					}	
					else if(hit.collider.gameObject == DealDark && !DealDark.animation.isPlaying)
					{ 
						// The same exchange one tier up: 1,000,000,000 crystals for one dark
						// crystal, counted in DarkCrystal_Buy.
						if(Game_Statistic.Value_Crystal >= 1000000000)
						{
							Game_Statistic.Value_Crystal -= 1000000000;
							Game_Statistic.Value_DarkCrystal++;
							Game_Statistic.DarkCrystal_Buy++;
							TVDCrys.text = "" + Game_Statistic.Value_DarkCrystal.ToString("N", nfi_0);	
							DealDark.animation.Play("Upgrade_Effect_DontClose");
							GS.Save();	
						}			
					}	
					else if(hit.collider.gameObject == Deal_allDark && !Deal_allDark.animation.isPlaying)
					{ 
						if(Game_Statistic.Value_Crystal >= 1000000000)
						{
							GS.Check_DarkConvert();
							GS.DarkCrystal_Convert();
							Deal_allDark.animation.Play("Upgrade_Effect_DontClose");
							GS.Save();	
						}	
					}							
					else if(hit.collider.tag == "Buy_Upgrade" && !Store_Background.animation.isPlaying)
					{
						// Buying works on the upgrade last opened in the popup and is refused
						// while Store_Background is still animating.
						Upgrade bu = Selected_Upgrade.GetComponent<Upgrade>();					
						// Ordinary upgrades need all of these: level below 5, the linked building
						// at Need_Lvl_Upgrade or more, and enough of the currency set by
						// Number_Upgrade (gold below 11; crystal for 11 and 14–22; dark crystal
						// above 23). Upgrades 12, 13 and 23 fall through to their own branches.
						if((bu.Number_Upgrade < 11 && bu.Level_Upgrade < 5 && bu.Build.GetComponent<Build>().Level_Build >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= bu.Cost_Upgrade) || ((bu.Number_Upgrade == 11 || bu.Number_Upgrade >=14) && bu.Number_Upgrade < 23 && bu.Level_Upgrade < 5 && bu.Build.GetComponent<Build>().Level_Build >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_Crystal >= bu.Cost_Upgrade) || (bu.Number_Upgrade > 23 && bu.Level_Upgrade < 5 && bu.Build.GetComponent<Build>().Level_Build >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_DarkCrystal >= bu.Cost_Upgrade))
						{
							if(bu.Number_Upgrade < 11)
							{
								Game_Statistic.Value_Gold -= bu.Cost_Upgrade;
							}
							else if((bu.Number_Upgrade == 11 || bu.Number_Upgrade >=14) && bu.Number_Upgrade < 23)
							{
								Game_Statistic.Value_Crystal -= bu.Cost_Upgrade;	
								TVCrys.text = "" + Game_Statistic.Value_Crystal.ToString("N", nfi_0);				
							}
							else if(bu.Number_Upgrade > 23)
							{
								Game_Statistic.Value_DarkCrystal -= bu.Cost_Upgrade;	
								TVDCrys.text = "" + Game_Statistic.Value_DarkCrystal.ToString("N", nfi_0);				
							}
							
							if(bu.Number_Upgrade == 1)
							{
								// Upgrade 1 also doubles the flat click gold, for example 4
								// becomes 8.
								Game_Statistic.AddGold_For_Click *= 2;
							}
							
							Build a = bu.Build.GetComponent<Build>();
							
							// The linked building's Growt doubles with every ordinary upgrade
							// level.
							a.Growt *= 2;	
							Game_Statistic.Purchase_Upgrade++;
							ObscuredPrefs.SetInt("Purchase_Upgrade", Game_Statistic.Purchase_Upgrade);
							
							bu.Level_Upgrade++;
							bu.Text_Upgrade.GetComponent<TextMesh>().text = "" + bu.Level_Upgrade;
							Store_Background.animation.Play("Upgrade_Effect");
							string AddGold_For_Click = Game_Statistic.AddGold_For_Click.ToString();
							ObscuredPrefs.SetString("AddGold_For_Click", AddGold_For_Click);
							ObscuredPrefs.SetInt("Level_Upgrade_" + bu.Number_Upgrade, bu.Level_Upgrade);
							bu.CostNeed();
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GS.Save();	
							// Clearing Panel_Open_Store stops the per-frame price colouring, and
							// Escape will not replay the close clip.
							Panel_Open_Store = false;
						}
						else if(bu.Number_Upgrade == 12 && bu.Level_Upgrade < 10 && Game_Statistic.User_Click >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= bu.Cost_Upgrade)
						{ 		
							// Adds 0.02 to Upgrade_Click, the share of per-second income each tap
							// adds; ten levels reach 0.2.
							Game_Statistic.Upgrade_Click += 0.02f;
							string upgrade_click = Game_Statistic.Upgrade_Click.ToString();	
							ObscuredPrefs.SetString("Upgrade_Click", upgrade_click);
							Game_Statistic.Value_Gold -= bu.Cost_Upgrade;	
							Game_Statistic.Purchase_Upgrade++;
							ObscuredPrefs.SetInt("Purchase_Upgrade", Game_Statistic.Purchase_Upgrade);
							
							bu.Level_Upgrade++;
							bu.Text_Upgrade.GetComponent<TextMesh>().text = "" + bu.Level_Upgrade;
							Store_Background.animation.Play("Upgrade_Effect");		
							ObscuredPrefs.SetInt("Level_Upgrade_" + bu.Number_Upgrade, bu.Level_Upgrade);
							bu.CostNeed();
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GS.Save();
							Panel_Open_Store = false;	
						}
						else if(bu.Number_Upgrade == 13 && bu.Level_Upgrade < 20 && Game_Statistic.Building_Own >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= bu.Cost_Upgrade)
						{ 	
							// The tier is chosen by the level before the increment below. Buying
							// level 1 (Level_Upgrade 0) adds 0.05, and buying level 6
							// (Level_Upgrade 5) adds 0.1. The tournament reset stores 1, so twenty
							// levels from there bring Upgrade_Growt to 3.5.
							if(bu.Level_Upgrade < 5)
							{
								Game_Statistic.Upgrade_Growt += 0.05f;	
							}
							else if(bu.Level_Upgrade >= 5 && bu.Level_Upgrade < 10)
							{
								Game_Statistic.Upgrade_Growt += 0.1f;	
							}
							else if(bu.Level_Upgrade >= 10 && bu.Level_Upgrade < 15)
							{
								Game_Statistic.Upgrade_Growt += 0.15f;	
							}
							else if(bu.Level_Upgrade >= 15 && bu.Level_Upgrade < 20)
							{
								Game_Statistic.Upgrade_Growt += 0.2f;	
							}
							
							string upgrade_growt= Game_Statistic.Upgrade_Growt.ToString();
							ObscuredPrefs.SetString("Upgrade_Growt", upgrade_growt);
							Game_Statistic.Value_Gold -= bu.Cost_Upgrade;	
							
							Game_Statistic.Purchase_Upgrade++;
							ObscuredPrefs.SetInt("Purchase_Upgrade", Game_Statistic.Purchase_Upgrade);
							
							bu.Level_Upgrade++;
							bu.Text_Upgrade.GetComponent<TextMesh>().text = "" + bu.Level_Upgrade;
							Store_Background.animation.Play("Upgrade_Effect");	
							ObscuredPrefs.SetInt("Level_Upgrade_" + bu.Number_Upgrade, bu.Level_Upgrade);
							bu.CostNeed();
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GS.Save();		
							Panel_Open_Store = false;
						}
						else if(bu.Number_Upgrade == 23 && bu.Level_Upgrade < 20 && Game_Statistic.Building_Own >= bu.Need_Lvl_Upgrade && Game_Statistic.Value_Crystal >= bu.Cost_Upgrade)
						{ 	
							// Crystal twin of the branch above: Upgrade_Growt_Crystal rises by the
							// same tiers and is paid in crystals.
							if(bu.Level_Upgrade < 5)
							{
								Game_Statistic.Upgrade_Growt_Crystal += 0.05f;	
							}
							else if(bu.Level_Upgrade >= 5 && bu.Level_Upgrade < 10)
							{
								Game_Statistic.Upgrade_Growt_Crystal += 0.1f;	
							}
							else if(bu.Level_Upgrade >= 10 && bu.Level_Upgrade < 15)
							{
								Game_Statistic.Upgrade_Growt_Crystal += 0.15f;	
							}
							else if(bu.Level_Upgrade >= 15 && bu.Level_Upgrade < 20)
							{
								Game_Statistic.Upgrade_Growt_Crystal += 0.2f;	
							}
							
							string upgrade_growt = Game_Statistic.Upgrade_Growt_Crystal.ToString();
							ObscuredPrefs.SetString("Upgrade_Growt_Crystal", upgrade_growt);
							Game_Statistic.Value_Crystal -= bu.Cost_Upgrade;	
							
							Game_Statistic.Purchase_Upgrade++;
							ObscuredPrefs.SetInt("Purchase_Upgrade", Game_Statistic.Purchase_Upgrade);
							
							bu.Level_Upgrade++;
							bu.Text_Upgrade.GetComponent<TextMesh>().text = "" + bu.Level_Upgrade;
							Store_Background.animation.Play("Upgrade_Effect");	
							ObscuredPrefs.SetInt("Level_Upgrade_" + bu.Number_Upgrade, bu.Level_Upgrade);
							bu.CostNeed();
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GS.Save();		
							Panel_Open_Store = false;
						}
					}
					else if(hit.collider.tag == "Info" && Check_Scroll_Click)
					{				
						// The building info popup opens only on a real tap on an Info icon, not at
						// the end of a drag.
						Panel_Open_Build = true;
						
						if(Language_Control.Selected_Language == "Rus")
						{
							Text_Info_Name.GetComponent<TextMesh>().text = ""+hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Text_Name.GetComponent<Language>().Rus_;
						}	
						else
						{
							Text_Info_Name.GetComponent<TextMesh>().text = ""+hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Text_Name.GetComponent<Language>().Eng_;
						}
						
						Text_Info_Level.GetComponent<TextMesh>().text = "" + hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Level_Build;
						// Per-level output is Growt × Donate_Growt. It is formatted with nfi_1 and
						// parsed back, so the value tested with % 1 is the one that will be
						// displayed. A whole result prints with nfi_0.
						double Growt = hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Growt * Game_Statistic.Donate_Growt;		
						string Growt_ = Growt.ToString("N", nfi_1);
						Growt = double.Parse(Growt_, nfi_1);
						
						if(Growt % 1 == 0)
						{				
							Text_Info_For_Level.GetComponent<TextMesh>().text = ""+Growt.ToString("N", nfi_0);					
						}
						else
						{						
							Text_Info_For_Level.GetComponent<TextMesh>().text = ""+Growt.ToString("N", nfi_1);					
						}	
						
						// With a paid growth multiplier above 1, the per-level figure gets a
						// suffix. Example: Donate_Growt 2 shows "(+100%)".
						if(Game_Statistic.Donate_Growt > 1)
						{
							if(Growt % 1 == 0)
							{				
								Text_Info_For_Level.GetComponent<TextMesh>().text = ""+Growt.ToString("N", nfi_0) + " (+" + (Game_Statistic.Donate_Growt-1)*100 + "%)";					
							}
							else
							{						
								Text_Info_For_Level.GetComponent<TextMesh>().text = ""+Growt.ToString("N", nfi_1) + " (+" + (Game_Statistic.Donate_Growt-1)*100 + "%)";					
							}													
						}

						// Total output of the building is Growt × Level_Build × Donate_Growt.
						// Example: Growt 2.5, level 4 and multiplier 2 give 20, a whole number, so
						// it prints without decimals.
						double Growt_Now = hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Growt * hit.collider.GetComponent<Info>().Build.gameObject.GetComponent<Build>().Level_Build * Game_Statistic.Donate_Growt;	
						string Growt_Now_ = Growt_Now.ToString("N", nfi_1);	
						Growt_Now = double.Parse(Growt_Now_, nfi_1);
						
						if(Growt_Now % 1 == 0)
						{				
							Text_Info_Now.GetComponent<TextMesh>().text = ""+Growt_Now.ToString("N", nfi_0);					
						}
						else
						{						
							Text_Info_Now.GetComponent<TextMesh>().text = ""+Growt_Now.ToString("N", nfi_1);					
						}
						
						// Number_Build 15 and up shows crystal icons, and lower numbers show
						// dollar icons.
						if(hit.collider.GetComponent<Info>().Build.GetComponent<Build>().Number_Build >= 15)
						{
							hit.collider.GetComponent<Info>().Info_Dollar.SetActive(false);
							hit.collider.GetComponent<Info>().Info_Dollar_2.SetActive(false);
							hit.collider.GetComponent<Info>().Info_Crystall.SetActive(true);
							hit.collider.GetComponent<Info>().Info_Crystall_2.SetActive(true);
						}
						else
						{
							hit.collider.GetComponent<Info>().Info_Dollar.SetActive(true);
							hit.collider.GetComponent<Info>().Info_Dollar_2.SetActive(true);
							hit.collider.GetComponent<Info>().Info_Crystall.SetActive(false);
							hit.collider.GetComponent<Info>().Info_Crystall_2.SetActive(false);
						}
						
						Info_Background.animation.Play("Info_On");
					}	
					else if(hit.collider.gameObject == Play_Roulette_Button)
					{	
						// A free round, when available, is used before any Painite is spent. It
						// clears Bonus_loto_active in memory and in prefs and greys the button.
						if(Game_Statistic.Bonus_loto_active == 1)
						{
							Loto_Background.animation.Play();
							
							Game_Statistic.Bonus_loto_active = 0;
							ObscuredPrefs.SetInt("Bonus_loto_active", 0);
							Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							
							Game_Statistic.Time_Loto = true;
							// Starts a countdown of 1 hour, 59 minutes and 59 seconds with
							// Time_Loto true; nothing in this method counts it down.
							Game_Statistic.need_loto_hour = 1;
							Game_Statistic.need_loto_min = 59;
							Game_Statistic.need_loto_sec = 59;
							Text_Time.SetActive(true);
							
							Icon_Loto_Painite.SetActive(true);
							Text_Play_loto.transform.localPosition = new Vector3(-0.3630505f, 0.007049726f, 0.0183246f);
						}
						else if(Game_Statistic.Painite >= 20)
						{			
							// A paid round costs 20 Painite, saves, and updates the Painite
							// counter.
							Loto_Background.animation.Play();
							Game_Statistic.Painite -= 20;
							FlurryUIManager.LotteryMoney();
							
							GS.Save();
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
						}	
						
						// The button colour is recomputed after either path: green when 20 Painite
						// pay for a round, grey otherwise. After a free round it therefore turns
						// green again if a paid round is affordable.
						if(Game_Statistic.Painite >= 20)
						{
							Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
						}
						else
						{
							Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
						}
					}
					else if(hit.collider.tag == "Loto_Game_Button")
					{
						// The tapped card becomes SelectedLoto, plays Loto_Selected and schedules
						// SizeSelectedLoto after 0.8 s, while every other card plays its default
						// clip.
						foreach(GameObject Loto_Game_Button in GameObject.FindGameObjectsWithTag("Loto_Game_Button"))
						{
							if(Loto_Game_Button != hit.collider.gameObject)
							{								
								Loto_Game_Button.animation.Play();	
							}
							else
							{											
								SelectedLoto = Loto_Game_Button;
								Loto_Game_Button.animation.Play("Loto_Selected");	
								Invoke("SizeSelectedLoto", 0.8f);
							}	
							
							// Disabling every card's collider allows one pick per round; the
							// Get_Bonus branch turns them back on.
							Loto_Game_Button.collider.enabled = false;
						}
						
						Award a = SelectedLoto.GetComponent<Award>();
						// The prize that the last Get_Bonus hid shows on the picked card.
						a.Text_Award.renderer.enabled = true;
						a.award.renderer.enabled = true;
						
						int Random_loto;
						
						// Random.Range with int arguments excludes the upper bound. The type is
						// 1–4 when any building is owned and 1–3 otherwise, so the weapon prize
						// (4) needs Building_Own above 0.
						if(Game_Statistic.Building_Own > 0)
						{
							Random_loto = UnityEngine.Random.Range(1, 5);
						}
						else
						{
							Random_loto = UnityEngine.Random.Range(1, 4);
						}
						
						if(Random_loto == 1)
						{
							// Prize size roll from 1 to 100: up to 70 (70%) small, 71–90 (20%)
							// medium, 91–100 (10%) large. Combo prizes are 300–500, 500–1500 or
							// 1500–3000 points, with upper bounds included because of the +1 in
							// each Range.
							int Random_loto_need = UnityEngine.Random.Range(1, 101);
							
							if(Random_loto_need <= 70)	
							{
								Bonus_Loto_Award = UnityEngine.Random.Range(300, 501);		
								// Bonus_Loto_Award is set now and left for Bonus_Loto_Combo,
								// invoked by name two seconds later.
								Invoke("Bonus_Loto_Combo", 2);
							}
							else if(Random_loto_need <= 90)	
							{		
								Bonus_Loto_Award = UnityEngine.Random.Range(500, 1501);		
								Invoke("Bonus_Loto_Combo", 2);	
							}
							else if(Random_loto_need > 90)	
							{
								Bonus_Loto_Award = UnityEngine.Random.Range(1500, 3001);		
								Invoke("Bonus_Loto_Combo", 2);		
							}		
							
							a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award;	
							a.award.GetComponent<SpriteRenderer>().sprite = Combo_sprite;
							a.award.GetComponent<SpriteRenderer>().color = new Color(1f, 0.34f, 0.34f);
							a.award.transform.localPosition = new Vector3(0.1f, 0.56f, 0f);
							a.award.transform.localScale = new Vector3(2.22f, 1.95f, 0f);
						}
						else if(Random_loto == 2)
						{
							a.award.GetComponent<SpriteRenderer>().color = Color.white;
							
							// Money prizes scale with income whenever Gold_Growt_Sec is at least
							// 1.
							if(Game_Statistic.Gold_Growt_Sec >= 1)
							{
								int Random_loto_need = UnityEngine.Random.Range(1, 101);

								if(Random_loto_need <= 70)	
								{
									// Example: Gold_Growt_Sec 200, a roll of 400 and no crystal
									// income give 200 × 400 = 80,000. Any crystal income adds
									// Crystal_Growt_Sec × 1,000,000,000 on top.
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(300, 501)) + Game_Statistic.Crystal_Growt_Sec*1000000000;		
									Invoke("Bonus_Loto_Money", 2);	
								}
								else if(Random_loto_need <= 90)	
								{		
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(500, 1501)) + Game_Statistic.Crystal_Growt_Sec*1000000000;		
									Invoke("Bonus_Loto_Money", 2);	
								}
								else if(Random_loto_need > 90)	
								{
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(1500, 3001)) + Game_Statistic.Crystal_Growt_Sec*1000000000;		
									Invoke("Bonus_Loto_Money", 2);		
								}			

								a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award.ToString("N", nfi_0);	
								
								a.award.GetComponent<SpriteRenderer>().color = Color.white;
								a.award.GetComponent<SpriteRenderer>().sprite = Money_sprite;
								a.award.transform.localPosition = new Vector3(0f, 0.65f, 0f);
								a.award.transform.localScale = new Vector3(5.5f, 5.5f, 0f);
							}
							else
							{
								// With income below 1, the money prize is a flat 200–399; the
								// upper bound 400 is excluded.
								a.award.GetComponent<SpriteRenderer>().sprite = Money_sprite;
								a.award.transform.localPosition = new Vector3(0f, 0.65f, 0f);
								a.award.transform.localScale = new Vector3(5.5f, 5.5f, 0f);
								
								Bonus_Loto_Award = UnityEngine.Random.Range(200, 400);						
								a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award.ToString("N", nfi_0);		
								Invoke("Bonus_Loto_Money", 2);	
							}		
						}
						else if(Random_loto == 3)
						{		
							a.award.GetComponent<SpriteRenderer>().color = Color.white;
							
							// A crystal prize needs Gold_Growt_Sec of at least 3,000,000. Lower
							// incomes fall through to a money prize.
							if(Game_Statistic.Gold_Growt_Sec >= 3000000)
							{
								int Random_loto_need = UnityEngine.Random.Range(1, 101);

								if(Random_loto_need <= 70)	
								{
									// The gold part shrinks as the divisor grows (6–11 here, 2–5
									// for medium, always 1 for large). Example, large case:
									// 6,000,000 / (3,000,000 × 1) = 2, plus Crystal_Growt_Sec ×
									// 1500–3000.
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec/(3000000*(UnityEngine.Random.Range(6, 12))) + Game_Statistic.Crystal_Growt_Sec*(UnityEngine.Random.Range(300, 501));		
									Invoke("Bonus_Loto_Crystal", 2);	
								}
								else if(Random_loto_need <= 90)	
								{		
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec/(3000000*(UnityEngine.Random.Range(2, 6))) + Game_Statistic.Crystal_Growt_Sec*(UnityEngine.Random.Range(500, 1501));		
									Invoke("Bonus_Loto_Crystal", 2);	
								}
								else if(Random_loto_need > 90)	
								{
									Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec/(3000000*(UnityEngine.Random.Range(1, 2))) + Game_Statistic.Crystal_Growt_Sec*(UnityEngine.Random.Range(1500, 3001));		
									Invoke("Bonus_Loto_Crystal", 2);		
								}	

								// A prize below 1 is raised to 1. Example: 6,000,000 / (3,000,000
								// × 6) is about 0.33 with no crystal income, so the card shows "+
								// 1".
								if(Bonus_Loto_Award < 1)
								{
									Bonus_Loto_Award = 1;
								}
								
								a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award.ToString("N", nfi_0);	
								a.award.GetComponent<SpriteRenderer>().sprite = Crystal_sprite;
								a.award.transform.localPosition = new Vector3(0f, 0.5f, 0f);
								a.award.transform.localScale = new Vector3(4f, 3.8f, 0f);	
							}
							else
							{
								// The money fallback for a crystal roll multiplies the crystal
								// term by the same kind of random factor again, unlike type 2.
								if(Game_Statistic.Gold_Growt_Sec >= 1)
								{
									int Random_loto_need = UnityEngine.Random.Range(1, 101);
									
									if(Random_loto_need <= 70)	
									{
										Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(300, 501)) + Game_Statistic.Crystal_Growt_Sec*1000000000*(UnityEngine.Random.Range(300, 501));		
										Invoke("Bonus_Loto_Money", 2);		
									}
									else if(Random_loto_need <= 90)	
									{		
										Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(500, 1501)) + Game_Statistic.Crystal_Growt_Sec*1000000000*(UnityEngine.Random.Range(500, 1501));		
										Invoke("Bonus_Loto_Money", 2);	
									}
									else if(Random_loto_need > 90)	
									{
										Bonus_Loto_Award = Game_Statistic.Gold_Growt_Sec*(UnityEngine.Random.Range(1500, 3001)) + Game_Statistic.Crystal_Growt_Sec*1000000000*(UnityEngine.Random.Range(1500, 3001));		
										Invoke("Bonus_Loto_Money", 2);		
									}				

									a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award.ToString("N", nfi_0);								
								}
								else
								{
									Bonus_Loto_Award = UnityEngine.Random.Range(200, 400);						
									a.Text_Award.GetComponent<TextMesh>().text = "+ " + Bonus_Loto_Award.ToString("N", nfi_0);		
									Invoke("Bonus_Loto_Money", 2);	
								}	
									
								a.award.GetComponent<SpriteRenderer>().sprite = Money_sprite;
								a.award.transform.localPosition = new Vector3(0f, 0.65f, 0f);
								a.award.transform.localScale = new Vector3(5.5f, 5.5f, 0f);
							}	
						}					
						else if(Random_loto == 4)
						{
							// Weapon prizes give one free level of a building relative to
							// better_weapon, chosen by a 70/20/10 roll.
							int Random_loto_need = UnityEngine.Random.Range(1, 101);
							
							if(Random_loto_need <= 70)	
							{
								foreach(GameObject Building in Build_Massiv)
								{
									Build b = Building.GetComponent<Build>();
									
									if(b.Number_Build == Game_Statistic.better_weapon)
									{	
										if(b.Number_Build > 2)
										{
											// Range(1, better_weapon) yields 1 to better_weapon −
											// 1, and index Random_weapon − 1 selects it, so
											// Build_Massiv must hold Number_Build n at index n −
											// 1. Example: a best weapon of 6 gives one of weapons
											// 1–5.
											int Random_weapon = UnityEngine.Random.Range(1, Game_Statistic.better_weapon);			
											Build next = Build_Massiv[Random_weapon - 1].GetComponent<Build>();
											
											a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;
											// The prize repeats a purchase without any payment:
											// price × 1.15, level + 1, renamed label, Current_Cost
											// updated, keys saved and Building_Own raised.
											next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;
											next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);	
											next.Level_Build++;
											
											if(Language_Control.Selected_Language == "Rus")
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else	
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											next.Current_Cost = next.Cost_Upgrade;
											GS.GrowtCheck();		
												
											Game_Statistic.Building_Own++;
											ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
											ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
											string cost_upgrade = next.Cost_Upgrade.ToString();
											ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
											string current_cost = next.Current_Cost.ToString();
											ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
											
											// Bonus_Weapon_Position receives the awarded weapon's
											// number and the current level of its linked research.
											Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);
											
											if(Language_Control.Selected_Language == "Rus")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else if(Language_Control.Selected_Language == "Eng")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											GS.Check_Add_Gold();
											GS.Save();
										}
										else if(b.Number_Build == 2)
										{
											// With a best weapon of 2, Range(1, 3) picks weapon 1
											// or 2.
											int Random_weapon = UnityEngine.Random.Range(1, 3);		
											Build next = Build_Massiv[Random_weapon - 1].GetComponent<Build>();
											
											a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;												
											next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;													
											next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);				
											next.Level_Build++;

											if(Language_Control.Selected_Language == "Rus")
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else	
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											next.Current_Cost = next.Cost_Upgrade;
											GS.GrowtCheck();		
											
											Game_Statistic.Building_Own++;
											ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
											ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
											string cost_upgrade = next.Cost_Upgrade.ToString();
											ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
											string current_cost = next.Current_Cost.ToString();
											ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
											
											Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);
											
											if(Language_Control.Selected_Language == "Rus")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else if(Language_Control.Selected_Language == "Eng")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											GS.Check_Add_Gold();
											GS.Save();												
										}	
										else if(b.Number_Build == 1)
										{
											// When only weapon 1 is owned, the prize is a level of
											// weapon 1 itself.
											Build next = Building.GetComponent<Build>();
											
											a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;	
											next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;
											next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);		
											next.Level_Build++;

											if(Language_Control.Selected_Language == "Rus")
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else	
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											next.Current_Cost = next.Cost_Upgrade;
											GS.GrowtCheck();											
											
											Game_Statistic.Building_Own++;
											ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
											ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
											string cost_upgrade = next.Cost_Upgrade.ToString();
											ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
											string current_cost = next.Current_Cost.ToString();
											ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
											
											Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);
											
											if(Language_Control.Selected_Language == "Rus")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else if(Language_Control.Selected_Language == "Eng")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											GS.Check_Add_Gold();
											GS.Save();			
										}
									}
								}
							}
							else if(Random_loto_need <= 90)	
							{		
								foreach(GameObject Building in Build_Massiv)
								{
									Build b = Building.GetComponent<Build>();
									
									if(b.Number_Build == Game_Statistic.better_weapon)
									{													
										// The 20% case gives one level of the best weapon itself.
										Build next = Building.GetComponent<Build>();
										
										a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;										
										next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;											
										next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);	
										next.Level_Build++;

										if(Language_Control.Selected_Language == "Rus")
										{
											next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
										}
										else	
										{
											next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
										}
										
										next.Current_Cost = next.Cost_Upgrade;
										GS.GrowtCheck();	
											
										Game_Statistic.Building_Own++;
										ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
										ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
										string cost_upgrade = next.Cost_Upgrade.ToString();
										ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
										string current_cost = next.Current_Cost.ToString();
										ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
										
										Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);

										if(Language_Control.Selected_Language == "Rus")
										{
											a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
										}
										else if(Language_Control.Selected_Language == "Eng")
										{
											a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
										}
										
										GS.Check_Add_Gold();
										GS.Save();	
									}
								}
							}
							else if(Random_loto_need > 90)	
							{
								foreach(GameObject Building in Build_Massiv)
								{
									Build b = Building.GetComponent<Build>();
									
									if(b.Number_Build == Game_Statistic.better_weapon)
									{	
										// In the 10% case, weapon 20 is handled directly. Any
										// other best weapon is taken from
										// Build_Massiv[better_weapon − 1], which under the same
										// ordering is also the best weapon.
										if(b.Number_Build == 20)
										{
											Build next = Building.GetComponent<Build>();
											
											a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;											
											next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;												
											next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);	
											next.Level_Build++;
											
											if(Language_Control.Selected_Language == "Rus")
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else	
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											next.Current_Cost = next.Cost_Upgrade;
											GS.GrowtCheck();	
											
											Game_Statistic.Building_Own++;
											ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
											ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
											string cost_upgrade = next.Cost_Upgrade.ToString();
											ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
											string current_cost = next.Current_Cost.ToString();
											ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
											
											Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);
											
											if(Language_Control.Selected_Language == "Rus")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else if(Language_Control.Selected_Language == "Eng")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											GS.Check_Add_Gold();
											GS.Save();	
										}
										else
										{
											Build next = Build_Massiv[Game_Statistic.better_weapon - 1].GetComponent<Build>();
											
											a.award.GetComponent<SpriteRenderer>().sprite = next.Image.GetComponent<SpriteRenderer>().sprite;	
											next.Cost_Upgrade = next.Current_Cost + next.Current_Cost*0.15f;
											next.Text_Cost_Upgrade.GetComponent<TextMesh>().text = "" + next.Cost_Upgrade.ToString("N", nfi_0);	
											next.Level_Build++;
											
											if(Language_Control.Selected_Language == "Rus")
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else	
											{
												next.Text_Name.GetComponent<TextMesh>().text = "(" + next.Level_Build +") " + next.Text_Name.GetComponent<Language>().Eng_;
											}

											next.Current_Cost = next.Cost_Upgrade;
											GS.GrowtCheck();	
											
											Game_Statistic.Building_Own++;
											ObscuredPrefs.SetInt("Building_Own", Game_Statistic.Building_Own);
											ObscuredPrefs.SetFloat("Level_Build_" + next.Number_Build, next.Level_Build);
											string cost_upgrade = next.Cost_Upgrade.ToString();
											ObscuredPrefs.SetString("Cost_Upgrade_" + next.Number_Build, cost_upgrade);
											string current_cost = next.Current_Cost.ToString();
											ObscuredPrefs.SetString("Current_Cost_" + next.Number_Build, current_cost);
	
											Bonus_Weapon_Position(next.Number_Build, next.Weapon_Research.GetComponent<Research>().CurrentLevel);
											
											if(Language_Control.Selected_Language == "Rus")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Rus_;
											}
											else if(Language_Control.Selected_Language == "Eng")
											{
												a.Text_Award.GetComponent<TextMesh>().text = "+ 1 " + next.Text_Name.GetComponent<Language>().Eng_;
											}
											
											GS.Check_Add_Gold();
											GS.Save();	
										}
									}
								}
							}							
						}
					}
					else if(hit.collider.gameObject == Info_Background)
					{
						// A tap on a popup's backdrop closes it, clearing the same flag Escape
						// checks. These backdrop branches do not need Check_Scroll_Click.
						Panel_Open_Build = false;
						Info_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Store_Background)
					{
						Panel_Open_Store = false;
						Store_Background.animation.Play("Info");
					}
					else if(hit.collider.tag == "Get_Bonus")
					{
						// Collecting the prize moves the lottery popup out of view and resets
						// every card's colour, scale, position, hidden prize and collider, ready
						// for the next round.
						Loto_Background.transform.position = new Vector3(500, 500, 0);
						foreach(GameObject Loto_Game_Button in GameObject.FindGameObjectsWithTag("Loto_Game_Button")) 
						{
							Loto_Game_Button.GetComponent<SpriteRenderer>().color = Color.white;
							Loto_Game_Button.GetComponent<Award>().Get_It.SetActive(false);
							Loto_Game_Button.transform.localScale = new Vector3(0.15f, 0.15f, 0.15f);
							Loto_Game_Button.transform.localPosition = Loto_Game_Button.GetComponent<Award>().startPos;
							Loto_Game_Button.GetComponent<Award>().Text_Award.renderer.enabled = false;
							Loto_Game_Button.GetComponent<Award>().award.GetComponent<SpriteRenderer>().renderer.enabled = false;
							Loto_Game_Button.collider.enabled = true;
						}
					}
					else if(hit.collider.gameObject == Language_Background)
					{
						Panel_Open_Language = false;
						Language_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Mode_Background)
					{
						Panel_Open_Mode = false;
						Mode_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Exit_Background)
					{
						Panel_Open_Exit = false;
						Exit_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Fantasy_Background)
					{
						Panel_Open_Fantasy = false;
						Fantasy_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Reklama_Background)
					{
						Panel_Open_Reklama = false;
						Reklama_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Effects_Background)
					{
						Panel_Open_Effects = false;
						Effects_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Sound_Background)
					{
						Panel_Open_Sound = false;
						Sound_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Ach_Background)
					{
						Panel_Open_Ach = false;
						Ach_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == About_Background)
					{
						Panel_Open_About = false;
						About_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Double_Time_Background)
					{
						Panel_Open_Time = false;
						Double_Time_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Double_Combo_Background)
					{
						Panel_Open_Combo = false;
						Double_Combo_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Multi_Background)
					{
						Panel_Open_Multi = false;
						Multi_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Growt_Background)
					{
						Panel_Open_Growt = false;
						Growt_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Buy_Screen_Background)
					{
						Panel_Open_Buy_Screen = false;
						Buy_Screen_Background.animation.Play("Info");
					}
					else if(hit.collider.gameObject == Painite_Buy_Background)
					{
						Panel_Open_Painite_Buy = false;
						Painite_Buy_Background.animation.Play("Info");
					}	
					else if(hit.collider.gameObject.name == "Language" && Check_Scroll_Click == true)
					{
						// Menu entries such as Language and Game_Mode open only on a non-drag
						// release.
						Panel_Open_Language = true;
						Language_Background.animation.Play("Info_On");
					}
					else if(hit.collider.gameObject.name == "Game_Mode" && Check_Scroll_Click == true)
					{
						Panel_Open_Mode = true;
						Mode_Background.animation.Play("Info_On");
					}
					else if(hit.collider.gameObject.name == "Leaderboard" && Check_Scroll_Click == true)
					{
						// The leaderboard depends on the tournament flag. Before joining, the same
						// button opens the game-mode popup instead.
						if (Game_Statistic.Tournament == 1)
						{
							if(Social.localUser.authenticated)
							{
								// The three scores are reported one after another: clicks, then
								// best combo, then building levels. Each report starts only after
								// the previous one succeeded, and the board opens only if all
								// three did; any failure ends the chain silently.
								Social.ReportScore(Game_Statistic.User_Click, "YOUR_LEADERBOARD_CLICKS_ID", (bool success) => {
									if (success) {
										Social.ReportScore(Game_Statistic.Max_Combo, "YOUR_LEADERBOARD_COMBO_ID", (bool success2) => {
											if (success2) {
												Social.ReportScore(Game_Statistic.Building_Own, "YOUR_LEADERBOARD_WEAPONS_ID", (bool success3) => {
													if (success3) {
														Social.ShowLeaderboardUI();
													}
												});
											}
										});
									}
								});
							}
							else
							{
								// An unauthenticated user is signed in first, and on success the
								// board is shown without reporting scores in this tap.
								Social.localUser.Authenticate((bool success) => {
									if (success) 
									{
										Social.ShowLeaderboardUI();
									}
								});
							}
						}
						else
						{
							Panel_Open_Mode = true;
							Mode_Background.animation.Play("Info_On");
						}
					}
					else if(hit.collider.gameObject == Exit && Check_Scroll_Click == true)
					{
						Panel_Open_Exit = true;
						Exit_Background.animation.Play("Info_On");
					}
					else if(hit.collider.gameObject == MoreGame && Check_Scroll_Click == true)
					{
						Panel_Open_Fantasy = true;
						Fantasy_Background.animation.Play("Info_On");
					}
					else if(hit.collider.gameObject == Show_Reklama_Back)
					{
						Panel_Open_Reklama = true;
						Reklama_Background.animation.Play("Info_On");
					}
					else if(hit.collider.gameObject == Effects && Check_Scroll_Click == true)
					{
						// The effects popup sets each switch label to the action the next tap will
						// perform: "Off" while the effect is on, "On" while it is off.
						Panel_Open_Effects = true;					
						Effects_Background.animation.Play("Info_On");
						
						if(Selected_Effect == 1)
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Выключить";
							}
							else
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Off";
							}
						}
						else
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Включить";
							}
							else
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "On";
							}
						}
						
						if(Selected_Bonus_Effect == 1)
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Выключить";
							}
							else
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Off";
							}
						}
						else
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Включить";
							}
							else
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "On";
							}
						}
					}
					else if(hit.collider.gameObject == Sound && Check_Scroll_Click == true)
					{
						Panel_Open_Sound = true;
						Sound_Background.animation.Play("Info_On");
						
						// Music 0 means off, so the label offers to enable it; any other value
						// offers to disable it.
						if(Game_Statistic.Music == 0)
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Включить";
							}	
							else
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Enable";
							}
						}
						else 
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Выключить";
							}	
							else
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Disable";
							}
						}
					}
					else if(hit.collider.name == "Tournament" && Game_Statistic.Tournament == 0)
					{
						// Joining the tournament is one-way here: the branch matches only while
						// Tournament is 0, and it stores 1.
						Game_Statistic.Tournament = 1;
						ObscuredPrefs.SetInt("Tournament", 1);


						// Stats and currencies are zeroed in the saved prefs. Bonus_loto_active is
						// saved as 1, the value the roulette branch treats as a free round, with a
						// zero countdown.
						ObscuredPrefs.SetInt("User_Click", 0);
						ObscuredPrefs.SetInt("Building_Own", 0);
						ObscuredPrefs.SetInt("Purchase_Upgrade", 0);
						ObscuredPrefs.SetInt("Max_Combo", 0);
						ObscuredPrefs.SetFloat("Time_sec", 0);	
						ObscuredPrefs.SetFloat("Time_min", 0);	
						ObscuredPrefs.SetFloat("Time_hour", 0);		
						ObscuredPrefs.SetFloat("Time_day", 0);
		
						ObscuredPrefs.SetInt("Bonus_loto_active", 1);
						ObscuredPrefs.SetFloat("Need_loto_sec", 0);
						ObscuredPrefs.SetFloat("Need_loto_min", 0);
						ObscuredPrefs.SetFloat("Need_loto_hour", 0);
						
						// better_weapon is zeroed in memory but not in prefs.
						Game_Statistic.better_weapon = 0;
						
						ObscuredPrefs.SetString("Upgrade_Click", "0");
						ObscuredPrefs.SetString("AddGold_For_Click", "1");
						
						ObscuredPrefs.SetString("Value_Gold", "0");
						ObscuredPrefs.SetString("Value_Combo", "0");
						ObscuredPrefs.SetString("Value_Crystal_", "0");					
						ObscuredPrefs.SetString("Value_DarkCrystal_", "0");	
						
						ObscuredPrefs.SetString("Crystal_Buy_", "0");					
						ObscuredPrefs.SetString("DarkCrystal_Buy_", "0");
						
						ObscuredPrefs.SetString("Total_Score", "0");
						ObscuredPrefs.SetString("Total_Combo", "0");
						
						// The growth multipliers are reset to "1", the base that the tier
						// increments of upgrades 13 and 23 add to.
						ObscuredPrefs.SetString("Upgrade_Growt", "1");	
						ObscuredPrefs.SetString("Upgrade_Growt_Crystal", "1");	

						foreach(GameObject Building in Build_Massiv)
						{
							ObscuredPrefs.SetFloat("Level_Build_" + Building.GetComponent<Build>().Number_Build, 0);
						}
						
						// FindGameObjectsWithTag returns only active objects, so only upgrades
						// active at this moment get a Level_Upgrade key written. The GetComponent
						// check skips tagged objects without an Upgrade component, such as
						// Converter if it has none.
						foreach(GameObject Upgrade in GameObject.FindGameObjectsWithTag("Upgrade"))
						{
							if(Upgrade.GetComponent<Upgrade>())
							{
								ObscuredPrefs.SetInt("Level_Upgrade_" + Upgrade.GetComponent<Upgrade>().Number_Upgrade, 0);
							}
						}

						foreach(GameObject Research in GameObject.FindGameObjectsWithTag("ResearchList"))
						{
							// Research entries are saved as 1 under their GameObject names, and
							// achievements as 1 under "Achievement_" plus their Number.
							ObscuredPrefs.SetInt("" + Research.name, 1);
						}
						
						Check_Ach Check_Ach_Now = GetComponent<Check_Ach>();
						
						foreach(GameObject Achievement in Check_Ach_Now.Achievements)
						{
							ObscuredPrefs.SetInt("Achievement_" + Achievement.GetComponent<Achievements>().Number, 1);
						}
						
						// Only prefs are rewritten. Apart from Tournament and better_weapon, no
						// in-memory field changes before scene 1 is loaded.
						Application.LoadLevel(1);
					}
					else if(hit.collider.name == "About" && Check_Scroll_Click == true)
					{
						Panel_Open_About = true;
						About_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "Buy_Screen")
					{
						// The screen-awake offer costs 150 Painite. The buy button is coloured
						// green when affordable and red otherwise, before the popup opens.
						if(Game_Statistic.Painite >= 150)
						{
							Buy_Screen_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Screen_Button.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						Panel_Open_Buy_Screen = true;
						Buy_Screen_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "Buy_Multi")
					{
						// Each boost popup colours its hourly button by a 20 Painite price and its
						// permanent button by 500, green when affordable and red otherwise. The
						// growth, time and combo popups below do the same.
						if(Game_Statistic.Painite >= 20)
						{
							Buy_Multi_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Multi_Button.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						if(Game_Statistic.Painite >= 500)
						{
							Buy_Multi_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Multi_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						Panel_Open_Multi = true;
						Multi_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "Buy_Double_Growt")
					{					
						if(Game_Statistic.Painite >= 20)
						{
							Buy_Growt_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Growt_Button.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						if(Game_Statistic.Painite >= 500)
						{
							Buy_Growt_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Growt_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						Panel_Open_Growt = true;
						Growt_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "Buy_Time_Combo")
					{					
						if(Game_Statistic.Painite >= 20)
						{
							Buy_Time_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Time_Button.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						if(Game_Statistic.Painite >= 500)
						{
							Buy_Time_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Time_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						Panel_Open_Time = true;
						Double_Time_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "Buy_Double_Combo")
					{					
						if(Game_Statistic.Painite >= 20)
						{
							Buy_Combo_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Combo_Button.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						if(Game_Statistic.Painite >= 500)
						{
							Buy_Combo_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
						}
						else
						{
							Buy_Combo_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
						}
						
						Panel_Open_Combo = true;
						Double_Combo_Background.animation.Play("Info_On");
					}
					else if(hit.collider.name == "More_Painite")
					{
						Panel_Open_Painite_Buy = true;
						Painite_Buy_Background.animation.Play("Info_On");
					}	
					else if(hit.collider.gameObject == Buy_Screen_Button)
					{
						// The screen purchase costs 150 Painite and is one-time: its button is
						// deactivated after use.
						if(Game_Statistic.Painite >= 150)
						{
							FlurryUIManager.BuyScreen();
							Game_Statistic.Painite -= 150;
							
							Game_Statistic.ScreenActive = 1;
							// Screen.sleepTimeout = NeverSleep keeps the device display from
							// sleeping, and the choice is saved as Screen_Sleep 1.
							Screen.sleepTimeout = SleepTimeout.NeverSleep;
							ObscuredPrefs.SetInt("Screen_Sleep", 1);
							Buy_Screen_Button.SetActive(false);
							Text_Activated_Screen.SetActive(true);
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							// After any Painite spend, the roulette button turns green if a paid
							// round is still affordable. Otherwise it turns grey only when no free
							// round is pending, so a pending free round keeps its colour.
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}	
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							GS.Save();
						}
					}
					else if(hit.collider.gameObject == Buy_Growt_Button)
					{
						if(Game_Statistic.Painite >= 20)
						{
							Game_Statistic.Painite -= 20;
							// Donate_Growt is saved as "2" for the hourly boost. The permanent
							// boost saves "555" instead, yet also sets the in-memory multiplier to
							// 2.
							ObscuredPrefs.SetString("Donate_Growt", "2");
	
							Active_Growt.SetActive(true);
							Game_Statistic.Donate_Growt = 2;
							Buy_Growt_Button.SetActive(false);
							Text_Activated_Growt.SetActive(true);

							// The boost timer starts at 59 minutes 59 seconds with Time_Growt
							// true; nothing in this method counts it down.
							Game_Statistic.time_sec_growt = 59;
							Game_Statistic.time_min_growt = 59;
							Game_Statistic.Time_Growt = true;

							// GrowtCheck and Check_Add_Gold run after Donate_Growt is set, so they
							// work with the doubled multiplier.
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GetComponent<Game_Statistic>().Text_Timer_Growt.SetActive(true);
							GetComponent<Game_Statistic>().Text_Timer_Growt.GetComponent<TextMesh>().text = "59";
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);		
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}	
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							if(Game_Statistic.Painite >= 500)
							{
								Buy_Growt_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
							}
							else
							{
								Buy_Growt_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
							}
							
							GS.Save();
						}
					}				
					else if(hit.collider.gameObject == Buy_Growt_Button_Forever)
					{
						if(Game_Statistic.Painite >= 500)
						{
							Game_Statistic.Painite -= 500;
							ObscuredPrefs.SetString("Donate_Growt", "555");
							Active_Growt.SetActive(true);
							// The permanent boost clears Time_Growt and hides the timer and every
							// hourly and permanent buy element, leaving only
							// Text_Activated_Growt_Forever.
							Game_Statistic.Time_Growt = false;
							Game_Statistic.Donate_Growt = 2;
							GS.GrowtCheck();
							GS.Check_Add_Gold();
							GetComponent<Game_Statistic>().Text_Timer_Growt.SetActive(false);
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}							
							
							Text_Growt_Hour.SetActive(false);
							Text_Growt_Forever.SetActive(false);
							Buy_Growt_Button.SetActive(false);
							Buy_Growt_Button_Forever.SetActive(false);
							Text_Activated_Growt.SetActive(false);
							Text_Activated_Growt_Forever.SetActive(true);
							
							GS.Save();
						}
					}
					else if(hit.collider.gameObject == Buy_Combo_Button)
					{
						if(Game_Statistic.Painite >= 20)
						{
							Game_Statistic.Painite -= 20;		
							FlurryUIManager.OneHour_Combo();
							
							ObscuredPrefs.SetInt("Active_Combo", 1);
							Active_Combo.SetActive(true);
							
							// double_combo_point 2 doubles the points each combo tap earns, for
							// example 2 per tap below 900 and 4 from 900.
							Game_Statistic.double_combo_point = 2;
							
							Buy_Combo_Button.SetActive(false);
							Text_Activated_Combo.SetActive(true);
							
							Game_Statistic.time_sec_double_combo = 59;
							Game_Statistic.time_min_double_combo = 59;		
							Game_Statistic.Time_Combo = true;
							
							GetComponent<Game_Statistic>().Text_Timer_Combo.SetActive(true);
							GetComponent<Game_Statistic>().Text_Timer_Combo.GetComponent<TextMesh>().text = "59";
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);		
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							if(Game_Statistic.Painite >= 500)
							{
								Buy_Combo_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
							}
							else
							{
								Buy_Combo_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
							}
							
							GS.Save();
						}
					}		
					else if(hit.collider.gameObject == Buy_Combo_Button_Forever)
					{
						if(Game_Statistic.Painite >= 500)
						{
							Game_Statistic.Painite -= 500;
							FlurryUIManager.Forever_Combo();
							
							ObscuredPrefs.SetInt("Active_Combo", 555);
							Active_Combo.SetActive(true);
							
							// The permanent combo boost saves Active_Combo 555, clears Time_Combo
							// and hides all buy elements.
							Game_Statistic.Time_Combo = false;
							Game_Statistic.double_combo_point = 2;
							
							GetComponent<Game_Statistic>().Text_Timer_Combo.SetActive(false);
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}							
							
							Text_Combo_Hour.SetActive(false);
							Text_Combo_Forever.SetActive(false);
							Buy_Combo_Button.SetActive(false);
							Buy_Combo_Button_Forever.SetActive(false);
							Text_Activated_Combo.SetActive(false);
							Text_Activated_Combo_Forever.SetActive(true);
							
							GS.Save();
						}
					}
					else if(hit.collider.gameObject == Buy_Time_Button)
					{
						if(Game_Statistic.Painite >= 20)
						{
							Game_Statistic.Painite -= 20;
							FlurryUIManager.OneHour_Time();
							
							ObscuredPrefs.SetInt("Active_Time", 1);
							Active_Time_Combo.SetActive(true);
							
							// time_speed 0.6 is the shared value that every counted tap copies
							// into the local time_speed.
							Game_Statistic.time_speed = 0.6f;
							
							Buy_Time_Button.SetActive(false);
							Text_Activated_Time.SetActive(true);
							
							Game_Statistic.time_sec_double_time = 59;
							Game_Statistic.time_min_double_time = 59;		
							Game_Statistic.Time_Time = true;
							
							GetComponent<Game_Statistic>().Text_Timer_Timer_Combo.SetActive(true);
							GetComponent<Game_Statistic>().Text_Timer_Timer_Combo.GetComponent<TextMesh>().text = "59";
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							if(Game_Statistic.Painite >= 500)
							{
								Buy_Time_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
							}
							else
							{
								Buy_Time_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
							}
							
							GS.Save();
						}
					}	
					else if(hit.collider.gameObject == Buy_Time_Button_Forever)
					{
						if(Game_Statistic.Painite >= 500)
						{
							Game_Statistic.Painite -= 500;
							FlurryUIManager.Forever_Time();
							
							ObscuredPrefs.SetInt("Active_Time", 555);
							Active_Time_Combo.SetActive(true);
							
							// The permanent time boost saves Active_Time 555, clears Time_Time and
							// keeps time_speed at 0.6.
							Game_Statistic.Time_Time = false;
							
							Game_Statistic.time_speed = 0.6f;
							
							GetComponent<Game_Statistic>().Text_Timer_Timer_Combo.SetActive(false);
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							Text_Time_Hour.SetActive(false);
							Text_Time_Forever.SetActive(false);
							Buy_Time_Button.SetActive(false);
							Buy_Time_Button_Forever.SetActive(false);
							Text_Activated_Time.SetActive(false);
							Text_Activated_Time_Forever.SetActive(true);
							
							GS.Save();
						}
					}
					else if(hit.collider.gameObject == Buy_Multi_Button)
					{
						if(Game_Statistic.Painite >= 20)
						{
							Game_Statistic.Painite -= 20;
							FlurryUIManager.OneHour_Multi();
							
							ObscuredPrefs.SetInt("Active_Multi", 2);
							Active_Multi.SetActive(true);
							
							// fingerTouch 2 lets the touch loop count a second finger, and
							// MultiTouch is set to the same value. The hourly boost saves
							// Active_Multi as 2, the permanent one as 555.
							Game_Statistic.MultiTouch = 2;
							Game_Statistic.fingerTouch = 2;
							
							Buy_Multi_Button.SetActive(false);
							Text_Activated_Multi.SetActive(true);
							
							Game_Statistic.time_sec_multi = 59;
							Game_Statistic.time_min_multi = 59;		
							Game_Statistic.Time_Multi = true;

							GetComponent<Game_Statistic>().Text_Timer_Multi.SetActive(true);
							GetComponent<Game_Statistic>().Text_Timer_Multi.GetComponent<TextMesh>().text = "59";
	
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);
	
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}	
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
							
							if(Game_Statistic.Painite >= 500)
							{
								Buy_Multi_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(0.35f, 0.85f, 0.59f);
							}
							else
							{
								Buy_Multi_Button_Forever.GetComponent<SpriteRenderer>().color = new Color(1f, 0.43f, 0.43f);
							}
							
							GS.Save();
						}
					}	
					else if(hit.collider.gameObject == Buy_Multi_Button_Forever)
					{
						if(Game_Statistic.Painite >= 500)
						{
							Game_Statistic.Painite -= 500;
							FlurryUIManager.Forever_Multi();
							
							ObscuredPrefs.SetInt("Active_Multi", 555);
							Active_Multi.SetActive(true);
							
							Game_Statistic.Time_Multi = false;
							Game_Statistic.MultiTouch = 2;
							Game_Statistic.fingerTouch = 2;
							
							GetComponent<Game_Statistic>().Text_Timer_Multi.SetActive(false);
							
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}		
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}							
							
							Text_Multi_Hour.SetActive(false);
							Text_Multi_Forever.SetActive(false);
							Buy_Multi_Button.SetActive(false);
							Buy_Multi_Button_Forever.SetActive(false);
							Text_Activated_Multi.SetActive(false);
							Text_Activated_Multi_Forever.SetActive(true);
							
							GS.Save();
						}
					}
					else if(hit.collider.gameObject.tag == "Ach" && Check_Scroll_Click == true)
					{
						Panel_Open_Ach = true;	
						// The large image copies both the sprite and the tint of the tapped
						// achievement, so an achievement that is still locked keeps its look in
						// the popup.
						Ach_Image_Big.GetComponent<SpriteRenderer>().sprite = hit.collider.GetComponent<SpriteRenderer>().sprite;	
						Ach_Image_Big.GetComponent<SpriteRenderer>().color = hit.collider.GetComponent<SpriteRenderer>().color;	
						Ach_Background.animation.Play("Info_On");
						
						TextMesh Text_Ach_Get_ = Text_Ach_Get.GetComponent<TextMesh>();
						
						if(Language_Control.Selected_Language == "Rus")
						{
							Text_Ach_info.GetComponent<TextMesh>().text = hit.collider.gameObject.GetComponent<Language>().Ach_Rus;
							Text_Ach.GetComponent<TextMesh>().text = "" + hit.collider.gameObject.GetComponent<Language>().Rus_;
							
							// Lock_ 1 means the achievement is not yet obtained, and any other
							// value shows it as obtained.
							if(hit.collider.GetComponent<Achievements>().Lock_ == 1)
							{
								Text_Ach_Get_.text = "Не получено";
								Text_Ach_Get_.color = new Color(0.41f, 0.41f, 0.41f);
							}
							else
							{
								Text_Ach_Get_.text = "Получено";
								Text_Ach_Get_.color = new Color(0.95f, 0.95f, 0);
							}
						}
						else if(Language_Control.Selected_Language == "Eng")
						{
							Text_Ach_info.GetComponent<TextMesh>().text = hit.collider.gameObject.GetComponent<Language>().Ach_Eng;
							Text_Ach.GetComponent<TextMesh>().text = "" + hit.collider.gameObject.GetComponent<Language>().Eng_;
							
							if(hit.collider.GetComponent<Achievements>().Lock_ == 1)
							{
								Text_Ach_Get_.text = "Not obtained";
								Text_Ach_Get_.color = new Color(0.41f, 0.41f, 0.41f);
							}
							else
							{
								Text_Ach_Get_.text = "Obtained";
								Text_Ach_Get_.color = new Color(0.95f, 0.95f, 0);
							}
						}
					}
					else if(hit.collider.gameObject.name == "Language_Rus")
					{
						// Lang_Rus or Lang_Eng switches the language, then the language popup
						// closes and its flag clears.
						Lang_Rus();
						Language_Background.animation.Play("Info");
						Panel_Open_Language = false;
					}
					else if(hit.collider.gameObject.name == "Language_Eng")
					{
						Lang_Eng();
						Language_Background.animation.Play("Info");
						Panel_Open_Language = false;
					}
					else if(hit.collider.gameObject.name == "Otziv_now")
					{
						Application.OpenURL("market://details?id=com.ElsaRex.Click");
						Otziv_Background.animation.Play("Info_otziv");
						// The three review-prompt answers differ in Timer_Otziv and the saved
						// Otziv key: "now" and "never" store 0, "not now" stores 1 and also sets
						// Time_otziv to 43200.
						Game_Statistic.Timer_Otziv = 0;
						ObscuredPrefs.SetInt("Otziv", 0);
					}
					else if(hit.collider.gameObject.name == "Go_URL_VK")
					{
						Application.OpenURL("https://profile.example/developer");
					}
					else if(hit.collider.gameObject.name == "Go_URL_VK_GROUP")
					{
						Application.OpenURL("https://profile.example/community");
					}
					else if(hit.collider.gameObject.name == "Send_Mail")
					{
						GetComponent<UIMailButton>().SendEmail();
					}
					else if(hit.collider.gameObject.name == "Otziv_not_now")
					{
						Game_Statistic.Time_otziv = 43200;
						Game_Statistic.Timer_Otziv = 1;
						ObscuredPrefs.SetInt("Otziv", 1);
						Otziv_Background.animation.Play("Info_otziv");
					}
					else if(hit.collider.gameObject.name == "Otziv_never")
					{
						Game_Statistic.Timer_Otziv = 0;
						ObscuredPrefs.SetInt("Otziv", 0);
						Otziv_Background.animation.Play("Info_otziv");
					}
					else if(hit.collider.gameObject == GooglePlay_Ach && Check_Scroll_Click == true)
					{
						// Inside the sign-in callback, CheckGooglePlay runs before the
						// achievements UI is shown. The callback runs only on a successful
						// sign-in.
						Social.localUser.Authenticate((bool success) => {
							if (success) 
							{
								GetComponent<Check_Ach>().CheckGooglePlay();
								Social.ShowAchievementsUI();
							}
						});
						
						Social.ShowAchievementsUI();
					}
					else if(hit.collider.gameObject == Exit_Button)
					{
						Application.Quit();
					}
					else if(hit.collider.gameObject == FantasyButton)
					{
						Application.OpenURL("market://details?id=com.ElsaRex.Fantasyclicker");
						
						// The first visit grants 20 Painite. bonus_for_fantasy is set in memory
						// and in prefs, so later taps only open the store page.
						if(!Game_Statistic.bonus_for_fantasy)
						{
							Game_Statistic.Painite += 20;			
							GS.Save();			
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);				
							Game_Statistic.bonus_for_fantasy = true;
							ObscuredPrefs.SetBool("bonus_for_fantasy", true);	
							GetComponent<Game_Statistic>().Text_Bonus_Fantasy.SetActive(false);	
							GetComponent<Game_Statistic>().CheckBonusText();	
							
							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}	
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
						}
					}
					else if(hit.collider.gameObject == GalaxyButton)
					{			
						Application.OpenURL("market://details?id=com.elsarex.galaxywarclicker");
						
						// Same one-time 20 Painite grant as the Fantasy button, tracked separately
						// by bonus_for_galaxy.
						if(!Game_Statistic.bonus_for_galaxy)
						{
							Game_Statistic.Painite += 20;		
							GS.Save();		
							GetComponent<Painite>().Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);	
							Game_Statistic.bonus_for_galaxy = true;
							ObscuredPrefs.SetBool("bonus_for_galaxy", true);	
							GetComponent<Game_Statistic>().Text_Bonus_Galaxy.SetActive(false);	
							GetComponent<Game_Statistic>().CheckBonusText();	

							if(Game_Statistic.Painite >= 20)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
							}	
							else if(Game_Statistic.Bonus_loto_active != 1)
							{
								Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
							}
						}
					}
					else if(hit.collider.gameObject == Reklama_Button)
					{
						VP.ShowVideo();
					}
					else if(hit.collider.gameObject == Switch_Snow)
					{
						// The toggle follows the particle object's active state. The label then
						// shows the action the next tap performs ("On" while snow is off), and
						// Selected_Effect is saved as 0 or 1.
						if(Particle_Snow.activeSelf)
						{
							Particle_Snow.SetActive(false);
							
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Включить";	
							}
							else
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "On";	
							}
							
							Selected_Effect = 0;
						}
						else
						{
							Particle_Snow.SetActive(true);
							
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Выключить";	
							}	
							else
							{
								Text_Snow_Switch.GetComponent<TextMesh>().text = "Off";	
							}
							
							Selected_Effect = 1;
						}

						ObscuredPrefs.SetInt("Selected_Effect", Selected_Effect);
					}
					else if(hit.collider.gameObject == Switch_Bonus)
					{
						// Only the flag changes here. The combo code reads Selected_Bonus_Effect
						// at the 50, 100, 200, 450 and 900 thresholds, so the change shows from
						// the next threshold reached.
						if(Selected_Bonus_Effect == 1)
						{							
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Включить";	
							}
							else
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "On";	
							}
							
							Selected_Bonus_Effect = 0;
						}
						else
						{							
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Выключить";	
							}	
							else
							{
								Text_Bonus_Switch.GetComponent<TextMesh>().text = "Off";	
							}
							
							Selected_Bonus_Effect = 1;
						}

						ObscuredPrefs.SetInt("Effect_Sphere_Bonus", Selected_Bonus_Effect);
					}
					else if(hit.collider.gameObject == Switch_music)
					{
						// Turning music off stops Mus and saves 0. Turning it on only sets Music
						// to 1 and saves it; no playback is started in this method.
						if(Game_Statistic.Music == 1)
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Включить";
							}	
							else
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Enable";
							}
							
							Game_Statistic.Music = 0;
							Mus.audio.Stop();
						}
						else
						{
							if(Language_Control.Selected_Language == "Rus")
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Выключить";
							}	
							else
							{
								Text_Music_Switch.GetComponent<TextMesh>().text = "Disable";
							}
							
							Game_Statistic.Music = 1;
						}

						ObscuredPrefs.SetInt("Music", Game_Statistic.Music);
					}
				}
			}
		}
		
		// Drift check while the button is held: if the real panel's local z moves more than 0.001
		// from PosZ, the press becomes a drag. Clearing Check_Scroll_Click blocks every release
		// branch that needs it, such as builds, upgrades, research, info and menu items.
		if(Check_Scroll == true && Input.GetMouseButton(0) && Scroll_Panel_ != null)
		{
			if(Scroll_Panel_.gameObject == null)
			{
				Check_Scroll = false;
				Check_Scroll_Click = false;
			}
			else
			{
				if(Scroll_Panel_.transform.localPosition.z < (PosZ - 0.001f) || Scroll_Panel_.transform.localPosition.z > (PosZ + 0.001f))
				{
					Check_Scroll = false;
					Check_Scroll_Click = false;
				}
			}
		}

		Vector3 currentMousePos = Input.mousePosition;		
		
		// touchDelta is the pointer movement since the last frame divided by 48; a 96-pixel upward
		// move in one frame gives y 2. It is computed only while dragging with a tab selected.
		// Otherwise it keeps its last value, which release zeroes.
		if(isScrolling && Selected_Panel != 0)
		{
			touchDelta = (currentMousePos/48f) - (lastMousePos/48f);
			lastMousePos = currentMousePos;
		}
		if(Scroll_Panel != null)
		{
			// Subtracting (0, −delta.y, 0) adds delta.y, so the panel follows the pointer
			// vertically in world space. Scroll_Panel is either the real panel or Scroll_Block.
			Scroll_Panel.transform.position -= new Vector3(0, -touchDelta.y, 0);

			// Upper limit: once the panel's local z drops below 0, further movement goes to
			// Scroll_Block and Move_Up is set. When Scroll_Block's local y later rises above 0, it
			// is reset to zero and the selected tab's panel takes the movement again.
			if(Scroll_Panel.transform.localPosition.z < 0)
			{
				Scroll_Panel = Scroll_Block.gameObject;
				Move_Up = true;
			}
			else if(Scroll_Panel.transform.localPosition.y > 0f && Move_Up == true)
			{
				Scroll_Block.transform.localPosition = Vector3.zero;

				if(Selected_Panel == 1)
				{
					Scroll_Panel = Scroll_Build.gameObject;						
				}	
				else if(Selected_Panel == 2)
				{
					Scroll_Panel = Scroll_Store.gameObject;						
				}
				else if(Selected_Panel == 3)
				{
					Scroll_Panel = Scroll_Stats.gameObject;		
				}
				else if(Selected_Panel == 4)
				{
					Scroll_Panel = Scroll_Menu.gameObject;			
				}
				else if(Selected_Panel == 5)
				{
					Scroll_Panel = Scroll_Achievements.gameObject;			
				}
				else if(Selected_Panel == 7)
				{
					Scroll_Panel = Scroll_Research.gameObject;			
				}
	
				Move_Up = false;
			}
			
			// The lower limit uses the tab's posZ_down, for example 0.84 on the build tab. Past
			// it, movement goes to Scroll_Block until that block's local y drops below 0, and then
			// the panel is restored the same way.
			if(Scroll_Panel.transform.localPosition.z > posZ_down)
			{
				Scroll_Panel = Scroll_Block.gameObject;
				Move_Down = true;
			}
			else if(Scroll_Panel.transform.localPosition.y < 0f && Move_Down == true)
			{	
				Scroll_Block.transform.localPosition = Vector3.zero;

				if(Selected_Panel == 1)
				{
					Scroll_Panel = Scroll_Build.gameObject;						
				}	
				else if(Selected_Panel == 2)
				{
					Scroll_Panel = Scroll_Store.gameObject;						
				}
				else if(Selected_Panel == 3)
				{
					Scroll_Panel = Scroll_Stats.gameObject;		
				}
				else if(Selected_Panel == 4)
				{
					Scroll_Panel = Scroll_Menu.gameObject;			
				}
				else if(Selected_Panel == 5)
				{
					Scroll_Panel = Scroll_Achievements.gameObject;			
				}
				else if(Selected_Panel == 7)
				{
					Scroll_Panel = Scroll_Research.gameObject;			
				}
				
				Move_Down = false;
			}				
		}
		
		if(Panel_Open_Store)
		{
			// Needs Selected_Upgrade from an earlier Upgrade tap. It runs every frame while the
			// popup is open, so the colours follow the balance as income arrives: cost and
			// requirement turn green or red, and the buy button turns active or grey.
			if(Selected_Upgrade.gameObject.tag == "Upgrade" && Selected_Upgrade.gameObject.name != "Converter")
			{
				Upgrade uu = Selected_Upgrade.GetComponent<Upgrade>();
				
				// Gold upgrades 1–10: the requirement is the linked building's level.
				if(uu.Number_Upgrade <= 10)
				{
					if(Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}	
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}											
						
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
				else if((uu.Number_Upgrade == 11 || uu.Number_Upgrade >=14) && uu.Number_Upgrade < 23)
				{
					// Crystal upgrades 11 and 14–22 use the same building-level requirement, paid
					// in crystals.
					if(Game_Statistic.Value_Crystal >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}	
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}											
						
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_Crystal >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
				else if(uu.Number_Upgrade > 23)
				{
					// Dark-crystal upgrades above 23 use the same pattern.
					if(Game_Statistic.Value_DarkCrystal >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}	
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}											
						
					if(uu.Build.GetComponent<Build>().Level_Build >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_DarkCrystal >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
				else if(uu.Number_Upgrade == 12)
				{
					// Upgrade 12 checks the lifetime clicks, and its button also greys out at the
					// 10-level cap.
					if(Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(Game_Statistic.User_Click >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Level_Upgrade < 10 && Game_Statistic.User_Click >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
				else if(uu.Number_Upgrade == 13)
				{
					// Upgrade 13 checks Building_Own, and its button greys out at 20 levels;
					// upgrade 23 below does the same in crystals.
					if(Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(Game_Statistic.Building_Own >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Level_Upgrade < 20 && Game_Statistic.Building_Own >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_Gold >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
				else if(uu.Number_Upgrade == 23)
				{
					if(Game_Statistic.Value_Crystal >= uu.Cost_Upgrade)
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Cost.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(Game_Statistic.Building_Own >= uu.Need_Lvl_Upgrade)
					{
						Text_Store_Need.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Text_Store_Need.GetComponent<TextMesh>().color = new Color(1, 0.2f, 0.2f);
					}
					
					if(uu.Level_Upgrade < 20 && Game_Statistic.Building_Own >= uu.Need_Lvl_Upgrade && Game_Statistic.Value_Crystal >= uu.Cost_Upgrade)
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.green;
					}
					else
					{
						Buy_Upgrade.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
						Text_Button_Upgrade.GetComponent<TextMesh>().color = Color.gray;
					}
				}
			}				
			
			if(Selected_Upgrade.gameObject.name == "Converter")
			{
				// The Deal buttons are coloured by the fixed 1,000,000,000 price, and the
				// single-deal text shows 1 or 0.
				if(Game_Statistic.Value_Gold >= 1000000000)
				{
					Deal.GetComponent<SpriteRenderer>().color = Button_Upgrade;
					Deal_all.GetComponent<SpriteRenderer>().color = Button_Upgrade;
					Text_Deal.GetComponent<TextMesh>().color = Color.green;
					Text_Deal_All.GetComponent<TextMesh>().color = Color.green;
					Text_Deal.GetComponent<TextMesh>().text = "1";
				}
				else
				{
					Deal.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
					Deal_all.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
					Text_Deal.GetComponent<TextMesh>().color = Color.gray;
					Text_Deal_All.GetComponent<TextMesh>().color = Color.gray;
					Text_Deal.GetComponent<TextMesh>().text = "0";
				}

				if(Game_Statistic.Value_Crystal >= 1000000000)
				{
					DealDark.GetComponent<SpriteRenderer>().color = Button_Upgrade;
					Deal_allDark.GetComponent<SpriteRenderer>().color = Button_Upgrade;
					Text_DealDark.GetComponent<TextMesh>().color = Color.green;
					Text_Deal_AllDark.GetComponent<TextMesh>().color = Color.green;
					Text_DealDark.GetComponent<TextMesh>().text = "1";
				}
				else
				{
					DealDark.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
					Deal_allDark.GetComponent<SpriteRenderer>().color = Button_Upgrade_Cannot;
					Text_DealDark.GetComponent<TextMesh>().color = Color.gray;
					Text_Deal_AllDark.GetComponent<TextMesh>().color = Color.gray;
					Text_DealDark.GetComponent<TextMesh>().text = "0";
				}
				
				// These refresh crystalcheck and darkcrystalcheck every frame, so the convert-all
				// buttons show what a full conversion would yield now.
				GS.Check_Convert();
				GS.Check_DarkConvert();
				
				Text_Deal_All.GetComponent<TextMesh>().text = "" + GS.crystalcheck.ToString("N", nfi_0);
				Text_Deal_AllDark.GetComponent<TextMesh>().text = "" + GS.darkcrystalcheck.ToString("N", nfi_0);
			}
		}
	}
}
