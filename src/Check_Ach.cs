/*
 * Unlocks in-game achievements on a timer and reports them to the platform social service. Update
 * counts down a timer and, about every two seconds, walks the Achievements array. Each entry whose
 * Achievements component still has Lock_ at 1 is tested against a condition chosen by its array
 * index. The conditions read Game_Statistic's static counters, or the Build and Research
 * components on objects held by the Game_Statistic instance on this same GameObject. A passing
 * entry is reported, set to Lock_ 0, saved through ObscuredPrefs and shown through Achievement_Get
 * and Achiev_Anim. CheckGooglePlay is a separate pass that sends the reports again for the
 * conditions that hold, without reading or changing any lock, saved value or visual.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Both methods fetch Game_Statistic with GetComponent on this object, so the two components must
/// share a GameObject. The condition tied to each index is fixed in Update, so the Inspector order
/// of the Achievements array is the tier numbering that the branches depend on.
/// </summary>
public class Check_Ach : MonoBehaviour {
	/// <summary>
	/// Index i picks the condition in Update and also forms the save key "Achievement_" + i.
	/// Reordering the entries therefore changes both the condition and the saved slot that each
	/// object gets. Every element needs an Achievements component and a SpriteRenderer, because
	/// both are read for each entry on each pass.
	/// </summary>
	public GameObject[] Achievements;
	/// <summary>
	/// Receives the sprite of the entry unlocked most recently, through its SpriteRenderer. Nothing
	/// else in this class changes it.
	/// </summary>
	public GameObject Achievement_Get;
	/// <summary>
	/// Its legacy animation is asked to play the clip named "Achievement" on every unlock, so it
	/// needs an Animation component that holds a clip under that name.
	/// </summary>
	public GameObject Achiev_Anim;
	/// <summary>
	/// Holds the component of the entry currently being checked. It is reassigned for every index
	/// on every pass, so its value between passes means nothing.
	/// </summary>
	private Achievements ac;
	/// <summary>
	/// Set false for each entry before the branch chain and set true by whichever branch finds its
	/// condition met. It alone decides whether the unlock steps at the end of the loop body run for
	/// that entry.
	/// </summary>
	private bool canWork;
	/// <summary>
	/// Seconds left until the next check. Starting at 1 puts the first pass about one second after
	/// updates begin. Each later pass follows about two seconds after the one before, because the
	/// timer is then reset to 2.
	/// </summary>
	private float Timer = 1;
	// Update is called once per frame
	void Update () {
		// The timer is set back to 2 in the same frame in which it reaches zero, so it never stays
		// negative and this guard holds on every frame.
		if (Timer >= 0f) {
			// Counting down by Time.deltaTime ties the interval to elapsed time rather than to
			// frame count. At 60 frames a second, a Timer of 2 takes about 120 frames to run out.
			Timer -= Time.deltaTime;
			// A frame that overshoots zero still fires. For example, 0.01 minus a deltaTime of
			// 0.016 gives -0.006, which passes. The overshoot is discarded because Timer is set to
			// 2 rather than increased by 2, so passes drift slightly later than exact two-second
			// steps.
			if (Timer <= 0f){
				// Fetched once per pass and used only by the building, research and all-buildings
				// branches. The gold, click, crystal, combo and time branches read static members
				// of Game_Statistic directly.
				Game_Statistic Get_Script = GetComponent<Game_Statistic>();
				// The reset happens before the loop. If anything in the loop throws, the next
				// attempt still waits the full two seconds.
				Timer = 2f;
				// Visits every entry in index order; i <= Length - 1 is equivalent to i < Length.
				// An empty array skips the loop, and an entry at index 160 or above finds no
				// matching branch below.
				for (int i = 0; i <= Achievements.Length - 1; i++){
					// Each entry carries its own lock flag and unlock colour in this component,
					// read below as Lock_ and Unlock.
					ac = Achievements[i].GetComponent<Achievements>();
					// Cleared for every entry, so a true left over from the previous index cannot
					// unlock this one.
					canWork = false;
					// Only entries still locked are tested. Once an unlock sets Lock_ to 0 below,
					// the entry is skipped on every later pass. This keeps the report, save, tint
					// and animation to one per unlock, even though the condition stays true.
					if (ac.Lock_ == 1){
						if (i == 0){
							// Indices 0 to 14 test Value_Gold against powers of ten from 10 up to
							// 10^15, and index 15 uses 3 * 10^15. Several tiers can pass in one
							// pass. With Value_Gold at 2500, indices 0, 1 and 2 all unlock
							// together if all three are still locked.
							if (Game_Statistic.Value_Gold >= 10){
								canWork = true;
								// ReportProgress with 100.0 marks the achievement as fully
								// complete on the active social platform. The callback ignores its
								// success flag, so a failed report is not retried here, and the
								// local unlock further down goes ahead regardless.
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_COINS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 1){
							// Second gold tier, at 100. If index 0 is already unlocked it is
							// skipped, and only this tier's own condition matters.
							if (Game_Statistic.Value_Gold >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_COINS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 2){
							// At 1000 gold. Each gold tier is independent, so a later tier can
							// unlock while an earlier one is still locked only if the earlier
							// one's condition fails, which cannot happen here because the
							// thresholds rise.
							if (Game_Statistic.Value_Gold >= 1000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_COINS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 3){
							if (Game_Statistic.Value_Gold >= 10000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_COINS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 4){
							// Fifth gold tier, at 10^5. All of the gold thresholds up to index 8
							// fit in an int literal.
							if (Game_Statistic.Value_Gold >= 100000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_ORE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 5){
							if (Game_Statistic.Value_Gold >= 1000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_ORE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 6){
							if (Game_Statistic.Value_Gold >= 10000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_ORE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 7){
							if (Game_Statistic.Value_Gold >= 100000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_WHITE_ORE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 8){
							// 1000000000 is the last gold threshold that fits in an int.
							if (Game_Statistic.Value_Gold >= 1000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 9){
							// From this tier on, the gold literals are larger than int.MaxValue
							// and compile as long constants. Value_Gold's own type then decides
							// how the comparison is carried out.
							if (Game_Statistic.Value_Gold >= 10000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 10){
							if (Game_Statistic.Value_Gold >= 100000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 11){
							if (Game_Statistic.Value_Gold >= 1000000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PLATINUM_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 12){
							if (Game_Statistic.Value_Gold >= 10000000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 13){
							// 10^14. The gold series keeps multiplying by ten per tier up to index
							// 14.
							if (Game_Statistic.Value_Gold >= 100000000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_DIVINE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 14){
							if (Game_Statistic.Value_Gold >= 1000000000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_UNKNOW_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 15){
							// The last gold tier breaks the powers-of-ten pattern:
							// 3000000000000000 is three times the threshold of index 14 rather
							// than ten times.
							if (Game_Statistic.Value_Gold >= 3000000000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PERFECT_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 16){
							// Indices 16 to 27 test Gold_Growt_Sec, starting at 10 and multiplying
							// by ten per tier. The exception is index 26 at 5 * 10^10, which sits
							// between the 10^10 tier at index 25 and the 10^11 tier at index 27.
							if (Game_Statistic.Gold_Growt_Sec >= 10){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_COINS_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 17){
							if (Game_Statistic.Gold_Growt_Sec >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_COINS_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 18){
							// Third per-second tier, at 1000. The same value passes indices 16 and
							// 17 as well.
							if (Game_Statistic.Gold_Growt_Sec >= 1000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_ORE_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 19){
							if (Game_Statistic.Gold_Growt_Sec >= 10000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_OLD_STONE_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 20){
							if (Game_Statistic.Gold_Growt_Sec >= 100000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_ORE_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 21){
							// 10^6 per second. The literals here still fit in int; from index 24
							// onward they do not.
							if (Game_Statistic.Gold_Growt_Sec >= 1000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_OLD_SILVER_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 22){
							if (Game_Statistic.Gold_Growt_Sec >= 10000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_ORE_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 23){
							if (Game_Statistic.Gold_Growt_Sec >= 100000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_OLD_GOLD_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 24){
							if (Game_Statistic.Gold_Growt_Sec >= 1000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PLATINUM_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 25){
							// 10^10 is the first per-second literal above the int range, so it is
							// a long constant, like the large gold thresholds.
							if (Game_Statistic.Gold_Growt_Sec >= 10000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_OLD_PLATINUM_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 26){
							// 5 * 10^10 per second, a half step before the 10^11 tier at index 27.
							// A value of 7 * 10^10 passes this tier and index 25 but not index 27.
							if (Game_Statistic.Gold_Growt_Sec >= 50000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_ORE_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 27){
							// Highest per-second tier, 10^11.
							if (Game_Statistic.Gold_Growt_Sec >= 100000000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_OLD_MAGIC_SEC", 100.0f, (bool success) => {});
							}
						}
						else if (i == 28){
							// Indices 28 to 33 test User_Click at 1000, 10000, 50000, 100000,
							// 500000 and 1000000. With 60000 clicks, indices 28, 29 and 30 pass.
							if (Game_Statistic.User_Click >= 1000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_STONE_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 29){
							if (Game_Statistic.User_Click >= 10000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 30){
							// 50000 clicks, a factor of five above the previous tier instead of
							// ten.
							if (Game_Statistic.User_Click >= 50000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 31){
							if (Game_Statistic.User_Click >= 100000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 32){
							if (Game_Statistic.User_Click >= 500000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 33){
							// Highest click tier, one million.
							if (Game_Statistic.User_Click >= 1000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_CLICK", 100.0f, (bool success) => {});
							}
						}
						else if (i == 34){
							// Index 34 needs every one of Build_1 to Build_24 at a level above
							// zero. The && chain stops at the first one at level 0, so with
							// Build_3 at level 0 the components of Build_4 to Build_24 are not
							// looked up on that pass.
							if (Get_Script.Build_1.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_2.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_3.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_4.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_5.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_6.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_7.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_8.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_9.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_10.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_11.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_12.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_13.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_14.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_15.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_16.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_17.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_18.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_19.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_20.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_21.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_22.GetComponent<Build>().Level_Build > 0
							    && Get_Script.Build_23.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_24.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								// Reported as a single completion once all twenty-four buildings
								// are above level 0. Raising any building's level further has no
								// effect on this tier.
								Social.ReportProgress("ACHIEVEMENT_ID_ALL_BUILDINGS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 35){
							// Indices 35 to 37 test Building_Own at 100, 400 and 800, a separate
							// counter from the per-building levels checked elsewhere.
							if (Game_Statistic.Building_Own >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_MINES", 100.0f, (bool success) => {});
							}
						}
						else if (i == 36){
							if (Game_Statistic.Building_Own >= 400){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SILVER_MINES", 100.0f, (bool success) => {});
							}
						}
						else if (i == 37){
							// Top Building_Own tier, 800.
							if (Game_Statistic.Building_Own >= 800){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_MINES", 100.0f, (bool success) => {});
							}
						}
						else if (i == 38){
							// Indices 38 to 41 track Build_1's level: above 0, then at least 50,
							// 100 and 200. Build_1 and Build_2 have these four tiers, Build_3 to
							// Build_5 have three ending at 120, and the remaining buildings have
							// three ending at 100.
							if (Get_Script.Build_1.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIRST_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 39){
							// A building that jumps straight to level 50 unlocks this tier and the
							// above-zero tier in the same pass, if both are still locked.
							if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIRST_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 40){
							if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIRST_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 41){
							// Fourth tier for Build_1, at level 200. Only Build_1 and Build_2 have
							// a tier this high.
							if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 200){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIRST_WIGHT_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 42){
							// Indices 42 to 45 repeat Build_1's four thresholds for Build_2: above
							// 0, 50, 100 and 200.
							if (Get_Script.Build_2.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SECOND_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 43){
							if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SECOND_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 44){
							if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SECOND_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 45){
							// Build_2's level-200 tier, the last of its four.
							if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 200){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SECOND_WIGHT_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 46){
							// Indices 46 to 48 cover Build_3 with three tiers: above 0, 50 and
							// 120.
							if (Get_Script.Build_3.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRD_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 47){
							if (Get_Script.Build_3.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRD_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 48){
							// This top tier is 120 rather than the 100 used by most buildings. A
							// level of 110 unlocks indices 46 and 47 but leaves 48 locked.
							if (Get_Script.Build_3.GetComponent<Build>().Level_Build >= 120){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRD_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 49){
							// Indices 49 to 51 cover Build_4, with the same 0, 50 and 120
							// thresholds as Build_3.
							if (Get_Script.Build_4.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 50){
							if (Get_Script.Build_4.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 51){
							// Build_4's top tier at 120.
							if (Get_Script.Build_4.GetComponent<Build>().Level_Build >= 120){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 52){
							// Indices 52 to 54 cover Build_5, again with thresholds 0, 50 and 120.
							if (Get_Script.Build_5.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 53){
							if (Get_Script.Build_5.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 54){
							// Build_5's top tier at 120. Build_5 is the last building whose third
							// tier uses 120.
							if (Get_Script.Build_5.GetComponent<Build>().Level_Build >= 120){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 55){
							// Indices 55 to 57 cover Build_6 and return to the 0, 50 and 100
							// pattern that the later buildings follow.
							if (Get_Script.Build_6.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 56){
							if (Get_Script.Build_6.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 57){
							if (Get_Script.Build_6.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 58){
							// Indices 58 to 60 cover Build_7 with thresholds 0, 50 and 100.
							if (Get_Script.Build_7.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 59){
							if (Get_Script.Build_7.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 60){
							if (Get_Script.Build_7.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 61){
							// Indices 61 to 63 cover Build_8 with thresholds 0, 50 and 100.
							if (Get_Script.Build_8.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 62){
							if (Get_Script.Build_8.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 63){
							if (Get_Script.Build_8.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 64){
							// Indices 64 to 66 cover Build_9 with thresholds 0, 50 and 100.
							if (Get_Script.Build_9.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINE_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 65){
							if (Get_Script.Build_9.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINE_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 66){
							if (Get_Script.Build_9.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINE_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 67){
							// Indices 67 to 69 cover Build_10. After this block the index order
							// switches to upgrade tiers before Build_11 continues.
							if (Get_Script.Build_10.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TEN_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 68){
							if (Get_Script.Build_10.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TEN_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 69){
							if (Get_Script.Build_10.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TEN_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 70){
							// Indices 70 to 72 test Purchase_Upgrade at 10, 30 and 60. The same
							// counter gets a fourth tier, at 75, under index 97.
							if (Game_Statistic.Purchase_Upgrade >= 10){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_GOLD", 100.0f, (bool success) => {});
							}
						}
						else if (i == 71){
							if (Game_Statistic.Purchase_Upgrade >= 30){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_SILVER", 100.0f, (bool success) => {});
							}
						}
						else if (i == 72){
							if (Game_Statistic.Purchase_Upgrade >= 60){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_BRONZE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 73){
							// Build_11's tiers sit at indices 73 to 75. The building tiers are not
							// contiguous in the index order: Build_12 to Build_14 follow at 88 to
							// 96, Build_15 to Build_17 at 118 to 126, Build_18 to Build_20 at 130
							// to 138, and Build_21 to Build_24 at 143 to 154.
							if (Get_Script.Build_11.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 74){
							if (Get_Script.Build_11.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 75){
							if (Get_Script.Build_11.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 76){ 
							// Indices 76 to 79 test Value_Crystal at 1, 10, 100 and 1000. The
							// series continues with powers of ten from 10^4 to 10^8 at indices 98
							// to 102.
							if (Game_Statistic.Value_Crystal >= 1){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_STONE_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 77){
							if (Game_Statistic.Value_Crystal >= 10){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ITRON_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 78){
							if (Game_Statistic.Value_Crystal >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GOLD_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 79){
							// Crystal tier at 1000. The next crystal tier is not at 80 but at 98.
							if (Game_Statistic.Value_Crystal >= 1000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 80){
							// Indices 80 to 83 do not report completion. Each adds one step to the
							// same incremental platform achievement. A Max_Combo of 3200 passes
							// 80, 81 and 82 in one pass and adds three steps.
							if (Game_Statistic.Max_Combo >= 500){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_FIRST_COMBO", 1, (bool success) => {});
							}
						}
						else if (i == 81){
							// The cast requires Social.Active to be a GooglePlayGames
							// PlayGamesPlatform. Under any other active platform it throws
							// InvalidCastException, which ends this Update call partway through
							// the loop. The timer has already been reset to 2.
							if (Game_Statistic.Max_Combo >= 1500){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_FIRST_COMBO", 1, (bool success) => {});
							}
						}
						else if (i == 82){
							// Each combo tier locks itself after its increment. While its Lock_
							// stays 0, each of the four tiers contributes its single step only
							// once.
							if (Game_Statistic.Max_Combo >= 3000){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_FIRST_COMBO", 1, (bool success) => {});
							}
						}
						else if (i == 83){
							// Fourth one-step combo tier, at 5000. Index 117 continues this series
							// with five steps at 10000.
							if (Game_Statistic.Max_Combo >= 5000){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_FIRST_COMBO", 1, (bool success) => {});
							}
						}
						else if (i == 84){
							// Indices 84 to 87 and 142 add steps to one shared play-time
							// achievement. Index 84 reads only time_in_hour, needing 5. Indices 85
							// and 86 read only time_in_day, needing 1 and 2.
							if (Game_Statistic.time_in_hour >= 5){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_TIMER", 1, (bool success) => {});
							}
						}
						else if (i == 85){
							// One step once time_in_day reaches 1, whatever time_in_hour holds.
							if (Game_Statistic.time_in_day >= 1){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_TIMER", 1, (bool success) => {});
							}
						}
						else if (i == 86){
							// One more step at two days. Reaching two days at once with both tiers
							// locked adds two steps in one pass, one from this tier and one from
							// index 85.
							if (Game_Statistic.time_in_day >= 2){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_TIMER", 1, (bool success) => {});
							}
						}
						else if (i == 87){
							// Needs four days and four hours in all. For example, time_in_day 5
							// with time_in_hour 2 meets this tier, and so do 4 and 4.
							if (Game_Statistic.time_in_day > 4 || Game_Statistic.time_in_day == 4 && Game_Statistic.time_in_hour >= 4){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_TIMER", 1, (bool success) => {});
							}
						}
						else if (i == 88){
							// Indices 88 to 90 cover Build_12 with thresholds 0, 50 and 100.
							if (Get_Script.Build_12.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 89){
							if (Get_Script.Build_12.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 90){
							if (Get_Script.Build_12.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 91){
							// Indices 91 to 93 cover Build_13 with thresholds 0, 50 and 100.
							if (Get_Script.Build_13.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 92){
							if (Get_Script.Build_13.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 93){
							if (Get_Script.Build_13.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 94){
							// Indices 94 to 96 cover Build_14 with thresholds 0, 50 and 100.
							if (Get_Script.Build_14.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 95){
							if (Get_Script.Build_14.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 96){
							if (Get_Script.Build_14.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 97){
							// Index 97 is the fourth Purchase_Upgrade tier, at 75, placed apart
							// from the first three at indices 70 to 72.
							if (Game_Statistic.Purchase_Upgrade >= 75){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MASTER_HAMMER", 100.0f, (bool success) => {});
							}
						}
						else if (i == 98){
							// Indices 98 to 102 continue the crystal series at 10^4, 10^5, 10^6,
							// 10^7 and 10^8. All of these values fit in int.
							if (Game_Statistic.Value_Crystal >= 10000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 99){
							if (Game_Statistic.Value_Crystal >= 100000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MISTERIAOUS_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 100){
							if (Game_Statistic.Value_Crystal >= 1000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_UNKNOW_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 101){
							if (Game_Statistic.Value_Crystal >= 10000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PERFECT_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 102){
							// Highest crystal tier, 10^8.
							if (Game_Statistic.Value_Crystal >= 100000000){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MONNEY_BOX", 100.0f, (bool success) => {});
							}
						}
						else if (i == 103){
							// Indices 103 to 116 need Research_1 to Research_14 at a CurrentLevel
							// of exactly 4. The test is equality, so a level of 3 fails, and so
							// would any level other than 4. Research_15 to Research_17 follow at
							// 127 to 129, Research_18 to Research_20 at 139 to 141, and
							// Research_21 to Research_24 at 155 to 158.
							if (Get_Script.Research_1.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_MINING", 100.0f, (bool success) => {});
							}
						}
						else if (i == 104){
							if (Get_Script.Research_2.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_METALLURGY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 105){
							if (Get_Script.Research_3.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_AGRICULTURE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 106){
							if (Get_Script.Research_4.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GEOLOGY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 107){
							// Research_5 at level 4. Each research tier reads one component and
							// unlocks one achievement.
							if (Get_Script.Research_5.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BAKERY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 108){
							if (Get_Script.Research_6.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_POTTERY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 109){
							if (Get_Script.Research_7.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_BLACKSMITH", 100.0f, (bool success) => {});
							}
						}
						else if (i == 110){
							if (Get_Script.Research_8.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_CARPENTRY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 111){
							if (Get_Script.Research_9.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FAIENCE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 112){
							// Research_10 at level 4. As with the buildings, the research
							// components are looked up on every pass while the tier is locked.
							if (Get_Script.Research_10.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_INTERNATIONAL_TRADE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 113){
							if (Get_Script.Research_11.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_INT_FINANC_MARKETS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 114){
							if (Get_Script.Research_12.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ASTRONOMY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 115){
							if (Get_Script.Research_13.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_LANGUAGE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 116){
							// Research_14 is the last research tier in this first block of
							// fourteen.
							if (Get_Script.Research_14.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GLASSBLOWING", 100.0f, (bool success) => {});
							}
						}
						else if (i == 117){
							// Index 117 adds five steps at once to the combo achievement that
							// indices 80 to 83 advance one step at a time. Once all five combo
							// tiers have unlocked, they have added nine steps in total.
							if (Game_Statistic.Max_Combo >= 10000){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_FIRST_COMBO", 5, (bool success) => {});
							}
						}
						else if (i == 118){
							// Indices 118 to 120 cover Build_15 with thresholds 0, 50 and 100.
							if (Get_Script.Build_15.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 119){
							if (Get_Script.Build_15.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 120){
							if (Get_Script.Build_15.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 121){
							// Indices 121 to 123 cover Build_16 with thresholds 0, 50 and 100.
							if (Get_Script.Build_16.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 122){
							if (Get_Script.Build_16.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 123){
							if (Get_Script.Build_16.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 124){
							// Indices 124 to 126 cover Build_17 with thresholds 0, 50 and 100.
							if (Get_Script.Build_17.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 125){
							if (Get_Script.Build_17.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 126){
							if (Get_Script.Build_17.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 127){
							// Indices 127 to 129 check Research_15 to Research_17 for a
							// CurrentLevel of exactly 4.
							if (Get_Script.Research_15.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FOLK_REMEDIES", 100.0f, (bool success) => {});
							}
						}
						else if (i == 128){
							if (Get_Script.Research_16.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ASTROLOGY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 129){
							if (Get_Script.Research_17.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ALCHEMY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 130){
							// Indices 130 to 132 cover Build_18 with thresholds 0, 50 and 100.
							if (Get_Script.Build_18.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 131){
							if (Get_Script.Build_18.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 132){
							if (Get_Script.Build_18.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 133){
							// Indices 133 to 135 cover Build_19 with thresholds 0, 50 and 100.
							if (Get_Script.Build_19.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 134){
							if (Get_Script.Build_19.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 135){
							if (Get_Script.Build_19.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 136){
							// Indices 136 to 138 cover Build_20 with thresholds 0, 50 and 100.
							if (Get_Script.Build_20.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 137){
							if (Get_Script.Build_20.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 138){
							if (Get_Script.Build_20.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 139){
							// Indices 139 to 141 check Research_18 to Research_20 for a
							// CurrentLevel of exactly 4.
							if (Get_Script.Research_18.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_CHEMISTRY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 140){
							if (Get_Script.Research_19.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_PHYSICS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 141){
							if (Get_Script.Research_20.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_FRONETMATICS", 100.0f, (bool success) => {});
							}
						}
						else if (i == 142){
							// This tier adds five steps to the shared play-time achievement, and
							// it needs eight days and eight hours in all.
							if (Game_Statistic.time_in_day > 8 || Game_Statistic.time_in_day == 8 && Game_Statistic.time_in_hour >= 8){
								canWork = true;
								((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
									"ACHIEVEMENT_ID_TIMER", 5, (bool success) => {});
							}
						}
						else if (i == 143){
							// Indices 143 to 145 cover Build_21 with thresholds 0, 50 and 100.
							if (Get_Script.Build_21.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 144){
							if (Get_Script.Build_21.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 145){
							if (Get_Script.Build_21.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 146){
							// Indices 146 to 148 cover Build_22 with thresholds 0, 50 and 100.
							if (Get_Script.Build_22.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 147){
							if (Get_Script.Build_22.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 148){
							if (Get_Script.Build_22.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 149){
							// Indices 149 to 151 cover Build_23 with thresholds 0, 50 and 100.
							if (Get_Script.Build_23.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 150){
							if (Get_Script.Build_23.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 151){
							if (Get_Script.Build_23.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 152){
							// Indices 152 to 154 cover Build_24, the last building, with
							// thresholds 0, 50 and 100.
							if (Get_Script.Build_24.GetComponent<Build>().Level_Build > 0){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_STONE_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 153){
							if (Get_Script.Build_24.GetComponent<Build>().Level_Build >= 50){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_ITRON_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 154){
							if (Get_Script.Build_24.GetComponent<Build>().Level_Build >= 100){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_GOLD_MINE", 100.0f, (bool success) => {});
							}
						}
						else if (i == 155){
							// Indices 155 to 158 check Research_21 to Research_24 for a
							// CurrentLevel of exactly 4.
							if (Get_Script.Research_21.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_NUMEROLOGY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 156){
							if (Get_Script.Research_22.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_GEOMETRY", 100.0f, (bool success) => {});
							}
						}
						else if (i == 157){
							if (Get_Script.Research_23.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_ALGEBRA", 100.0f, (bool success) => {});
							}
						}
						else if (i == 158){
							if (Get_Script.Research_24.GetComponent<Research>().CurrentLevel == 4){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_CALCULATION", 100.0f, (bool success) => {});
							}
						}
						else if (i == 159){
							// Index 159 is the last tier with a condition. It passes only while
							// Tournament equals exactly 1, so a value of 2 does not pass.
							if (Game_Statistic.Tournament == 1){
								canWork = true;
								Social.ReportProgress("ACHIEVEMENT_ID_TRAINING_CAMP", 100.0f, (bool success) => {});
							}
						}

						// Runs for each entry that passed on this pass. Several unlocks in one
						// pass are handled one after another in index order, within the same
						// frame.
						if (canWork){
							// Setting Lock_ to 0 is what makes the check near the top of the loop
							// skip this entry on every later pass.
							ac.Lock_ = 0;
							// Saves the unlock under a key built from the index, for example
							// "Achievement_34" for the all-buildings tier. The stored 0 matches
							// the Lock_ value just set, which is why reordering the array also
							// moves saved unlocks onto different entries.
							ObscuredPrefs.SetInt("Achievement_"+i, 0);
							// Tints the entry's own sprite with the colour held in its
							// Achievements component's Unlock field, so locked and unlocked
							// entries can look different.
							Achievements[i].GetComponent<SpriteRenderer>().color = ac.Unlock;
							// Copies the unlocked entry's sprite to the popup object. When two
							// entries unlock in one pass, the higher index writes last, so its
							// sprite is the one left showing.
							Achievement_Get.GetComponent<SpriteRenderer>().sprite = Achievements[i].GetComponent<SpriteRenderer>().sprite;
							// Starts the popup animation through the legacy Animation component on
							// Achiev_Anim. Each unlock in a pass calls this again.
							Achiev_Anim.animation.Play("Achievement");
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Sends the platform reports again for the tiers whose conditions hold right now. It tests no
	/// Lock_, saves nothing and shows nothing, so it can run at any time without affecting the
	/// local unlock state. Calling it twice resends the same completions.
	/// </summary>
	public void CheckGooglePlay (){
		// The same GetComponent lookup as in Update. The building and research tests below read
		// Build_1 to Build_24 and Research_1 to Research_24 through it.
		Game_Statistic Get_Script = GetComponent<Game_Statistic>();
		// The tests here are independent ifs rather than an index chain, so one call reports every
		// tier whose test holds. Value_Gold at 150000 sends the first five gold reports in one
		// call.
		if (Game_Statistic.Value_Gold >= 10){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_COINS", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_COINS", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 1000){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_COINS", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 10000){
			Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_COINS", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 100000){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_ORE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 1000000){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_ORE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 10000000){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_ORE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 100000000){
			Social.ReportProgress("ACHIEVEMENT_ID_WHITE_ORE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 1000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 10000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 100000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 1000000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_PLATINUM_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 10000000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 100000000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_DIVINE_MINE", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Gold >= 1000000000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_UNKNOW_MINE", 100.0f, (bool success) => {});
		}
		// The 3 * 10^15 gold tier, as in Update.
		if (Game_Statistic.Value_Gold >= 3000000000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_PERFECT_MINE", 100.0f, (bool success) => {});
		}
		// Per-second tiers follow the same thresholds as indices 16 to 27, including the 5 * 10^10
		// step.
		if (Game_Statistic.Gold_Growt_Sec >= 10){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_COINS_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_COINS_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 1000){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_ORE_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 10000){
			Social.ReportProgress("ACHIEVEMENT_ID_OLD_STONE_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 100000){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_ORE_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 1000000){
			Social.ReportProgress("ACHIEVEMENT_ID_OLD_SILVER_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 10000000){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_ORE_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 100000000){
			Social.ReportProgress("ACHIEVEMENT_ID_OLD_GOLD_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 1000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_PLATINUM_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 10000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_OLD_PLATINUM_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 50000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_ORE_SEC", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Gold_Growt_Sec >= 100000000000){
			Social.ReportProgress("ACHIEVEMENT_ID_OLD_MAGIC_SEC", 100.0f, (bool success) => {});
		}
		// Click tiers at 1000, 10000, 50000, 100000, 500000 and one million, the same as indices
		// 28 to 33.
		if (Game_Statistic.User_Click >= 1000){
			Social.ReportProgress("ACHIEVEMENT_ID_STONE_CLICK", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.User_Click >= 10000){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_CLICK", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.User_Click >= 50000){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_CLICK", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.User_Click >= 100000){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_CLICK", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.User_Click >= 500000){
			Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_CLICK", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.User_Click >= 1000000){
			Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_CLICK", 100.0f, (bool success) => {});
		}
		// The same twenty-four-building test as index 34. The chain stops at the first building at
		// level 0.
		if (Get_Script.Build_1.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_2.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_3.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_4.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_5.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_6.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_7.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_8.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_9.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_10.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_11.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_12.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_13.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_14.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_15.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_16.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_17.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_18.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_19.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_20.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_21.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_22.GetComponent<Build>().Level_Build > 0
		    && Get_Script.Build_23.GetComponent<Build>().Level_Build > 0 && Get_Script.Build_24.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_ALL_BUILDINGS", 100.0f, (bool success) => {});
		}
		// Building_Own tiers at 100, 400 and 800, as in Update.
		if (Game_Statistic.Building_Own >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_BRONZE_MINES", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Building_Own >= 400){
			Social.ReportProgress("ACHIEVEMENT_ID_SILVER_MINES", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Building_Own >= 800){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_MINES", 100.0f, (bool success) => {});
		}
		// Per-building tiers use the same thresholds as Update, including the level-200 tiers for
		// Build_1 and Build_2.
		if (Get_Script.Build_1.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_FIRST_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_FIRST_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_FIRST_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_1.GetComponent<Build>().Level_Build >= 200){
			Social.ReportProgress("ACHIEVEMENT_ID_FIRST_WIGHT_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_2.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_SECOND_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_SECOND_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SECOND_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_2.GetComponent<Build>().Level_Build >= 200){
			Social.ReportProgress("ACHIEVEMENT_ID_SECOND_WIGHT_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_3.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRD_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_3.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRD_ITRON_MINE", 100.0f, (bool success) => {});
		}
		// Build_3 to Build_5 keep 120 as their top tier here too, matching indices 48, 51 and 54.
		if (Get_Script.Build_3.GetComponent<Build>().Level_Build >= 120){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRD_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_4.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_4.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_4.GetComponent<Build>().Level_Build >= 120){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_5.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_5.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_5.GetComponent<Build>().Level_Build >= 120){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_6.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_6.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_6.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_7.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_7.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_7.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVEN_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_8.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_8.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_8.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHT_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_9.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_NINE_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_9.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_NINE_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_9.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_NINE_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_10.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_TEN_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_10.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_TEN_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_10.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_TEN_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// Upgrade tiers at 10, 30 and 60, with the 75 tier further down, in the same order as in
		// Update.
		if (Game_Statistic.Purchase_Upgrade >= 10){
			Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_GOLD", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Purchase_Upgrade >= 30){
			Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_SILVER", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Purchase_Upgrade >= 60){
			Social.ReportProgress("ACHIEVEMENT_ID_PACK_TOOL_BRONZE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_11.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_11.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_11.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_ELEVENTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// Crystal tiers at 1, 10, 100 and 1000, continued below at 10^4 to 10^8.
		if (Game_Statistic.Value_Crystal >= 1){
			Social.ReportProgress("ACHIEVEMENT_ID_STONE_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 10){
			Social.ReportProgress("ACHIEVEMENT_ID_ITRON_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_GOLD_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 1000){
			Social.ReportProgress("ACHIEVEMENT_ID_WIGHT_BOX", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_12.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_12.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_12.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_TWELVE_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_13.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_13.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_13.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_THIRTEEN_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_14.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_14.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_14.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_FOURTEEN_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// The fourth Purchase_Upgrade tier, at 75.
		if (Game_Statistic.Purchase_Upgrade >= 75){
			Social.ReportProgress("ACHIEVEMENT_ID_MASTER_HAMMER", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 10000){
			Social.ReportProgress("ACHIEVEMENT_ID_MAGIC_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 100000){
			Social.ReportProgress("ACHIEVEMENT_ID_MISTERIAOUS_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 1000000){
			Social.ReportProgress("ACHIEVEMENT_ID_UNKNOW_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 10000000){
			Social.ReportProgress("ACHIEVEMENT_ID_PERFECT_BOX", 100.0f, (bool success) => {});
		}
		if (Game_Statistic.Value_Crystal >= 100000000){
			Social.ReportProgress("ACHIEVEMENT_ID_MONNEY_BOX", 100.0f, (bool success) => {});
		}
		// Research tiers need a CurrentLevel of exactly 4, as in Update.
		if (Get_Script.Research_1.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_MINING", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_2.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_METALLURGY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_3.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_AGRICULTURE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_4.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_GEOLOGY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_5.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_BAKERY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_6.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_POTTERY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_7.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_BLACKSMITH", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_8.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_CARPENTRY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_9.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_FAIENCE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_10.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_INTERNATIONAL_TRADE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_11.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_INT_FINANC_MARKETS", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_12.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_ASTRONOMY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_13.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_LANGUAGE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_14.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_GLASSBLOWING", 100.0f, (bool success) => {});
		}
		// This is the only combo increment sent from this method. Nothing records that it was
		// sent, so each call made while Max_Combo is at least 10000 adds five more steps to the
		// incremental achievement. The same cast to PlayGamesPlatform applies as in Update.
		if (Game_Statistic.Max_Combo >= 10000){
			((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
				"ACHIEVEMENT_ID_FIRST_COMBO", 5, (bool success) => {});
		}
		// Build_15 to Build_17 tiers, using thresholds 0, 50 and 100.
		if (Get_Script.Build_15.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_15.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_15.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_FIFTEEN_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_16.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_16.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_16.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SIXTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_17.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_17.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_17.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_SEVENTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// Research_15 to Research_17 at exactly level 4.
		if (Get_Script.Research_15.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_FOLK_REMEDIES", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_16.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_ASTROLOGY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_17.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_ALCHEMY", 100.0f, (bool success) => {});
		}
		// Build_18 to Build_20 tiers, using thresholds 0, 50 and 100.
		if (Get_Script.Build_18.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_18.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_18.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_EIGHTEENTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_19.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_19.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_19.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_NINETEENTH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_20.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_20.GetComponent<Build>().Level_Build >= 50){
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_20.GetComponent<Build>().Level_Build >= 100){
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTIETH_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// Research_18 to Research_20 at exactly level 4.
		if (Get_Script.Research_18.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_CHEMISTRY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_19.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_PHYSICS", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_20.GetComponent<Research>().CurrentLevel == 4){
			Social.ReportProgress("ACHIEVEMENT_ID_FRONETMATICS", 100.0f, (bool success) => {});
		}
		// The only play-time increment sent from this method. Each call for which this test holds
		// adds five more steps to the shared play-time achievement.
		if (Game_Statistic.time_in_day >= 8 && Game_Statistic.time_in_hour >= 8){
			((GooglePlayGames.PlayGamesPlatform) Social.Active).IncrementAchievement(
				"ACHIEVEMENT_ID_TIMER", 5, (bool success) => {});
		}
		// Build_21 to Build_24 tiers, using thresholds 0, 50 and 100, as at indices 143 to 154.
		if (Get_Script.Build_21.GetComponent<Build>().Level_Build > 0){
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_21.GetComponent<Build>().Level_Build >= 50){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_21.GetComponent<Build>().Level_Build >= 100){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_22.GetComponent<Build>().Level_Build > 0){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_22.GetComponent<Build>().Level_Build >= 50){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_22.GetComponent<Build>().Level_Build >= 100){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_ONE_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_23.GetComponent<Build>().Level_Build > 0){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_23.GetComponent<Build>().Level_Build >= 50){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_23.GetComponent<Build>().Level_Build >= 100){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_TWO_GOLD_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_24.GetComponent<Build>().Level_Build > 0){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_STONE_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_24.GetComponent<Build>().Level_Build >= 50){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_ITRON_MINE", 100.0f, (bool success) => {});
		}
		if (Get_Script.Build_24.GetComponent<Build>().Level_Build >= 100){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TWENTY_THREE_GOLD_MINE", 100.0f, (bool success) => {});
		}
		// Research_21 to Research_24 at exactly level 4, as at indices 155 to 158.
		if (Get_Script.Research_21.GetComponent<Research>().CurrentLevel == 4){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_NUMEROLOGY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_22.GetComponent<Research>().CurrentLevel == 4){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_GEOMETRY", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_23.GetComponent<Research>().CurrentLevel == 4){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_ALGEBRA", 100.0f, (bool success) => {});
		}
		if (Get_Script.Research_24.GetComponent<Research>().CurrentLevel == 4){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_CALCULATION", 100.0f, (bool success) => {});
		}
		// Tournament must equal exactly 1, as at index 159. This is the last report this method
		// sends.
		if (Game_Statistic.Tournament == 1){
			canWork = true;
			Social.ReportProgress("ACHIEVEMENT_ID_TRAINING_CAMP", 100.0f, (bool success) => {});	
		}
	}
}
