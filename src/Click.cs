/*
 * Loads the game's saved state into the start screen. Awake caches TextMesh and SpriteRenderer
 * components from Inspector-assigned objects and takes Game_Statistic from the same GameObject.
 * Start then reads static state from Game_Statistic, Language_Control and the saved preferences,
 * and applies it to the scene: number formats, the lottery button and countdown, the snow and
 * bonus-effect switches, the combo and click counters, localized labels and the screen-purchase
 * state. Start relies on the references cached in Awake (TREAL, TVC, TUC), and Unity runs every
 * Awake before any Start.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class Click : MonoBehaviour
{
    /// <summary>
    /// Public references are filled in the Inspector; Awake and Start dereference many of them, so
    /// an unassigned one throws there.
    /// </summary>
    public GameObject Text_Time;
    public GameObject Text_Play_loto;
    public GameObject Icon_Loto_Painite;
    public Sound_ SO;
    public Music_ Mus;
    public GameObject[] Text_Add_gold;
    public GameObject[] Text_Add_Pos;
    public GameObject[] Light;
    public GameObject Text_Gold_Add_Massiv;
    int count_text_add_gold = 0;

    public GameObject Button;

    public GameObject Play_Roulette_Button;

    public GameObject Buy_Upgrade;
    /// <summary>
    /// As public serialized fields, a color saved in the Inspector replaces these initializer
    /// values.
    /// </summary>
    public Color Button_Upgrade = new Color(0.34f, 0.86f, 0.6f);
    public Color Button_Upgrade_Cannot = new Color(1, 0.43f, 0.43f);
    

    public GameObject Animation_Bonus;
    public GameObject Text_Value_Gold;
    public GameObject Text_Value_Crystal;
    public GameObject Text_Value_DarkCrystal;

    public GameObject Text_User_Total_Score;
    public GameObject Text_User_Total_Combo;

    public GameObject Text_Value_Combo;

    public GameObject More_Painite;

    public GameObject Text_Crystals_Purchased;

    public GameObject Text_Growt_Sec;
    Vector3 again_combo = new Vector3(-18.251f, 6.96f, -17f);
    GameObject SelectedLoto;
    public GameObject GooglePlay_Ach;

    bool SelectedLoto_Move = false;

    public GameObject Text_Build, Text_Store, Text_Stats, Text_Menu, Text_Research, Text_Real;

    public GameObject Achievements;
    public GameObject Exit;
    public GameObject MoreGame;

    public GameObject Text_Button_Upgrade;
    public GameObject Effects;
    public GameObject Sound;
    public GameObject Show_Reklama_Back;

    public SpriteRenderer Combo_Line;
    public GameObject Text_Id_Flurry;

    public Sprite Combo_sprite;
    public Sprite Money_sprite;
    public Sprite Crystal_sprite;

    public GameObject Text_Store_Cost;
    public GameObject Text_Store_Need;
    public GameObject Text_Store_Name;
    public GameObject Text_Store_Info;
    public GameObject Text_Store_Info_2;
    public GameObject Text_Max_Store;

    public GameObject Text_Ach;
    public GameObject Text_Ach_Get;
    public GameObject Text_Ach_info;

    public GameObject Text_Deal;
    public GameObject Text_Deal_All;

    public GameObject Text_DealDark;
    public GameObject Text_Deal_AllDark;
    

    public GameObject Text_Bonus_Value;
    public GameObject Text_Bonus_Value_Crys;

    public GameObject Text_Combo_Value;
    public GameObject Text_BestCombo_Value;

    public GameObject Text_Snow_Switch, Text_Bonus_Switch;

    public GameObject Switch_sound, Text_Sound_Switch, Switch_music, Text_Music_Switch;
    public GameObject Tournament;
    public GameObject SelectedIcon;
    public GameObject[] Panel_Build_In;
    public GameObject[] Panel_Store_In;
    public GameObject[] Panel_Stats_In;
    public GameObject[] Panel_Menu_In;
    public GameObject[] Panel_Real_In;
    public GameObject[] Panel_Research_In;
    public GameObject[] Panel_Achievements_In;
    public GameObject[] Build_Massiv;
    public GameObject[] Text;

    public GameObject Active_Time_Combo;
    public GameObject Active_Multi;
    public GameObject Active_Combo;
    public GameObject Active_Growt;

    public GameObject Loto_Background;

    public GameObject Deal, Deal_all;
    public GameObject DealDark, Deal_allDark;
    public GameObject[] Bonus_in;
    public GameObject Text_Info_Name;
    public GameObject Text_Info_Level;
    public GameObject Text_Info_For_Level;
    public GameObject Text_Info_Now;
    public GameObject Dollar_Info;
    public GameObject Crystal_Info;
    public GameObject DarkCrystal_Info;

    public GameObject Bonus_Panel;

    public GameObject Buy_Screen_Button;
    public GameObject Buy_Time_Button, Buy_Combo_Button, Buy_Multi_Button, Buy_Growt_Button;
    public GameObject Buy_Time_Button_Forever, Buy_Combo_Button_Forever, Buy_Multi_Button_Forever, Buy_Growt_Button_Forever;
    public GameObject Text_Activated_Screen;
    public GameObject Text_Activated_Time, Text_Activated_Combo, Text_Activated_Multi, Text_Activated_Growt;
    public GameObject Text_Activated_Time_Forever, Text_Activated_Combo_Forever, Text_Activated_Multi_Forever, Text_Activated_Growt_Forever;
    public GameObject Text_Multi_Forever, Text_Multi_Hour, Text_Combo_Forever, Text_Combo_Hour, Text_Time_Forever, Text_Time_Hour, Text_Growt_Forever, Text_Growt_Hour;
    public GameObject Particle_Snow, Switch_Snow, Switch_Bonus;

    public GameObject Exit_Button, FantasyButton, GalaxyButton, Reklama_Button;

    public GameObject Converter_Back;

    public GameObject Text_Convert_Upgrade;

    public GameObject Ach_Image_Big;

    public GameObject Scroll_Block;
    public GameObject Scroll_Panel;
    GameObject Scroll_Panel_;
    

    public GameObject Scroll_Build, Scroll_Store, Scroll_Stats, Scroll_Menu, Scroll_Achievements, Scroll_Research;
    public GameObject Store_Background;
    public GameObject Info_Background;
    public GameObject Sound_Background;
    public GameObject Effects_Background;
    public GameObject Ach_Background;
    public GameObject About_Background;
    public GameObject Multi_Background;
    public GameObject Growt_Background;
    public GameObject Double_Time_Background;
    public GameObject Double_Combo_Background;
    public GameObject Painite_Buy_Background;
    public GameObject Buy_Screen_Background;
    public GameObject Otziv_Background, Mode_Background, Exit_Background, Fantasy_Background, Reklama_Background, Language_Background;

    public GameObject Panel_Build, Panel_Store, Panel_Stats, Panel_Menu, Panel_Real, Panel_Research, Panel_Achievements;
    GameObject Previous_Panel;
    public GameObject Text_User_Click;

    GameObject Check_Click_Object;
    GameObject Selected_Upgrade;
    public GameObject Destination_Loto;
    bool Move_Up = false, Move_Down = false;
    int Selected_Effect;
    int Selected_Bonus_Effect;
    Game_Statistic GS;

    RaycastHit hit;

    TextMesh TVC;
    TextMesh TUC, TBV, TBVC;
    TextMesh TCV;
    TextMesh TBCV;
    TextMesh TSI;
    TextMesh TSI2;
    TextMesh TVCrys, TVDCrys;
    SpriteRenderer TBUILD, TSTORE, TSTATS, TMENU, TRESEARCH, TREAL;
    SpriteRenderer CL;

    bool Select_Real = false;

    bool isScrolling = false;
    bool Panel_Open_Store, Panel_Open_Build, Panel_Open_About, Panel_Open_Time, Panel_Open_Combo, Panel_Open_Multi, Panel_Open_Growt, Panel_Open_Buy_Screen, Panel_Open_Painite_Buy, Panel_Open_Language, Panel_Open_Mode;
    public bool Panel_Open_Exit;
    public bool Panel_Open_Fantasy;
    public bool Panel_Open_Reklama;
    bool Panel_Open_Effects, Panel_Open_Sound, Panel_Open_Ach;

    bool Check_Scroll_Click = false;
    bool Check_Scroll = false;

    bool bonus_check;

    public int Selected_Panel = 1;

    float PosZ;
    float posZ_down;
    Vector3 lastMousePos = Vector3.zero;
    Vector3 touchDelta = Vector3.zero;

    int speed_click_value = 0;
    float time_speed = 0f;
    double Bonus_Add;
    double Bonus_Add_Crys;
    double Bonus_Loto_Award;

    public VideoPlay VP;

    /// <summary>
    /// Each format comes from its own new, writable en-US CultureInfo, so Start can change one
    /// without affecting the other.
    /// </summary>
    NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
    NumberFormatInfo nfi_1 = new CultureInfo("en-US", false).NumberFormat;

    void Awake()
    {
        // GetComponent returns null when the component is missing, and the error only shows when
        // the cached field is first used. Each text object must carry a TextMesh, and each tab
        // object a SpriteRenderer.
        GS = this.GetComponent<Game_Statistic>();
        TVC = Text_Value_Combo.GetComponent<TextMesh>();
        TUC = Text_User_Click.GetComponent<TextMesh>();
        TBV = Text_Bonus_Value.GetComponent<TextMesh>();
        TBVC = Text_Bonus_Value_Crys.GetComponent<TextMesh>();
        TCV = Text_Combo_Value.GetComponent<TextMesh>();
        TBCV = Text_BestCombo_Value.GetComponent<TextMesh>();
        TSI = Text_Store_Info.GetComponent<TextMesh>();
        TSI2 = Text_Store_Info_2.GetComponent<TextMesh>();
        TVCrys = Text_Value_Crystal.GetComponent<TextMesh>();
        TVDCrys = Text_Value_DarkCrystal.GetComponent<TextMesh>();
        TBUILD = Text_Build.GetComponent<SpriteRenderer>();
        TREAL = Text_Real.GetComponent<SpriteRenderer>();
        TSTORE = Text_Store.GetComponent<SpriteRenderer>();
        TSTATS = Text_Stats.GetComponent<SpriteRenderer>();
        TMENU = Text_Menu.GetComponent<SpriteRenderer>();
        TRESEARCH = Text_Research.GetComponent<SpriteRenderer>();
        CL = Combo_Line.GetComponent<SpriteRenderer>();
    }
    void Start()
    {
        // Both formats use comma grouping. With "N", 1234567.8 becomes "1,234,568" under nfi_0 and
        // "1,234,567.8" under nfi_1. Anything formatted before this runs gets the en-US default of
        // two decimals.
        nfi_0.NumberGroupSeparator = ",";
        nfi_0.NumberDecimalDigits = 0;
        nfi_1.NumberGroupSeparator = ",";
        nfi_1.NumberDecimalDigits = 1;
        // Only the value 1 hides the Tournament object; any other value leaves its scene state as
        // it is.
        if (Game_Statistic.Tournament == 1)
        {
            Tournament.SetActive(false);
        }
        Text_Id_Flurry.GetComponent<TextMesh>().text = "" + FlurryUIManager.id_flurry;
        // Clamps the remaining lottery wait so it never shows more than 1:59:59. For example, a
        // stored 3:10:05 becomes 1:59:59. A value under two hours is kept.
        if (Game_Statistic.need_loto_hour >= 2)
        {
            Game_Statistic.need_loto_hour = 1;
            Game_Statistic.need_loto_min = 59;
            Game_Statistic.need_loto_sec = 59;
        }

        // When the lottery bonus is active, the button is green, the label moves toward the center
        // and the Painite icon and countdown are hidden.
        if (Game_Statistic.Bonus_loto_active == 1)
        {
            Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
            Text_Play_loto.transform.localPosition = new Vector3(0.007963712f, 0.007049735f, 0.0183246f);
            Icon_Loto_Painite.SetActive(false);
            Text_Time.SetActive(false);
        }
        else
        {
            // Time_Loto is set only in this branch; while the bonus is active it keeps whatever
            // value it had.
            Game_Statistic.Time_Loto = true;
            // The button is green at 20 or more Painite and grey below that.
            if (Game_Statistic.Painite >= 20)
                Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.34f, 0.84f, 0.59f);
            else
                Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color(0.68f, 0.72f, 0.78f);
            Icon_Loto_Painite.SetActive(true);
            // The label shifts left to an x of about -0.363, where it sits beside the now-visible
            // icon.
            Text_Play_loto.transform.localPosition = new Vector3(-0.3630505f, 0.007049726f, 0.0183246f);
            // Hours are never padded, and seconds are rounded to whole numbers by nfi_0. The
            // checks below rebuild the whole string, so the last matching case wins.
            Text_Time.GetComponent<TextMesh>().text = "" + Game_Statistic.need_loto_hour + ":" + Game_Statistic.need_loto_min + ":" + Game_Statistic.need_loto_sec.ToString("N", nfi_0);
            // Seconds below 9.5 round to a single digit and get a leading zero, so 7.2 shows as
            // "07". A value like 9.6 rounds to "10" and needs no padding.
            if (Game_Statistic.need_loto_sec < 9.5f)
            {
                Text_Time.GetComponent<TextMesh>().text = "" + Game_Statistic.need_loto_hour + ":" + Game_Statistic.need_loto_min + ":0" + Game_Statistic.need_loto_sec.ToString("N", nfi_0);
            }
            // Minutes of 9 or less get a leading zero. For example, 1 h, 5 min and 7.2 s pass both
            // checks and display "1:05:07".
            if (Game_Statistic.need_loto_min <= 9)
            {
                Text_Time.GetComponent<TextMesh>().text = "" + Game_Statistic.need_loto_hour + ":0" + Game_Statistic.need_loto_min + ":" + Game_Statistic.need_loto_sec.ToString("N", nfi_0);
                if (Game_Statistic.need_loto_sec < 9.5f)
                {
                    Text_Time.GetComponent<TextMesh>().text = "" + Game_Statistic.need_loto_hour + ":0" + Game_Statistic.need_loto_min + ":0" + Game_Statistic.need_loto_sec.ToString("N", nfi_0);
                }
            }
        }
        // The Real tab label is green while the lottery bonus is active and white otherwise.
        if (Game_Statistic.Bonus_loto_active == 1)
            TREAL.color = Color.green;
        else
            TREAL.color = Color.white;
       
        // When firstLaunch_151 is true, the effect setting is read from ObscuredPrefs. Otherwise
        // it is read from plain PlayerPrefs and copied into ObscuredPrefs, so later reads find it
        // there. Both paths default to 1 when the key is missing.
        if (Game_Statistic.firstLaunch_151)
        {
            Selected_Effect = ObscuredPrefs.GetInt("Selected_Effect", 1);
        }
        else
        {
            Selected_Effect = PlayerPrefs.GetInt("Selected_Effect", 1);
            ObscuredPrefs.SetInt("Selected_Effect", Selected_Effect);
        }
        // The bonus effect setting has no PlayerPrefs path; it defaults to 1 when unsaved.
        Selected_Bonus_Effect = ObscuredPrefs.GetInt("Effect_Sphere_Bonus", 1);
        // A value of 1 shows the snow particles and labels the switch with the action that would
        // turn them off. Any other value hides them and labels the switch "On". Any language other
        // than "Rus" gets the English label.
        if (Selected_Effect == 1)
        {
            Particle_Snow.SetActive(true);
            if (Language_Control.Selected_Language == "Rus")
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
            Particle_Snow.SetActive(false);
            if (Language_Control.Selected_Language == "Rus")
            {
                Text_Snow_Switch.GetComponent<TextMesh>().text = "Включить";
            }
            else
            {
                Text_Snow_Switch.GetComponent<TextMesh>().text = "On";
            }
        }
        // Only the label is set here; no bonus object is shown or hidden. The same 1 versus
        // any-other-value rule applies.
        if (Selected_Bonus_Effect == 1)
        {
            if (Language_Control.Selected_Language == "Rus")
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
            if (Language_Control.Selected_Language == "Rus")
            {
                Text_Bonus_Switch.GetComponent<TextMesh>().text = "Включить";
            }
            else
            {
                Text_Bonus_Switch.GetComponent<TextMesh>().text = "On";
            }
        }

        // Counters are shown with comma grouping and no decimals, so 15320 displays as "15,320".
        TVC.text = "" + Game_Statistic.Value_Combo.ToString("N", nfi_0);
        TUC.text = "" + Game_Statistic.User_Click.ToString("N", nfi_0);

        // Each non-null entry in Text takes its string from its own Language component. A non-null
        // entry without a TextMesh or Language component throws. A language other than "Rus" or
        // "Eng" leaves every entry with its scene text.
        if (Language_Control.Selected_Language == "Rus")
        {
            foreach (GameObject txt in Text)
            {
                if (txt != null)
                {
                    txt.GetComponent<TextMesh>().text = "" + txt.GetComponent<Language>().Rus_;
                }
            }
        }
        else if (Language_Control.Selected_Language == "Eng")
        {
            foreach (GameObject txt in Text)
            {
                if (txt != null)
                {
                    txt.GetComponent<TextMesh>().text = "" + txt.GetComponent<Language>().Eng_;
                }
            }
        }

        // Only the value 1 changes anything here. Otherwise the purchase button and the activated
        // label keep their scene states.
        if (Game_Statistic.ScreenActive == 1)
        {
            Buy_Screen_Button.SetActive(false);
            Text_Activated_Screen.SetActive(true);
        }
    }
}
