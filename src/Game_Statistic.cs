/*
 * Keeps the player's running economy for an idle clicker: gold, crystal and dark-crystal balances,
 * lifetime totals, play time and the timed boosts. Awake loads the state from ObscuredPrefs, or
 * from plain PlayerPrefs for older saves, and copies those values across. Start turns the stored
 * boost codes into live multipliers and UI states, and then builds the income rates. Update adds
 * income each frame, runs the countdowns and autosaves every few seconds. GrowtCheck,
 * GrowtCrystalCheck and Check_Add_Gold rebuild the rates and click labels from the buildings; most
 * of the state is static and shared with the Click component and other classes.
 */
using UnityEngine;
using System;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Detectors;

/// <summary>
/// Most fields are static, so any class can read or change the balances and boost state without a
/// reference to this instance.
/// </summary>
public class Game_Statistic : MonoBehaviour {		//статистика игрока
	
	/// <summary>
	/// When both flags are true, CheckBonusText hides every bonus text; Awake hides each single
	/// bonus text on its own.
	/// </summary>
	public static ObscuredBool bonus_for_galaxy;
	public static ObscuredBool bonus_for_fantasy;
	
	public static int Gift_Special;
	public static int Gift_Special_2;
	
	public static ObscuredInt Tournament;		//переменная для ведения рейтинга и турниров
	
	public static ObscuredDouble Value_Gold = 0;		//чему равно золото
	public static ObscuredDouble Value_Crystal = 0; 	//чему равен кристалл
	public static ObscuredDouble Value_DarkCrystal = 0; 	//чему равен темный кристалл
	
	public static ObscuredInt Painite = 0;			//чему равен краситель
	public static ObscuredBool firstLaunch_151; 	//первый запуск 1.51
	/// <summary>
	/// Grows with passive crystal income in Update and with each conversion in Crystal_Convert, so
	/// it counts all crystals gained.
	/// </summary>
	public static ObscuredDouble Crystal_Buy = 0;		//сколько куплено кров
	public static ObscuredDouble DarkCrystal_Buy = 0; 	//сколько куплено тем кров
	
	public static ObscuredInt Bonus_Hour;
	public static ObscuredInt Bonus_roulette_time;
	/// <summary>
	/// 1 means the lottery can be played; while it is 0, the countdown text is shown on panel 8.
	/// </summary>
	public static ObscuredInt Bonus_loto_active;
	
	public static ObscuredDouble Value_Combo = 0; 	//чему равен комбо
	public static ObscuredInt Max_Combo = 0; 		//максимальное комбо
	
	public static ObscuredDouble Gold_Growt_Sec = 0;	//сколько приходит золота в секунду
	public static ObscuredDouble Crystal_Growt_Sec = 0; //сколько приходит кристаллов в секунду
	
	/// <summary>
	/// Scratch accumulators for GrowtCheck and GrowtCrystalCheck. Each is 0 between calls, and
	/// GrowtCrystalCheck adds onto it without clearing it first, so it relies on that.
	/// </summary>
	public static ObscuredDouble Gold_Growt_Sec_ = 0;	
	public static ObscuredDouble Crystal_Growt_Sec_ = 0; 
	
	/// <summary>
	/// Seconds between autosaves. Save resets Timer_Save to this value, so Update saves about every
	/// 6 s.
	/// </summary>
	public static ObscuredFloat Default_Timer_Save = 6; 	//интервал сохранения
	
	public static ObscuredDouble AddGold_For_Click = 1; 	//добавлено золота за щелчок
	public static ObscuredInt User_Click = 0; 		//общее количество щелчков
	public static ObscuredDouble Total_Score = 0; 	//сколько получил золота
	public static ObscuredDouble Total_Combo = 0; 	//сколько получил комбо
	public static ObscuredInt Building_Own = 0; 		//количество улучшенных зданий
	public static ObscuredInt Purchase_Upgrade = 0; 	//количество купленных улучшений
	
	/// <summary>
	/// In memory this is 1 (off) or 2 (boost doubles both gold and crystal rates). The stored value
	/// 555 marks a permanent boost, and Start turns it into 2.
	/// </summary>
	public static ObscuredDouble Donate_Growt = 1; 	//доната улучшение
	public static ObscuredDouble Upgrade_Click = 0; 	//улучшение клика
	public static ObscuredDouble Upgrade_Growt = 1; 	//улучшение зданий за монеты
	public static ObscuredDouble Upgrade_Growt_Crystal = 1; 	//улучшение зданий за монеты
	
	public static ObscuredInt Music;
	public static ObscuredInt Sound;
	public static ObscuredBool Research_anim;
	public static ObscuredFloat Speed_Anim_Research;
	
	/// <summary>
	/// 0.3 normally and 0.6 while the time boost is active, timed or permanent.
	/// </summary>
	public static ObscuredFloat time_speed = 0.3f;
	/// <summary>
	/// Each element must carry a Build component; GrowtCheck sums Growt times Level_Build over the
	/// first array, and GrowtCrystalCheck does the same over the second.
	/// </summary>
	public GameObject[] Build_Massiv;
	public GameObject[] Build_Crystal_Massiv;
	
	/// <summary>
	/// Combo multiplier: 2 while the double-combo boost is active, otherwise 1.
	/// </summary>
	public static ObscuredInt double_combo_point = 1;
	public static ObscuredInt fingerTouch = 1;
	/// <summary>
	/// Stored boost codes read by Start. MultiTouch uses 2 for timed; TimeCombo and DoubleCombo use
	/// 1 for timed. All three use 555 for permanent, and any other value means off.
	/// </summary>
	public static ObscuredInt MultiTouch;
	
	public static ObscuredInt ScreenActive;
	public static ObscuredInt DoubleCombo;
	public static ObscuredInt TimeCombo;
	
	public static ObscuredString time_in_game;
	/// <summary>
	/// Boost timers count minutes and seconds. The seconds run 59 down to below 0, and then the
	/// minutes drop by one.
	/// </summary>
	public static ObscuredFloat time_in_sec;
	public static ObscuredFloat time_sec_multi;
	public static ObscuredFloat time_sec_double_combo;
	public static ObscuredFloat time_sec_double_time;
	public static ObscuredFloat time_sec_growt;
	public static ObscuredFloat time_in_min;
	public static ObscuredFloat time_min_multi;
	public static ObscuredFloat time_min_double_combo;
	public static ObscuredFloat time_min_double_time;
	public static ObscuredFloat time_min_growt;
	public static ObscuredFloat time_in_hour;
	public static ObscuredFloat time_in_day;
	
	public static ObscuredBool Time_Loto;
	public static ObscuredFloat need_loto_sec = 0;
	public static ObscuredFloat need_loto_min = 0;
	public static ObscuredFloat need_loto_hour = 0;
	public static ObscuredFloat need_loto_day = 0;
	
