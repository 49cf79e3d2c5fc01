/*
 * Drives one upgrade slot. It loads the slot's level from saved prefs, looks up the next level's
 * price and requirement in Inspector arrays, and tints the slot sprite and its frame panel for
 * affordable, unaffordable or capped. Number_Upgrade selects the rules. Slots up to 10 cost gold,
 * 11 and 14–22 cost crystal, and above 23 cost dark crystal; these cap at 5 and are gated on the
 * Build level. Slot 12 costs gold, is gated on clicks and caps at 10. Slots 13 (gold) and 23
 * (crystal) are gated on buildings owned and cap at 20.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Globalization;

public class Upgrade : MonoBehaviour {

	/// <summary>
	/// Chooses the currency, requirement source and level cap in every branch below, and is the
	/// suffix of the save key.
	/// </summary>
	public int Number_Upgrade;
	/// <summary>
	/// Current level and the index into both arrays; this class sets it only by loading from prefs
	/// and clamping it to the cap.
	/// </summary>
	public ObscuredInt Level_Upgrade = 0;
	/// <summary>
	/// Price of the next level, parsed from Cost_Upgrage_Massiv and compared against gold, crystal
	/// or dark crystal depending on Number_Upgrade.
	/// </summary>
	public ObscuredDouble Cost_Upgrade = 0;
	/// <summary>
	/// One price string per level from 0 to cap minus 1; it needs at least as many entries as the
	/// cap (5, 10 or 20), or CostNeed indexes past the end.
	/// </summary>
	public string[] Cost_Upgrage_Massiv;
	/// <summary>
	/// Requirement per level, with the same indexing and length rule as the price array.
	/// </summary>
	public int[] Need_Lvl_ToUpgrade_Massiv;
	/// <summary>
	/// Threshold for the next level, checked against Build.Level_Build, Game_Statistic.User_Click
	/// or Game_Statistic.Building_Own depending on Number_Upgrade.
	/// </summary>
	public ObscuredInt Need_Lvl_Upgrade;
	public string Info;
	public string Info_2;
	public string Info_Rus_1;
	public string Info_Rus_2;
	/// <summary>
	/// True while the slot is painted as affordable; FixedUpdate recolours only when this latch
	/// disagrees with the current state, not every tick.
	/// </summary>
	public bool Color_Change_Check = false;
	/// <summary>
	/// Set once the cap is reached; after that FixedUpdate does nothing and CostNeedStart skips
	/// recolouring.
	/// </summary>
	public bool Color_Change_Check_Max = false;
	/// <summary>
	/// Ramka_* colours go on Panel's renderer and Sprite_* colours on this object's renderer; at
	/// the cap the sprite uses Sprite_CanBuild and the panel uses Ramka_Max.
	/// </summary>
	public Color Ramka_Max;
	public Color Ramka_CanBuild;
	public Color Ramka_CantBuild;
	public Color Sprite_CantBuild;
	public Color Sprite_CanBuild;
	public GameObject MainCamera;
	public GameObject Build;
	public GameObject Panel;
	public GameObject Text_Upgrade;
	/// <summary>
	/// en-US number format, set in Start to comma grouping with no decimal digits.
	/// </summary>
	private NumberFormatInfo nfi_0 = new CultureInfo("en-US",false).NumberFormat;
	
	/// <summary>
	/// CostNeedStart loads the level and paints the slot. The CostNeed call after it reruns the
	/// lookup for the level as it stands after any clamping, and changes nothing when that level is
	/// at the cap.
	/// </summary>
	void Start () {
		nfi_0.NumberGroupSeparator = ",";
		nfi_0.NumberDecimalDigits = 0;
		CostNeedStart();
		CostNeed();
	}
	
	void FixedUpdate () {
		// Runs only while the Click component reports panel 2 selected and the cap latch is clear,
		// so a capped slot skips every check below.
		if (MainCamera.GetComponent<Click>().Selected_Panel == 2 && Color_Change_Check_Max == false)
		{
			// This branch also catches zero and negative slot numbers.
			if (Number_Upgrade <= 10)
			{
				// Becomes affordable when the level is below 5, Build's level reaches the
				// requirement and gold covers the cost. Example: need 3, Level_Build 4, gold 500
				// and cost 400 paint the can-build colours and set the latch.
				if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
				&& Game_Statistic.Value_Gold >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else 
					if (Color_Change_Check == true && Build.GetComponent<Build>().Level_Build < Need_Lvl_Upgrade 
					|| Color_Change_Check == true && Game_Statistic.Value_Gold < Cost_Upgrade)
					{
						// Reached only with the latch set and either the Build level or gold below
						// what the next level needs. Since && binds tighter than ||, each side of
						// the condition carries its own latch test.
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						// Checked every tick after the branches above; a level of exactly 5 paints
						// the max colours and sets the max latch, ending all later FixedUpdate
						// work for this slot.
						if (Level_Upgrade == 5)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
			}
			else 
			if (Number_Upgrade == 11 || Number_Upgrade >= 14 && Number_Upgrade < 23 )
			{
				// Same pattern as the gold slots but paid in crystal; since && binds tighter than
				// ||, this branch covers 11 and 14 to 22 only.
				if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
				&& Game_Statistic.Value_Crystal >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else 
					if (Color_Change_Check == true && Build.GetComponent<Build>().Level_Build < Need_Lvl_Upgrade 
					|| Color_Change_Check == true && Game_Statistic.Value_Crystal < Cost_Upgrade)
					{
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						if (Level_Upgrade == 5)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
			}
				else if (Number_Upgrade > 23)
				{
					// Dark-crystal slots, strictly above 23; slot 23 falls through this test and
					// is handled further down.
					if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
				&& Game_Statistic.Value_DarkCrystal >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else 
					if (Color_Change_Check == true && Build.GetComponent<Build>().Level_Build < Need_Lvl_Upgrade 
					|| Color_Change_Check == true && Game_Statistic.Value_DarkCrystal < Cost_Upgrade)
					{
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						if (Level_Upgrade == 5)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
				}
					else if (Number_Upgrade == 12)
					{
						// Slot 12 is gated on total clicks and caps at 10. Its second check is a
						// separate if, but its condition contradicts the first one, so at most one
						// recolour happens per tick.
						if (Color_Change_Check == false && Level_Upgrade < 10 && Game_Statistic.User_Click >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Gold >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						if (Color_Change_Check == true && Game_Statistic.User_Click < Need_Lvl_Upgrade 
						|| Color_Change_Check == true && Game_Statistic.Value_Gold < Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}	
						if (Level_Upgrade == 10)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
					}
					else if (Number_Upgrade == 13)
					{
						// Slot 13 is gated on buildings owned, is paid in gold and caps at 20.
						if (Color_Change_Check == false && Level_Upgrade < 20 && Game_Statistic.Building_Own >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Gold >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						if (Color_Change_Check == true && Game_Statistic.Building_Own < Need_Lvl_Upgrade 
						|| Color_Change_Check == true && Game_Statistic.Value_Gold < Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}	
						if (Level_Upgrade == 20)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
					}
					else if (Number_Upgrade == 23)
					{
						// Slot 23 uses the same buildings-owned rule and cap of 20 as slot 13, but
						// is paid in crystal.
						if (Color_Change_Check == false && Level_Upgrade < 20 && Game_Statistic.Building_Own >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Crystal >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						if (Color_Change_Check == true && Game_Statistic.Building_Own < Need_Lvl_Upgrade 
						|| Color_Change_Check == true && Game_Statistic.Value_Crystal < Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}	
						if (Level_Upgrade == 20)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
						 	Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
						 	Color_Change_Check_Max = true;
						}
					}			
		}
	}



	public void CostNeedStart()
	{
		// When Game_Statistic.firstLaunch_151 is true, the level is read from ObscuredPrefs.
		// Otherwise it is read from PlayerPrefs and copied into ObscuredPrefs under the same key;
		// for example, slot 7 uses key Level_Upgrade_7 with default 0.
		if (Game_Statistic.firstLaunch_151)
		{
			Level_Upgrade = ObscuredPrefs.GetInt("Level_Upgrade_" + Number_Upgrade, 0);
		}
		else
		{
			Level_Upgrade = PlayerPrefs.GetInt("Level_Upgrade_" + Number_Upgrade, 0);
			ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
		}
		// The colours below compare against the cost and requirement of this level.
		CostNeed();
		
		// Unlike FixedUpdate, each branch here paints in both outcomes, so the slot starts with
		// colours that match its state. The affordable test still requires the latch to be false,
		// so calling this with the latch set paints the can't-build colours and clears it until
		// FixedUpdate sets it again.
		if (Color_Change_Check_Max == false)
		{
			if (Number_Upgrade <= 10)
			{
					if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
					&& Game_Statistic.Value_Gold >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else
					{
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						// Uses >= so a saved level above the cap is pulled back to 5 and written
						// to ObscuredPrefs before the max colours apply; a stored 7 becomes 5.
						if (Level_Upgrade >= 5)
						{
							Level_Upgrade = 5;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
			}
			else 
			if (Number_Upgrade == 11 || Number_Upgrade >= 14 && Number_Upgrade < 23 )
			{
				// Crystal slots 11 and 14–22, with the same start-up painting and clamp to 5.
				if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
				&& Game_Statistic.Value_Crystal >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else
					{
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						if (Level_Upgrade >= 5)
						{
							Level_Upgrade = 5;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					 		Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
			}
				else if (Number_Upgrade > 23)
				{
					// Dark-crystal slots above 23, with the same start-up painting and clamp to 5.
					if (Color_Change_Check == false && Level_Upgrade < 5 && Build.GetComponent<Build>().Level_Build >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_DarkCrystal >= Cost_Upgrade)
					{
					transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
					Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
					Color_Change_Check = true;
					}
					else
					{
						transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
            			Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
						Color_Change_Check = false;
					}

						if (Level_Upgrade >= 5)
						{
							Level_Upgrade = 5;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
				}
					else if (Number_Upgrade == 12)
					{
						if (Color_Change_Check == false && Level_Upgrade < 10 && Game_Statistic.User_Click >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Gold >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						else
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}
						
						// Cap for slot 12; a stored 12 is saved back as 10.
						if (Level_Upgrade >= 10)
						{
							Level_Upgrade = 10;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
					}
					else if (Number_Upgrade == 13)
					{
						if (Color_Change_Check == false && Level_Upgrade < 20 && Game_Statistic.Building_Own >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Gold >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						else
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}
						
						// Cap for slot 13; a stored 25 is saved back as 20.
						if (Level_Upgrade >= 20)
						{
							Level_Upgrade = 20;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
					}
					else if (Number_Upgrade == 23)
					{
						if (Color_Change_Check == false && Level_Upgrade < 20 && Game_Statistic.Building_Own >= Need_Lvl_Upgrade 
						&& Game_Statistic.Value_Crystal >= Cost_Upgrade)
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CanBuild;
							Color_Change_Check = true;
						}
						else
						{
							transform.GetComponent<SpriteRenderer>().color = Sprite_CantBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_CantBuild;
							Color_Change_Check = false;
						}
						
						// Cap for slot 23, clamped and saved the same way as slot 13.
						if (Level_Upgrade >= 20)
						{
							Level_Upgrade = 20;
							ObscuredPrefs.SetInt("Level_Upgrade_" + Number_Upgrade, Level_Upgrade);
							transform.GetComponent<SpriteRenderer>().color = Sprite_CanBuild;
							Panel.GetComponent<SpriteRenderer>().color = Ramka_Max;
					 		Color_Change_Check_Max = true;
						}
					}
		}
		
		// Set even when the cap was reached, because this line is outside the max-latch check.
		Text_Upgrade.GetComponent<TextMesh>().text = "" + Level_Upgrade;
	}
	
	/// <summary>
	/// Fills Cost_Upgrade and Need_Lvl_Upgrade for the next level only while Level_Upgrade is below
	/// its slot's cap; at or above the cap both keep their previous values. Any caller that changes
	/// Level_Upgrade needs to call this again to refresh them.
	/// </summary>
	public void CostNeed()
	{
		// The third clause excludes 12, 13 and 23, which leaves every other slot with a cap of 5;
		// for example, slot 12 passes at level 9 but not at level 10.
		if (Number_Upgrade == 13 && Level_Upgrade < 20 || Number_Upgrade == 23 && Level_Upgrade < 20 
		|| (Number_Upgrade < 12 || Number_Upgrade >= 14) && (Number_Upgrade < 23 || Number_Upgrade > 23) && Level_Upgrade < 5
		|| Number_Upgrade == 12 && Level_Upgrade < 10)
		{
			Cost_Upgrade = Convert.ToDouble(Cost_Upgrage_Massiv[Level_Upgrade]);
			Need_Lvl_Upgrade = Need_Lvl_ToUpgrade_Massiv[Level_Upgrade];
		}
	}
}