	/// <summary>
	/// True only while a timed boost counts down. Permanent boosts leave these false, so they never
	/// expire in Update.
	/// </summary>
	public static ObscuredBool Time_Multi;
	public static ObscuredBool Time_Combo;
	public static ObscuredBool Time_Time;
	public static ObscuredBool Time_Growt;
	
	//отзыв
	public static ObscuredFloat Time_otziv = 1000;
	public static ObscuredInt Timer_Otziv;
	
	public static ObscuredInt GiveFreePainite;
	public static ObscuredInt better_weapon = 0;
	public static ObscuredFloat Timer_show_Add;
	
	public GameObject Build_1,Build_2,Build_3,Build_4,Build_5,Build_6,Build_7,Build_8,Build_9,Build_10,Build_11,Build_12,Build_13,Build_14,Build_15,Build_16,Build_17,Build_18,Build_19,Build_20,Build_21,Build_22,Build_23,Build_24;
	
	public GameObject Research_1,Research_2,Research_3,Research_4,Research_5,Research_6,Research_7,Research_8,Research_9,Research_10,Research_11,Research_12,Research_13,Research_14,Research_15,Research_16,Research_17,Research_18,Research_19,Research_20,Research_21,Research_22,Research_23,Research_24;
	
	public GameObject
	Text_Growt_Sec,Text_Growt_Sec_Crystals, 
	User_Text_Growt_Crystals,
	Text_Value_Gold,Text_Value_Crystal,Text_Value_DarkCrystal,
	Text_User_Total_Score, 
	Text_User_Total_Combo,
	Text_Value_Combo,
	Text_Building_Own,
	Text_Purchase_Upgrade,
	Text_Time_in_Game,
	Text_Crystals_Purchased,
	Text_Max_Combo,
	Text_Crystal,Text_DarkCrystal,Text_Money,
	Text_Income,Text_Bonus_Fantasy,Text_Bonus_Galaxy,Text_Bonus_1,Text_Bonus_2,Text_Bonus_3,
	Otziv_Background,
	Text_Timer_Combo,Text_Timer_Multi,Text_Timer_Timer_Combo,Text_Timer_Growt;
	
	/// <summary>
	/// Cached in Awake, so Update does not look up the gold, crystal and dark-crystal labels every
	/// frame.
	/// </summary>
	private Click CL;
	private TextMesh TVG;
	private TextMesh TVC;
	private TextMesh TVDC;
	
	/// <summary>
	/// Separate writable copies of the en-US format. Start gives both a "," group separator, with 0
	/// and 1 decimals, so 1234567.8 shows as "1,234,568" and "1,234,567.8".
	/// </summary>
	NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
	NumberFormatInfo nfi_1 = new CultureInfo("en-US", false).NumberFormat;
	
	public VideoPlay VP;
	
	/// <summary>
	/// Preview results of Check_Convert and Check_DarkConvert, which leave the balances untouched.
	/// </summary>
	public ObscuredDouble crystalcheck = 0;
	public ObscuredDouble darkcrystalcheck = 0;
	/// <summary>
	/// Time left until the next autosave. Update subtracts deltaTime from it, and Save refills it.
	/// </summary>
	private ObscuredFloat Timer_Save;	
	
	
	
	
	
	
	
	
	

	/// <summary>
	/// Runs before Start. It restores bonuses and detectors, caches components, and loads the saved
	/// state. Start relies on the boost codes and timers read here.
	/// </summary>
	void Awake() {
	

		bonus_for_galaxy = ObscuredPrefs.GetBool("bonus_for_galaxy",false);
		bonus_for_fantasy = ObscuredPrefs.GetBool("bonus_for_fantasy",false);
		// Hides each bonus text whose bonus is already claimed; CheckBonusText then hides the
		// shared texts once both are claimed.
		if(bonus_for_fantasy == true) {Text_Bonus_Fantasy.SetActive(false);}
		if(bonus_for_galaxy == true) {Text_Bonus_Galaxy.SetActive(false);}
		CheckBonusText();
		
		Timer_show_Add = ObscuredPrefs.GetFloat("Timer_show_Add",0);
		Tournament = ObscuredPrefs.GetInt("Tournament",0);
		// Both detectors call methods below that quit the application as soon as tampering with
		// obscured values or a speed hack is reported.
		ObscuredCheatingDetector.StartDetection(OnObscuredTypeCheatingDetected);
		SpeedHackDetector.StartDetection(OnSpeedHackDetected, 1f, 5);
		
		firstLaunch_151 = ObscuredPrefs.GetBool("firstLaunch_151", false);

		// The three value labels need TextMesh components, and Click must be on the same
		// GameObject; otherwise Start and Update fail with null references.
		TVG = Text_Value_Gold.GetComponent<TextMesh>();
		TVC = Text_Value_Crystal.GetComponent<TextMesh>();
		TVDC = Text_Value_DarkCrystal.GetComponent<TextMesh>();
		CL = GetComponent<Click>();
		Speed_Anim_Research = 500;
		
		// Saves from this version are read through ObscuredPrefs. Older saves are read from plain
		// PlayerPrefs; Save() and the end of the old path write them to ObscuredPrefs. Dark crystals,
		// Painite and the growth-boost timer exist only in the new path, so they keep their field
		// defaults on the old path.
		if(firstLaunch_151 == true) {
			string Upgrade_Click_Str = "" + ObscuredPrefs.GetString("Upgrade_Click","0");
			string AddGold_For_Click_Str = "" + ObscuredPrefs.GetString("AddGold_For_Click","1");
			
			string  Value_Gold_Str = "" + ObscuredPrefs.GetString("Value_Gold","0");
			string Value_Combo_Str = "" + ObscuredPrefs.GetString("Value_Combo","0");
			string Value_Crystal_Str = "" + ObscuredPrefs.GetString("Value_Crystal_","0");
			string Value_DarkCrystal_Str = "" + ObscuredPrefs.GetString("Value_DarkCrystal_","0");
			string Crystal_Buy_Str = "" + ObscuredPrefs.GetString("Crystal_Buy_","0");
			string DarkCrystal_Buy_Str = "" + ObscuredPrefs.GetString("DarkCrystal_Buy_","0");
			
			string Total_Score_Str = "" + ObscuredPrefs.GetString("Total_Score","0");
			string Total_Combo_Str = "" + ObscuredPrefs.GetString("Total_Combo","0");
			
			// With no stored value, the default "2" starts a timed growth boost in Start; the old
			// path below defaults to "1".
			string Donate_Growt_Str = "" + ObscuredPrefs.GetString("Donate_Growt","2");
			string Upgrade_Growt_Str = "" + ObscuredPrefs.GetString("Upgrade_Growt","1");
			string Upgrade_Growt_Crystal_Str = "" + ObscuredPrefs.GetString("Upgrade_Growt_Crystal","1");
			
			// double.Parse throws on a malformed string, and that would abort the rest of Awake.
			// The values come from Save(); Parse_Saved reads them whatever the locale now.
			Upgrade_Click = Parse_Saved(Upgrade_Click_Str);
			Upgrade_Growt = Parse_Saved(Upgrade_Growt_Str);
			Upgrade_Growt_Crystal = Parse_Saved(Upgrade_Growt_Crystal_Str);
			
			Value_Gold = Parse_Saved(Value_Gold_Str);
			Value_Combo = Parse_Saved(Value_Combo_Str);
			Crystal_Buy = Parse_Saved(Crystal_Buy_Str);
			DarkCrystal_Buy = Parse_Saved(DarkCrystal_Buy_Str);
			
			Value_Crystal = Parse_Saved(Value_Crystal_Str);
			Value_DarkCrystal = Parse_Saved(Value_DarkCrystal_Str);
			Total_Score = Parse_Saved(Total_Score_Str);
			Total_Combo = Parse_Saved(Total_Combo_Str);
			Donate_Growt = Parse_Saved(Donate_Growt_Str);
			AddGold_For_Click = Parse_Saved(AddGold_For_Click_Str);
			
			Painite = ObscuredPrefs.GetInt("Painite",0);
			User_Click = ObscuredPrefs.GetInt("User_Click",0);
			Building_Own = ObscuredPrefs.GetInt("Building_Own",0);
			Purchase_Upgrade = ObscuredPrefs.GetInt("Purchase_Upgrade",0);
			// A fresh save gets 1, so the review countdown starts right away.
			Timer_Otziv = ObscuredPrefs.GetInt("Otziv",1);
			
			Max_Combo = ObscuredPrefs.GetInt("Max_Combo",0);
			
			time_in_sec = ObscuredPrefs.GetFloat("Time_sec",0);
			time_in_min = ObscuredPrefs.GetFloat("Time_min",0);
			time_in_hour = ObscuredPrefs.GetFloat("Time_hour",0);
			time_in_day = ObscuredPrefs.GetFloat("Time_day",0);
			
			Music = ObscuredPrefs.GetInt("Music",1);
			Sound = ObscuredPrefs.GetInt("Sound",1);
			// A fresh save gets 1, so the lottery is available right away.
			Bonus_loto_active = ObscuredPrefs.GetInt("Bonus_loto_active",1);
			
			need_loto_sec = ObscuredPrefs.GetFloat("Need_loto_sec",0);
			need_loto_min = ObscuredPrefs.GetFloat("Need_loto_min",0);
			need_loto_hour = ObscuredPrefs.GetFloat("Need_loto_hour",0);
			
			// Default boost timers of 19 min 59 s. Traced through Update, the boost expires when
			// the minutes fall below 0, after about 59 + 19 × 60 = 1199 s.
			time_sec_double_combo = ObscuredPrefs.GetFloat("time_sec_double_combo",59);
			time_min_double_combo = ObscuredPrefs.GetFloat("time_min_double_combo",19);
			
			time_sec_double_time = ObscuredPrefs.GetFloat("time_sec_double_time",59);
			time_min_double_time = ObscuredPrefs.GetFloat("time_min_double_time",19);
			
			time_sec_multi = ObscuredPrefs.GetFloat("time_sec_multi",59);
			time_min_multi = ObscuredPrefs.GetFloat("time_min_multi",19);
			
			time_sec_growt = ObscuredPrefs.GetFloat("time_sec_growt",59);
			time_min_growt = ObscuredPrefs.GetFloat("time_min_growt",19);
			
			ScreenActive = ObscuredPrefs.GetInt("Screen_Sleep",0);
			// The defaults 1, 2 and 1 are the timed codes, so Start treats a fresh save as having
			// the time, multi-touch and double-combo boosts active.
			TimeCombo = ObscuredPrefs.GetInt("Active_Time",1);
			MultiTouch = ObscuredPrefs.GetInt("Active_Multi",2);
			DoubleCombo = ObscuredPrefs.GetInt("Active_Combo",1);

		}
		else {
			// Old-format path. The growth-boost timers are not read here, so they keep whatever
			// the static fields hold.
			string Upgrade_Click_Str = "" + PlayerPrefs.GetString("Upgrade_Click","0");
			string AddGold_For_Click_Str = "" + PlayerPrefs.GetString("AddGold_For_Click","1");
			
			string  Value_Gold_Str = "" + PlayerPrefs.GetString("Value_Gold","0");
			string Value_Combo_Str = "" + PlayerPrefs.GetString("Value_Combo","0");
			string Value_Crystal_Str = "" + PlayerPrefs.GetString("Value_Crystal_","0");
			string Crystal_Buy_Str = "" + PlayerPrefs.GetString("Crystal_Buy_","0");
			
			string Total_Score_Str = "" + PlayerPrefs.GetString("Total_Score","0");
			string Total_Combo_Str = "" + PlayerPrefs.GetString("Total_Combo","0");
			
			string Donate_Growt_Str = "" + PlayerPrefs.GetString("Donate_Growt","1");
			string Upgrade_Growt_Str = "" + PlayerPrefs.GetString("Upgrade_Growt","1");	
			string Upgrade_Growt_Crystal_Str = "" + PlayerPrefs.GetString("Upgrade_Growt_Crystal","1");
			
			Upgrade_Click = Parse_Saved(Upgrade_Click_Str);
			Upgrade_Growt = Parse_Saved(Upgrade_Growt_Str);
			Upgrade_Growt_Crystal = Parse_Saved(Upgrade_Growt_Crystal_Str);
			
			Value_Gold = Parse_Saved(Value_Gold_Str);
			Value_Combo = Parse_Saved(Value_Combo_Str);
			Crystal_Buy = Parse_Saved(Crystal_Buy_Str);
			
			Value_Crystal = Parse_Saved(Value_Crystal_Str);
			Total_Score = Parse_Saved(Total_Score_Str);
			Total_Combo = Parse_Saved(Total_Combo_Str);
			Donate_Growt = Parse_Saved(Donate_Growt_Str);
			AddGold_For_Click = Parse_Saved(AddGold_For_Click_Str);	
			
			User_Click = PlayerPrefs.GetInt("User_Click",0);
			Building_Own = PlayerPrefs.GetInt("Building_Own",0);
			Purchase_Upgrade = PlayerPrefs.GetInt("Purchase_Upgrade",0);
			
			Timer_Otziv = PlayerPrefs.GetInt("Otziv",1);
			
			Max_Combo = PlayerPrefs.GetInt("Max_Combo",0);
			
			time_in_sec = PlayerPrefs.GetFloat("Time_sec",0);
			time_in_min = PlayerPrefs.GetFloat("Time_min",0);
			time_in_hour = PlayerPrefs.GetFloat("Time_hour",0);
			time_in_day = PlayerPrefs.GetFloat("Time_day",0);
			
			Music = PlayerPrefs.GetInt("Music",1);
			Sound = PlayerPrefs.GetInt("Sound",1);
			Bonus_loto_active = PlayerPrefs.GetInt("Bonus_loto_active",1);	
			
			need_loto_sec = PlayerPrefs.GetFloat("Need_loto_sec",0);
			need_loto_min = PlayerPrefs.GetFloat("Need_loto_min",0);
			need_loto_hour = PlayerPrefs.GetFloat("Need_loto_hour",0);
			
			time_sec_double_combo = PlayerPrefs.GetFloat("time_sec_double_combo",59);
			time_min_double_combo = PlayerPrefs.GetFloat("time_min_double_combo",19);
			
			time_sec_double_time = PlayerPrefs.GetFloat("time_sec_double_time",59);
			time_min_double_time = PlayerPrefs.GetFloat("time_min_double_time",19);
			
			time_sec_multi = PlayerPrefs.GetFloat("time_sec_multi",59);
			time_min_multi = PlayerPrefs.GetFloat("time_min_multi",19);
			
			
			ScreenActive = PlayerPrefs.GetInt("Screen_Sleep",0);
			TimeCombo = PlayerPrefs.GetInt("Active_Time",1);
			MultiTouch = PlayerPrefs.GetInt("Active_Multi",2);
			DoubleCombo = PlayerPrefs.GetInt("Active_Combo",1);
			
			// Copies the values that Save never writes into ObscuredPrefs, so they carry over. The
			// balances and timers reach ObscuredPrefs through the Save call in Start.
			ObscuredPrefs.SetString("Upgrade_Click",Upgrade_Click_Str);
			ObscuredPrefs.SetString("AddGold_For_Click",AddGold_For_Click_Str);
			ObscuredPrefs.SetString("Donate_Growt",Donate_Growt_Str);
			ObscuredPrefs.SetString("Upgrade_Growt",Upgrade_Growt_Str);
			ObscuredPrefs.SetString("Upgrade_Growt_Crystal",Upgrade_Growt_Crystal_Str);
			ObscuredPrefs.SetInt("Building_Own",Building_Own);
			ObscuredPrefs.SetInt("Purchase_Upgrade",Purchase_Upgrade);
			ObscuredPrefs.SetInt("Otziv",Timer_Otziv);
			ObscuredPrefs.SetInt("Max_Combo",Max_Combo);
			ObscuredPrefs.SetInt("Music",Music);
			ObscuredPrefs.SetInt("Sound",Sound);
			ObscuredPrefs.SetInt("Bonus_loto_active",Bonus_loto_active);
			ObscuredPrefs.SetInt("Screen_Sleep",ScreenActive);
			ObscuredPrefs.SetInt("Active_Time",TimeCombo);
			ObscuredPrefs.SetInt("Active_Multi",MultiTouch);
			ObscuredPrefs.SetInt("Active_Combo",DoubleCombo);

		}
		
	}
	
	// Save() writes doubles with the culture's default ToString(), so the decimal mark is "," or
	// "." as the locale was then; both are read as ".".
	static double Parse_Saved(string Saved) {
		// Example: "1234,5" becomes "1234.5" and parses to 1234.5. A default ToString() of a
		// double writes no group separators, so replacing the comma does not merge digits.
		return double.Parse(Saved.Replace(',', '.'), CultureInfo.InvariantCulture);
	}
	
    
	/// <summary>
	/// Acts only when both bonuses are claimed; otherwise it leaves the texts as Awake set them.
	/// </summary>
	public void CheckBonusText() {
		if(bonus_for_galaxy == true && bonus_for_fantasy == true) {
			Text_Bonus_1.SetActive(false);
			Text_Bonus_2.SetActive(false);
			Text_Bonus_3.SetActive(false);
			
			Text_Bonus_Fantasy.SetActive(false);
			Text_Bonus_Galaxy.SetActive(false);	
		}
	}
	
	void Start () {
	
		// Each of these delayed calls rebuilds the rates or click labels from the current building
		// levels. Running them again after short delays is harmless, because GrowtCheck starts
		// from zero each time.
		Invoke("GrowtCheck",0.6f);
		Invoke("GrowtCheck",1f);
		
		Invoke("Check_Add_Gold",0.7f);
		Invoke("Check_Add_Gold",1.1f);

		// Saves right after loading, which finishes moving an older PlayerPrefs save into
		// ObscuredPrefs.
		Save ();

		//отзыв
		Time_otziv = 1000;
		
		
		// Must be set before anything formats with these objects. Update, GrowtCheck and the
		// Invoked calls all run after Start.
		nfi_0.NumberGroupSeparator = ",";
		nfi_0.NumberDecimalDigits = 0;
		
		nfi_1.NumberGroupSeparator = ",";
		nfi_1.NumberDecimalDigits = 1;
		
		Timer_Save = Default_Timer_Save;

		// Any other language value leaves the Click texts unchanged.
		if (Language_Control.Selected_Language == "Eng") {
			CL.Lang_Eng();
		}
		else if (Language_Control.Selected_Language == "Rus") {
			CL.Lang_Rus();
		}
		

		// Shows whatever rates the static fields hold now; GrowtCheck at the end of Start and the
		// Invoked calls replace them.
		Text_Growt_Sec.GetComponent<TextMesh>().text = "" + Gold_Growt_Sec.ToString ("N", nfi_1);
		User_Text_Growt_Crystals.GetComponent<TextMesh>().text = "" + Crystal_Growt_Sec.ToString ("N", nfi_1);

		TVC.text = "" + Value_Crystal.ToString ("N",nfi_0);
		
		Invoke("Check_Add_Gold",0.1f);

		//variables Sleep,Double Combo,Double Time,Multiclick Active
		if(ScreenActive == 1) {
			Screen.sleepTimeout = SleepTimeout.NeverSleep;	
			CL.Text_Activated_Screen.SetActive(true);
		}
		// Timed boost: Time_Time lets Update count down the stored minutes and seconds, and the
		// label shows the remaining minutes.
		if(TimeCombo == 1) {
			CL.Active_Time_Combo.SetActive(true);
			CL.Text_Activated_Time.SetActive(true);
			CL.Buy_Time_Button.SetActive(false);
			Time_Time = true;
			Text_Timer_Timer_Combo.GetComponent<TextMesh>().text = "" + time_min_double_time;
			time_speed = 0.6f;
		}
		else if(TimeCombo == 555) {
			CL.Active_Time_Combo.SetActive(true);
			Text_Timer_Timer_Combo.SetActive(false);			
			
			time_speed = 0.6f;
			
			
			CL.Text_Time_Hour.SetActive(false);
			CL.Text_Time_Forever.SetActive(false);
			CL.Buy_Time_Button.SetActive(false);
			CL.Buy_Time_Button_Forever.SetActive(false);
			CL.Text_Activated_Time.SetActive(false);
			CL.Text_Activated_Time_Forever.SetActive(true);	
		}
		else {
			CL.Active_Time_Combo.SetActive(false);
			Text_Timer_Timer_Combo.SetActive(false);
			time_speed = 0.3f;
		}
		
		// Same three-way choice for multi-touch: 2 is timed, 555 is permanent, and anything else
		// means one finger.
		if(MultiTouch == 2) {
			CL.Active_Multi.SetActive(true);
			CL.Text_Activated_Multi.SetActive(true);
			CL.Buy_Multi_Button.SetActive(false);
			Time_Multi = true;
			fingerTouch = 2;
			Text_Timer_Multi.GetComponent<TextMesh>().text = "" + time_min_multi;
		}
		else if(MultiTouch == 555) {
			CL.Active_Multi.SetActive(true);
			Text_Timer_Multi.SetActive(false);
			
			fingerTouch = 2;
			
			
			CL.Text_Multi_Hour.SetActive(false);
			CL.Text_Multi_Forever.SetActive(false);
			CL.Buy_Multi_Button.SetActive(false);
			CL.Buy_Multi_Button_Forever.SetActive(false);
			CL.Text_Activated_Multi.SetActive(false);
			CL.Text_Activated_Multi_Forever.SetActive(true);	
		}
		else {
			CL.Active_Multi.SetActive(false);
			Text_Timer_Multi.SetActive(false);
			fingerTouch = 1;
		}		
		
		
		// Same choice for double combo: 1 is timed, 555 is permanent, and anything else gives
		// combo points of 1.
		if(DoubleCombo == 1) {
			CL.Active_Combo.SetActive(true);
			CL.Text_Activated_Combo.SetActive(true);
			CL.Buy_Combo_Button.SetActive(false);
			Time_Combo = true;
			Text_Timer_Combo.GetComponent<TextMesh>().text = "" + time_min_double_combo;
			double_combo_point = 2;
		}
		else if(DoubleCombo == 555) {
			CL.Active_Combo.SetActive(true);
			Text_Timer_Combo.SetActive(false);
			
			double_combo_point = 2;
			
			CL.Text_Combo_Hour.SetActive(false);
			CL.Text_Combo_Forever.SetActive(false);
			CL.Buy_Combo_Button.SetActive(false);
			CL.Buy_Combo_Button_Forever.SetActive(false);
			CL.Text_Activated_Combo.SetActive(false);
			CL.Text_Activated_Combo_Forever.SetActive(true);	
		}
		else {
			CL.Active_Combo.SetActive(false);
			Text_Timer_Combo.SetActive(false);
			double_combo_point = 1;
		}
		
		// Donate_Growt is a multiplier here, not a small code, so it is compared with 2 and 555
		// directly.
		if(Donate_Growt == 2) {
			CL.Active_Growt.SetActive(true);
			CL.Text_Activated_Growt.SetActive(true);
			CL.Buy_Growt_Button.SetActive(false);
			Time_Growt = true;
			Donate_Growt = 2;
			Text_Timer_Growt.GetComponent<TextMesh>().text = "" + time_min_growt;
		}
		else if(Donate_Growt == 555) {
			CL.Active_Growt.SetActive(true);
			Text_Timer_Growt.SetActive(false);
			
			// Only the in-memory value changes. Save never writes Donate_Growt, so the stored
			// "555" stays and the next launch enters this branch again.
			Donate_Growt = 2;
			

				 
			CL.Text_Growt_Hour.SetActive(false);
			CL.Text_Growt_Forever.SetActive(false);
			CL.Buy_Growt_Button.SetActive(false);
			CL.Buy_Growt_Button_Forever.SetActive(false);
			CL.Text_Activated_Growt.SetActive(false);
			CL.Text_Activated_Growt_Forever.SetActive(true);	
		}
		else {
			CL.Active_Growt.SetActive(false);
			Text_Timer_Growt.SetActive(false);
			// Any other stored value, such as 3, is treated as off and becomes the neutral
			// multiplier 1.
			Donate_Growt = 1;
		}
		
		// After the boost branches, so the permanent marker 555 is already the multiplier 2.
		GrowtCheck();
		
		
		
		
	}
	
	
	/// <summary>
	/// Runs every frame. It adds income, refreshes the labels, and advances play time, autosave,
	/// the lottery and each timed boost.
	/// </summary>
	void Update () {							//обновление состояний
		
	
		// Income is rate times frame time. At 12.5 gold per second and a 0.02 s frame, 0.25 gold
		// is added, and the same amount goes to Total_Score.
		Value_Gold = Value_Gold + Gold_Growt_Sec * Time.deltaTime;
		Value_Crystal = Value_Crystal + Crystal_Growt_Sec * Time.deltaTime;
		Total_Score = Total_Score + Gold_Growt_Sec * Time.deltaTime;
		Crystal_Buy = Crystal_Buy + Crystal_Growt_Sec * Time.deltaTime;
		TVG.text = "" + Value_Gold.ToString ("N",nfi_0);
		TVC.text = "" + Value_Crystal.ToString ("N",nfi_0);
		TVDC.text = "" + Value_DarkCrystal.ToString ("N",nfi_0);
		
		// The statistics labels are only rewritten while panel 3 is open, which keeps the
		// per-frame work small elsewhere.
		if(CL.Selected_Panel == 3) {
			if (Language_Control.Selected_Language == "Rus") {
				// The time fields are whole numbers stored as floats, so they print without
				// decimals. Days appear only once at least one day has passed.
				if(time_in_day > 0) {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_day + "д " + time_in_hour + "ч " + time_in_min + "м ";	
				}
				else if(time_in_hour > 0) {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_hour + "ч " + time_in_min + "м ";	
				}
				else {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_min + "м ";	
				}
			}
			else if (Language_Control.Selected_Language == "Eng") {
				if(time_in_day > 0) {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_day + "d " + time_in_hour + "h " + time_in_min + "m ";	
				}
				else if(time_in_hour > 0) {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_hour + "h " + time_in_min + "m ";	
				}
				else {
					Text_Time_in_Game.GetComponent<TextMesh>().text = "" + time_in_min + "m ";	
				}	
			}
			
			Text_User_Total_Score.GetComponent<TextMesh>().text = "" + Total_Score.ToString ("N",nfi_0);
			Text_User_Total_Combo.GetComponent<TextMesh>().text = "" + Total_Combo.ToString ("N",nfi_0);
			Text_Building_Own.GetComponent<TextMesh>().text = "" + Building_Own;
			Text_Purchase_Upgrade.GetComponent<TextMesh>().text = "" + Purchase_Upgrade;	
			
			Text_Crystals_Purchased.GetComponent<TextMesh>().text = "" + Crystal_Buy.ToString ("N",nfi_0);
			
			Text_Max_Combo.GetComponent<TextMesh>().text = "" + Max_Combo.ToString ("N",nfi_0);
			
			
			Text_Money.GetComponent<TextMesh>().text = "" + Value_Gold.ToString ("N",nfi_0);
			
			Text_Crystal.GetComponent<TextMesh>().text = "" + Value_Crystal.ToString ("N",nfi_0);
			Text_DarkCrystal.GetComponent<TextMesh>().text = "" + Value_DarkCrystal.ToString ("N",nfi_0);
			
			Text_Value_Combo.GetComponent<TextMesh>().text = "" + Value_Combo.ToString ("N",nfi_0);
			
			
			
		}

		
		// The prompt fires once. Time_otziv is set to 43200, which is 12 hours, but Timer_Otziv
		// drops to 0, so the countdown stops until something sets it back to 1.
		if(Timer_Otziv == 1) {
			Time_otziv = Time_otziv - Time.deltaTime;	
		}
		if(Time_otziv <= 0) {
			Timer_Otziv = 0;
			Otziv_Background.animation.Play("Info_On_otziv");	
			Time_otziv = 43200;
		}
		
		// When seconds reach 60, they reset to 0 and drop any fraction. Minutes roll into hours at
		// 60, and hours roll into days at 24.
		time_in_sec = time_in_sec + Time.deltaTime;	
		
		if(time_in_sec >= 60) {
			time_in_sec = 0;
			time_in_min = time_in_min + 1;
				
				if(time_in_min >= 60) {
					time_in_min = 0;
					time_in_hour = time_in_hour + 1;		
					
					if(time_in_hour >= 24) {
						time_in_hour = 0;
						time_in_day = time_in_day + 1;
					}
				}
				
		}

		// The timer can go slightly below 0 before the save, and Save refills it.
		Timer_Save = Timer_Save - Time.deltaTime;	
		if(Timer_Save < 0) {
			Save ();
			
		}
		
		// The lottery countdown borrows from the next unit when one goes below 0. At 0:00:00, the
		// next second underflow takes the minutes and then the hours below 0, which makes the
		// lottery available.
		if(Time_Loto == true) {
			
			need_loto_sec = need_loto_sec - Time.deltaTime;
			if(need_loto_sec < 0) {
				need_loto_sec = 59;
				need_loto_min = need_loto_min - 1;
				if(need_loto_min < 0) {
					need_loto_min = 59;
					need_loto_hour = need_loto_hour - 1;
					if(need_loto_hour < 0) {
						
						// Marks the lottery ready, stores that at once, restores the play button
						// look and stops the countdown.
						Bonus_loto_active = 1;
						ObscuredPrefs.SetInt("Bonus_loto_active",1);
						CL.Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f,0.84f,0.59f);
						CL.Text_Time.SetActive(false);
						CL.Icon_Loto_Painite.SetActive(false);
						CL.Text_Play_loto.transform.localPosition = new Vector3(0.007963712f,0.007049735f,0.0183246f);
						CL.Text_Real.GetComponent<SpriteRenderer>().color = Color.green;
						Time_Loto = false;
					}
				}
			}
			
			// The countdown text is refreshed only while panel 8 is open. The nested checks
			// zero-pad the minutes and seconds, so 1 h 5 m 7 s shows as "1:05:07". The seconds
			// show rounded, so they are padded below 9.5.
			if(CL.Selected_Panel == 8 && Bonus_loto_active == 0) {
				CL.Text_Time.GetComponent<TextMesh>().text = "" + need_loto_hour + ":" + need_loto_min + ":" + need_loto_sec.ToString ("N",nfi_0);
				if(need_loto_sec < 9.5f) {
					CL.Text_Time.GetComponent<TextMesh>().text = "" + need_loto_hour + ":" + need_loto_min + ":0" + need_loto_sec.ToString ("N",nfi_0);
				}
				if(need_loto_min <= 9) {
					CL.Text_Time.GetComponent<TextMesh>().text = "" + need_loto_hour + ":0" + need_loto_min + ":" + need_loto_sec.ToString ("N",nfi_0);
					if(need_loto_sec < 9.5f) {
						CL.Text_Time.GetComponent<TextMesh>().text = "" + need_loto_hour + ":0" + need_loto_min + ":0" + need_loto_sec.ToString ("N",nfi_0);
					}
				}
				
			}
			
			
			
		}
		
		
		// When the minutes fall below 0, the timed double combo ends. Combo points return to 1,
		// "Active_Combo" is stored as 0, and the buy button returns, tinted by whether Painite is
		// at least 20.
		if(Time_Combo == true) {
			time_sec_double_combo = time_sec_double_combo - Time.deltaTime;
			if(time_sec_double_combo < 0) {
				time_sec_double_combo = 59;
				time_min_double_combo = time_min_double_combo - 1;	
				Text_Timer_Combo.GetComponent<TextMesh>().text = "" + time_min_double_combo;
				if(time_min_double_combo < 0) {
					CL.Buy_Combo_Button.SetActive(true);	
					CL.Text_Activated_Combo.SetActive(false);
					CL.Active_Combo.SetActive(false);
					double_combo_point = 1;
					Time_Combo = false;
					ObscuredPrefs.SetInt("Active_Combo",0);
					if(Painite >= 20) {
						CL.Buy_Combo_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f,0.85f,0.59f);	
					}
					else {
						CL.Buy_Combo_Button.GetComponent<SpriteRenderer>().color = new Color(1f,0.43f,0.43f);
					}
				}
			}
		}
		
		// Ending the growth boost resets the multiplier to 1. It also rebuilds the rates and the
		// click labels that depend on them, and saves at once.
		if(Time_Growt == true) {
			time_sec_growt = time_sec_growt - Time.deltaTime;
			if(time_sec_growt < 0) {
				time_sec_growt = 59;
				time_min_growt = time_min_growt - 1;	
				Text_Timer_Growt.GetComponent<TextMesh>().text = "" + time_min_growt;
				if(time_min_growt < 0) {
					CL.Buy_Growt_Button.SetActive(true);	
					CL.Text_Activated_Growt.SetActive(false);
					CL.Active_Growt.SetActive(false);
					Donate_Growt = 1;
					Time_Growt = false;
					ObscuredPrefs.SetString("Donate_Growt","1");
					GrowtCheck();
					Check_Add_Gold();
					Save();
					if(Painite >= 20) {
						CL.Buy_Growt_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f,0.85f,0.59f);	
					}
					else {
						CL.Buy_Growt_Button.GetComponent<SpriteRenderer>().color = new Color(1f,0.43f,0.43f);
					}
				}
			}
		}
		
		// Ending the time boost brings the speed back to 0.3 and stores "Active_Time" as 0.
		if(Time_Time == true) {
			time_sec_double_time = time_sec_double_time - Time.deltaTime;
			if(time_sec_double_time < 0) {
				time_sec_double_time = 59;
				time_min_double_time = time_min_double_time - 1;	
				Text_Timer_Timer_Combo.GetComponent<TextMesh>().text = "" + time_min_double_time;
				if(time_min_double_time < 0) {
					CL.Buy_Time_Button.SetActive(true);	
					CL.Text_Activated_Time.SetActive(false);
					CL.Active_Time_Combo.SetActive(false);
					time_speed = 0.3f;
					Time_Time = false;
					ObscuredPrefs.SetInt("Active_Time",0);
					if(Painite >= 20) {
						CL.Buy_Time_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f,0.85f,0.59f);	
					}
					else {
						CL.Buy_Time_Button.GetComponent<SpriteRenderer>().color = new Color(1f,0.43f,0.43f);
					}
				}
			}
		}
		
		// Ending multi-touch brings it back to one finger and stores code 1, not 0; Start reads
		// any value other than 2 or 555 as off.
		if(Time_Multi == true) {
			time_sec_multi = time_sec_multi - Time.deltaTime;
			if(time_sec_multi < 0) {
				time_sec_multi = 59;
				time_min_multi = time_min_multi - 1;	
				Text_Timer_Multi.GetComponent<TextMesh>().text = "" + time_min_multi;
				if(time_min_multi < 0) {
					CL.Buy_Multi_Button.SetActive(true);	
					CL.Text_Activated_Multi.SetActive(false);
					CL.Active_Multi.SetActive(false);
					MultiTouch = 1;
					fingerTouch = 1;
					Time_Multi = false;
					ObscuredPrefs.SetInt("Active_Multi",1);
					if(Painite >= 20) {
						CL.Buy_Multi_Button.GetComponent<SpriteRenderer>().color = new Color(0.35f,0.85f,0.59f);	
					}
					else {
						CL.Buy_Multi_Button.GetComponent<SpriteRenderer>().color = new Color(1f,0.43f,0.43f);
					}
				}
			}
		}
		
		
		
	}
	
	
	/// <summary>
	/// Rebuilds the gold rate from the building levels and updates both income labels, then chains
	/// to the crystal rate.
	/// </summary>
	public void GrowtCheck() {							

		Gold_Growt_Sec_ = 0;	
		
		// Each building adds Growt × Level_Build. Two buildings at 5 × 10 and 2 × 25 give 100.
		foreach(GameObject Building in Build_Massiv) {
			Gold_Growt_Sec_ = Gold_Growt_Sec_ + Building.GetComponent<Build>().Growt * Building.GetComponent<Build>().Level_Build;
		}

		// Continuing the example, with Donate_Growt 2 and Upgrade_Growt 1.5 the rate becomes 300.
		Gold_Growt_Sec_ = Donate_Growt * Gold_Growt_Sec_ * Upgrade_Growt;

		string Growt_Str = Gold_Growt_Sec_.ToString ("N",nfi_1);
		// Parsing the "N"-formatted text back rounds the rate to one decimal. It is read with
		// nfi_1, which wrote it, whatever the device culture. Example: 1234.56 gives "1,234.6",
		// which is read back as 1234.6.
		Gold_Growt_Sec_ = double.Parse (Growt_Str, nfi_1);
		
		// After rounding to one decimal, a whole rate such as 300 shows with no decimals, and
		// 300.4 shows as "300.4".
		if (Gold_Growt_Sec_ % 1 == 0) {
			Text_Growt_Sec.GetComponent<TextMesh>().text = "" + Gold_Growt_Sec_.ToString ("N",nfi_0);
			Text_Income.GetComponent<TextMesh>().text = "" + Gold_Growt_Sec_.ToString ("N",nfi_0);
		}
		else {
			Text_Growt_Sec.GetComponent<TextMesh>().text = "" + Gold_Growt_Sec_.ToString ("N",nfi_1);
			Text_Income.GetComponent<TextMesh>().text = "" + Gold_Growt_Sec_.ToString ("N",nfi_1);
		}
		
		

		// The rounded value becomes the live rate that Update and Check_Add_Gold use.
		Gold_Growt_Sec = Gold_Growt_Sec_;
		Gold_Growt_Sec_ = 0;	
		
		GrowtCrystalCheck();
	}
	
	/// <summary>
	/// Does the same work as GrowtCheck for crystal buildings, using Upgrade_Growt_Crystal and the
	/// same donate multiplier.
	/// </summary>
	public void GrowtCrystalCheck() {							
		
		foreach(GameObject Building in Build_Crystal_Massiv) {
			Crystal_Growt_Sec_ = Crystal_Growt_Sec_ + Building.GetComponent<Build>().Growt * Building.GetComponent<Build>().Level_Build;
		}
		
		Crystal_Growt_Sec_ = Donate_Growt * Crystal_Growt_Sec_ * Upgrade_Growt_Crystal;

		string Growt_Str = Crystal_Growt_Sec_.ToString ("N",nfi_1);
		// Rounds to one decimal by writing and reading back with nfi_1, as in GrowtCheck.
		Crystal_Growt_Sec_ = double.Parse (Growt_Str, nfi_1);

		Crystal_Growt_Sec = Crystal_Growt_Sec_;
		Crystal_Growt_Sec_ = 0;

		if (Crystal_Growt_Sec % 1 == 0) {	
			User_Text_Growt_Crystals.GetComponent<TextMesh>().text = "" + Crystal_Growt_Sec.ToString ("N",nfi_0);
			Text_Growt_Sec_Crystals.GetComponent<TextMesh>().text = "" + Crystal_Growt_Sec.ToString ("N",nfi_0);
		}
		else {
			User_Text_Growt_Crystals.GetComponent<TextMesh>().text = "" + Crystal_Growt_Sec.ToString ("N",nfi_1);
			Text_Growt_Sec_Crystals.GetComponent<TextMesh>().text = "" + Crystal_Growt_Sec.ToString ("N",nfi_1);
		}
		
	}
	
	
	/// <summary>
	/// Persists the values that change often and refills the autosave timer. Called by Start, by
	/// the autosave, by both conversions and when the growth boost ends.
	/// </summary>
	public void Save() {									//сохранение
		
		// Before writing, it has VP check whether a video can be shown and asks the ad binding to
		// cache an ad when none is ready.
		VP.CheckCanShow();	
		if (!AdBuddizBinding.IsReadyToShowAd ())
			AdBuddizBinding.CacheAds ();
		
		ObscuredPrefs.SetFloat("Timer_show_Add",Timer_show_Add);
		
		Timer_Save = Default_Timer_Save;
		
		
		// Doubles are saved as strings through ToString(). Awake parses them back with
		// Parse_Saved, reading either decimal mark.
		string Value_Gold_Str = Value_Gold.ToString ();
		string Crystal_Buy_Str = Crystal_Buy.ToString ();
		string DarkCrystal_Buy_Str = DarkCrystal_Buy.ToString ();
		string Value_Crystal_Str = Value_Crystal.ToString ();	
		string Value_DarkCrystal_Str = Value_DarkCrystal.ToString ();	
		string Total_Score_Str = Total_Score.ToString ();		
		string Total_Combo_Str = Total_Combo.ToString ();
		string Value_Combo_Str = Value_Combo.ToString ();
		
		// In this class, settings and multipliers such as Upgrade_Click, Max_Combo and Music are
		// written only by the migration in Awake, and Donate_Growt also when the growth boost
		// ends.
		ObscuredPrefs.SetInt("Painite",Painite);
		ObscuredPrefs.SetString("Value_Combo",Value_Combo_Str);
		
		ObscuredPrefs.SetString("Value_Gold",Value_Gold_Str);
		ObscuredPrefs.SetString("Value_Crystal_",Value_Crystal_Str);
		ObscuredPrefs.SetString("Value_DarkCrystal_",Value_DarkCrystal_Str);
		ObscuredPrefs.SetString("Total_Score",Total_Score_Str);
		ObscuredPrefs.SetString("Total_Combo",Total_Combo_Str);
		ObscuredPrefs.SetString("Crystal_Buy_",Crystal_Buy_Str);
		ObscuredPrefs.SetString("DarkCrystal_Buy_",DarkCrystal_Buy_Str);
		
		ObscuredPrefs.SetInt("User_Click",User_Click);
		
		ObscuredPrefs.SetFloat("Time_sec",time_in_sec);
		ObscuredPrefs.SetFloat("Time_min",time_in_min);
		ObscuredPrefs.SetFloat("Time_hour",time_in_hour);
		ObscuredPrefs.SetFloat("Time_day",time_in_day);
		
		
		// The lottery and boost timers are saved mid-count, so a restart resumes from the same
		// minutes and seconds.
		ObscuredPrefs.SetFloat("Need_loto_sec",need_loto_sec);
		ObscuredPrefs.SetFloat("Need_loto_min",need_loto_min);
		ObscuredPrefs.SetFloat("Need_loto_hour",need_loto_hour);
		
		ObscuredPrefs.SetFloat("time_sec_double_combo",time_sec_double_combo);
		ObscuredPrefs.SetFloat("time_min_double_combo",time_min_double_combo);
		
		ObscuredPrefs.SetFloat("time_sec_double_time",time_sec_double_time);
		ObscuredPrefs.SetFloat("time_min_double_time",time_min_double_time);	
		
		ObscuredPrefs.SetFloat("time_sec_multi",time_sec_multi);
		ObscuredPrefs.SetFloat("time_min_multi",time_min_multi);
		
		ObscuredPrefs.SetFloat("time_sec_growt",time_sec_growt);
		ObscuredPrefs.SetFloat("time_min_growt",time_min_growt);
		// Flushes the pending ObscuredPrefs writes to storage.
		ObscuredPrefs.Save();
	}	
	
	/// <summary>
	/// Refreshes each object tagged ResearchList, then each building's own values, and only then
	/// sums the rates and click labels, which need the updated levels.
	/// </summary>
	public void checkGrowt_2() {						//обновление роста в исследованиях
		foreach(GameObject Research in GameObject.FindGameObjectsWithTag("ResearchList")) {
			Research.GetComponent<Research>().CheckArrowColor();	
			Research.GetComponent<Research>().NewLevel();
			Research.GetComponent<Research>().CheckVisible();
		}	
		foreach(GameObject Building in Build_Massiv) {
			Building.GetComponent<Build>().GrowtCheck();
		}
		GrowtCheck();
		Check_Add_Gold();
	}

	/// <summary>
	/// Moves whole billions of gold into crystals. With 3.7e9 gold, 3 crystals are added and 0.7e9
	/// gold remains. Below 1e9 nothing moves, but it still saves.
	/// </summary>
	public void Crystal_Convert() {							//конвертирование 10^9 золота в 1 кристалл
		double Crystals = Value_Gold/Math.Pow(10,9);
		Crystals = Math.Floor(Crystals);
		Value_Crystal = Value_Crystal + Crystals;
		Crystal_Buy = Crystal_Buy + Crystals;
		Value_Gold = Value_Gold - (Crystals*Math.Pow(10,9));
		TVC.text = "" + Value_Crystal.ToString ("N",nfi_0);
		Save();
	}
	
	/// <summary>
	/// Does the same for crystals: each whole 1e9 crystals becomes one dark crystal, and the
	/// remainder stays.
	/// </summary>
	public void DarkCrystal_Convert() {							//конвертирование 10^9 кристала в 1 темный кристал
		double DarkCrystals = Value_Crystal/Math.Pow(10,9);
		DarkCrystals = Math.Floor(DarkCrystals);
		Value_DarkCrystal = Value_DarkCrystal + DarkCrystals;
		DarkCrystal_Buy = DarkCrystal_Buy + DarkCrystals;
		Value_Crystal = Value_Crystal - (DarkCrystals*Math.Pow(10,9));
		TVDC.text = "" + Value_DarkCrystal.ToString ("N",nfi_0);
		Save();		
	}

	/// <summary>
	/// Computes what Crystal_Convert would give, without touching any balance, so a caller can show
	/// it first.
	/// </summary>
	public void Check_Convert() {							//конвертирование 10^9 золота в 1 кристалл
		double Crystals = Value_Gold/Math.Pow(10,9);
		Crystals = Math.Floor(Crystals);
		crystalcheck = Crystals;
	}
	
	/// <summary>
	/// Computes what DarkCrystal_Convert would give, without touching any balance.
	/// </summary>
	public void Check_DarkConvert() {							//конвертирование 10^9 кристала в 1 темный кристал
		double DarkCrystals = Value_Crystal/Math.Pow(10,9);
		DarkCrystals = Math.Floor(DarkCrystals);
		darkcrystalcheck = DarkCrystals;		
	}	
	
	/// <summary>
	/// Writes the gold per click on every label in Click's list. It uses Gold_Growt_Sec, so it must
	/// run after GrowtCheck to reflect new rates.
	/// </summary>
	public void Check_Add_Gold() {
		
		foreach(GameObject Text_Add in CL.Text_Add_gold) {
			TextMesh TM = Text_Add.GetComponent<TextMesh>();
			// Base gold per click plus a share of the passive rate. With base 1, Upgrade_Click
			// 0.05 and a rate of 300, that is 1 + 15 = 16, shown as "+16".
			double Gold_For_Click =  AddGold_For_Click + Upgrade_Click * Gold_Growt_Sec;
			string Gold_For_Click_Str = Gold_For_Click.ToString ("N",nfi_1);
			Gold_For_Click = double.Parse (Gold_For_Click_Str, nfi_1);
			
			if(Gold_For_Click % 1 == 0) { 
				TM.text = "+"+Gold_For_Click.ToString ("N",nfi_0);
			}
			else {
				TM.text = "+"+Gold_For_Click.ToString ("N",nfi_1);
			}

		}
	
	}
	
	void OnGUI(){
	}
	
	/// <summary>
	/// Shared handler for the obscured-type detector: the game closes at once, without saving.
	/// </summary>
	private void OnObscuredTypeCheatingDetected() {
    	Application.Quit();
	}

	/// <summary>
	/// Shared handler for the speed-hack detector: it also quits without saving.
	/// </summary>
	private void OnSpeedHackDetected() {
    	Application.Quit();
	}
	
}
