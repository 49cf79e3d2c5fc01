/*
 * Tracks one upgrade track through levels 1 to 4 and keeps its visuals in step with the level:
 * icons, arrows, price labels and an optional Weapon sprite. The level is saved under this
 * GameObject's name. Start loads the level and calls NewLevel, which picks the next price and
 * saves the level. For levels 2 to 4, NewLevel also starts a slide toward a fixed x position and a
 * one-second timer. Update moves the object while a slide flag is set; when the timer runs out it
 * calls CheckVisible, which swaps the visible objects and restyles Weapon. CheckArrowColor colours
 * the arrows from Game_Statistic.Value_Combo against the prices, and it shows Block while a linked
 * Research is not yet far enough along.
 */
using UnityEngine;
using System.Globalization;

/// <summary>
/// Every level-dependent branch below handles CurrentLevel values 1 to 4 only. For any other value,
/// CheckVisible and CheckArrowColor do nothing, and NewLevel only saves the level.
/// </summary>
public class Research : MonoBehaviour
{

    public Sound_ SO;
    public Click CL; 
    /// <summary>
    /// Cost_2, Cost_3 and Cost_4 are the prices of the steps to levels 2, 3 and 4. NewLevel copies
    /// one of them into CurrentCost. CheckArrowColor compares Value_Combo with a single price for
    /// the next arrow, and with the sum of two prices for the arrow after that.
    /// </summary>
    public int Cost_2;
    public int Cost_3;
    public int Cost_4;
    /// <summary>
    /// Read in Start from saved prefs, defaulting to 1 when nothing is stored under the key.
    /// NewLevel, CheckVisible and CheckArrowColor only read it; none of them changes it.
    /// </summary>
    public int CurrentLevel;
    /// <summary>
    /// The price of the next step: Cost_2 at level 1, Cost_3 at level 2, Cost_4 at level 3 and 0 at
    /// level 4. Only NewLevel assigns it, and levels outside 1 to 4 leave it unchanged.
    /// </summary>
    public int CurrentCost;
    /// <summary>
    /// Temporary parent for Line while this object slides. Because Line hangs off the camera rather
    /// than this transform, it keeps its world place instead of travelling along.
    /// </summary>
    public GameObject MainCamera;
    /// <summary>
    /// Level icons. At level N, CheckVisible copies the sprite of Icon_Weapon_N onto Weapon. From
    /// level 2 on, it hides every icon below the current level.
    /// </summary>
    public GameObject Icon_Weapon_1;
    public GameObject Icon_Weapon_2;
    public GameObject Icon_Weapon_3;
    public GameObject Icon_Weapon_4;
    /// <summary>
    /// Arrows toward the following levels. CheckArrowColor makes each one white when the combo
    /// value covers it and red otherwise. CheckVisible hides the arrows for steps already passed:
    /// Arrow_To_1 from level 2, Arrow_To_2 from level 3, and all three at level 4.
    /// </summary>
    public GameObject Arrow_To_1;
    public GameObject Arrow_To_2;
    public GameObject Arrow_To_3;
    /// <summary>
    /// Price labels, written once in Start from Cost_2, Cost_3 and Cost_4. After that, CheckVisible
    /// only switches them on or off.
    /// </summary>
    public GameObject Text_Cost_Combo_1;
    public GameObject Text_Cost_Combo_2;
    public GameObject Text_Cost_Combo_3;
    /// <summary>
    /// Active only at level 4, where every arrow and price label is hidden. Every other level
    /// switches it off.
    /// </summary>
    public GameObject Text_Maximum;
    /// <summary>
    /// Optional. Every access checks it for null. It is moved under MainCamera when a slide starts
    /// and moved back under this transform when the slide arrives.
    /// </summary>
    public GameObject Line;
    /// <summary>
    /// Optional sprite object. CheckVisible sets its sprite, local position and local scale for
    /// each level, choosing the values by this GameObject's name. It is left untouched when it is
    /// null or when the name is not one of Weapon_1 to Weapon_24.
    /// </summary>
    public GameObject Weapon;
    /// <summary>
    /// Optional second Research whose CurrentLevel gates this one. At level L, the lock opens only
    /// once that level is above L. The arrow two steps ahead also needs it above L + 1.
    /// </summary>
    public GameObject Check_Research;
    /// <summary>
    /// Lock overlay, toggled only by CheckArrowColor and checked for null there. It is left alone
    /// at levels 1 to 3 when Check_Research is null, and it is always hidden at level 4.
    /// </summary>
    public GameObject Block;
    /// <summary>
    /// TextMesh that also carries a Language component. While the lock shows, its text becomes the
    /// Rus_ or Eng_ string followed by Check_Research's level plus one and a period.
    /// </summary>
    public GameObject Text_Block;

    /// <summary>
    /// Slide flags for the moves started at levels 2, 3 and 4. Update serves only the first flag
    /// that is set, in the order move_1, move_2, move_3. All three are cleared when timer_destroy
    /// runs out.
    /// </summary>
    public bool move_1;
    public bool move_2;
    public bool move_3;
    /// <summary>
    /// Slide target. The x value is fixed per level; y and z are copied from the position this
    /// object had when NewLevel ran.
    /// </summary>
    public Vector3 moveVector;

    private bool firstsound;
    /// <summary>
    /// Seconds until CheckVisible runs. NewLevel sets it to 1, and Update counts it down and acts
    /// once, on the frame it crosses zero. At zero or below it stays idle.
    /// </summary>
    private float timer_destroy;

    public Game_Statistic GS;

    /// <summary>
    /// The en-US culture is built with useUserOverride false, so the machine's regional settings
    /// cannot alter it. Start then sets comma grouping and zero decimals, so 12500 prints as
    /// "12,500" under the "N" format.
    /// </summary>
    NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
    NumberFormatInfo nfi_1 = new CultureInfo("en-US", false).NumberFormat;

    void Start()
    {
        // The level comes from ObscuredPrefs when this static flag is true and from PlayerPrefs
        // otherwise. Both lookups use the GameObject's name as the key and 1 as the default.
        if (Game_Statistic.firstLaunch_151)
        {
            CurrentLevel = CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("" + name, 1);
        }
        else
        {
            // A value read here from PlayerPrefs is written to ObscuredPrefs right away, because
            // the NewLevel call below always saves there.
            CurrentLevel = PlayerPrefs.GetInt("" + name, 1);
        }
      // These settings must be in place before the labels below are written. With en-US defaults,
      // "N" prints two decimals, so 12500 would read "12,500.00".
      nfi_0.NumberGroupSeparator = ",";
      nfi_0.NumberDecimalDigits = 0;
      nfi_1.NumberGroupSeparator = ",";
      nfi_1.NumberDecimalDigits = 1;
      firstsound = true;
      // Re-applies the loaded level. At levels 2 to 4 this restarts the slide and the one-second
      // timer, so a saved track moves into place and gets its visuals from CheckVisible about a
      // second after start. At level 1 only CurrentCost is set, and no timer starts.
      NewLevel();
      // Colours the arrows and sets the lock once on load. Afterwards, Update repeats this only
      // while its panel condition holds.
      CheckArrowColor();
      firstsound = false;
      // Each label shows its price with comma grouping and no decimals. The labels are not
      // refreshed later, so changing a Cost value at runtime does not reach them.
      Text_Cost_Combo_1.GetComponent<TextMesh>().text = "" + Cost_2.ToString("N", nfi_0);
      Text_Cost_Combo_2.GetComponent<TextMesh>().text = "" + Cost_3.ToString("N", nfi_0);
      Text_Cost_Combo_3.GetComponent<TextMesh>().text = "" + Cost_4.ToString("N", nfi_0);
    }

    void Update()
    {
      // Re-evaluates arrows and lock every frame, but only while CL.Animation_Bonus is active and
      // CL.Selected_Panel equals 7. Outside that, they keep their last state even if Value_Combo
      // changes.
      if (CL.Animation_Bonus.activeSelf && CL.Selected_Panel == 7)
      {
        CheckArrowColor();
      }
      // The three branches perform the same slide with different flags. Because of the else-if
      // chain, at most one slide moves the object per frame.
      if (move_1 == true)
      {
        if (Line != null)
        {
          // Setting the parent this way keeps Line's world position. Redoing it every frame is
          // harmless, and Line stays put while this object moves.
          Line.transform.parent = MainCamera.transform;
        }

        // Each frame moves at most Speed_Anim_Research times deltaTime; at speed 10 and 0.02 s,
        // that is 0.2 units. MoveTowards returns the target exactly on the final step, which is
        // what makes the equality test below reachable.
        transform.position = Vector3.MoveTowards(transform.position, moveVector, Game_Statistic.Speed_Anim_Research * Time.deltaTime);
        // On arrival, the flag is cleared, Line is reattached where it now stands, and the shared
        // flag is lowered.
        if (transform.position == moveVector)
        {
          move_1 = false;
          
          if (Line != null)
          {
            Line.transform.parent = transform;
          }
          // Research_anim is static, so every Research instance shares it. An arrival here sets it
          // to false regardless of other instances.
          Game_Statistic.Research_anim = false;
        }
      }
      else if (move_2 == true)
      {
        // Same steps as the move_1 branch, for the slide started at level 3.
        if (Line != null)
        {
          Line.transform.parent = MainCamera.transform;
        }

        // Same stepping rule as above, toward the level-3 target.
        transform.position = Vector3.MoveTowards(transform.position, moveVector, Game_Statistic.Speed_Anim_Research * Time.deltaTime);
        if (transform.position == moveVector)
        {
          move_2 = false;
          if (Line != null)
          {
            Line.transform.parent = transform;
          }
          Game_Statistic.Research_anim = false;
        }
      }
      else if (move_3 == true)
      {
        // Same steps again, for the slide started at level 4.
        if (Line != null)
        {
          Line.transform.parent = MainCamera.transform;
        }

        // Same stepping rule as above, toward the level-4 target.
        transform.position = Vector3.MoveTowards(transform.position, moveVector, Game_Statistic.Speed_Anim_Research * Time.deltaTime);
        if (transform.position == moveVector)
        {
          move_3 = false;
          if (Line != null)
          {
            Line.transform.parent = transform;
          }
          Game_Statistic.Research_anim = false;
        }
      }

      // The one-second timer from NewLevel; at 60 frames per second it reaches zero after about 60
      // frames. Then CheckVisible swaps the visuals, and all slide flags are cleared.
      if (timer_destroy > 0)
      {
        timer_destroy -= Time.deltaTime;
        if (timer_destroy <= 0)
        {
          CheckVisible();
          // Clearing the flags stops any slide that has not arrived. The object stays wherever it
          // had reached, and the arrival branch above does not run for that slide.
          move_1 = false;
          move_2 = false;
          move_3 = false;
        }
      }
    }
   

    /// <summary>
    /// Only reads CurrentLevel, so to advance, CurrentLevel has to be raised before this call. The
    /// method picks CurrentCost, starts the slide for levels 2 to 4, and saves the level on every
    /// call.
    /// </summary>
    public void NewLevel()
    {
      // Level 1 has no slide. Only the first step's price is set, and timer_destroy and the move
      // flags are left as they are.
      if (CurrentLevel == 1)
      {

        CurrentCost = Cost_2;
      }
      else if (CurrentLevel == 2)
      {
        CurrentCost = Cost_3;
        // Levels 2 to 4 each set their own target x, slide flag and one-second timer, and they
        // raise the shared Research_anim flag. The y and z values come from the current position,
        // so only x changes during the slide.
        moveVector = new Vector3(-7.8f, transform.position.y, transform.position.z);
        move_1 = true;
        timer_destroy = 1;
        Game_Statistic.Research_anim = true;
      }
      else if (CurrentLevel == 3)
      {
        CurrentCost = Cost_4;
        // Target for the slide at level 3, with the same one-second timer.
        moveVector = new Vector3(-13.44f, transform.position.y, transform.position.z);
        move_2 = true;
        timer_destroy = 1;
        Game_Statistic.Research_anim = true;
      }
      else if (CurrentLevel == 4)
      {
        // Level 4 is the top level, so there is no next price.
        CurrentCost = 0;
        moveVector = new Vector3(-18.85f, transform.position.y, transform.position.z);
        move_3 = true;
        timer_destroy = 1;
        Game_Statistic.Research_anim = true;
      }
      // Saved on every call, including the one from Start and for levels outside 1 to 4. The key
      // is the GameObject's name, the same key Start reads.
      CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("" + name, CurrentLevel);

    }

    /// <summary>
    /// Called from Update when timer_destroy runs out; Start does not call it directly. It picks
    /// the branch for CurrentLevel and does nothing for other values. Each branch first sets which
    /// icons, arrows, price labels and maximum text are visible, then restyles Weapon from the icon
    /// of the same level.
    /// </summary>
    public void CheckVisible()
    {
      // Level 1 hides the icons for levels 3 and 4, Arrow_To_3, the third price label and
      // Text_Maximum. Icons 1 and 2, the first two arrows and the first two labels keep whatever
      // state they already have.
      if (CurrentLevel == 1)
      {
        if (Icon_Weapon_3.activeSelf)
        {
          Icon_Weapon_3.SetActive(false);
        }
        if (Icon_Weapon_4.activeSelf)
        {
          Icon_Weapon_4.SetActive(false);
        }

        Arrow_To_3.SetActive(false);
        Text_Cost_Combo_3.SetActive(false);
        Text_Maximum.SetActive(false);

        Text_Maximum.SetActive(false);


        // There is one branch per object name, Weapon_1 to Weapon_24. Each gives the level-1
        // sprite its own hand-set local position and scale, and every scale has z set to 0. A null
        // Weapon or any other name skips every branch.
        if (Weapon != null && name == "Weapon_1")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03907219f, 0f, -0.01093721f);
          Weapon.transform.localScale = new Vector3(0.01173102f, 0.05761985f, 0f);
        }
        else if (Weapon != null && name == "Weapon_2")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03905300f, 0f, 0.03324189f);
          Weapon.transform.localScale = new Vector3(0.009538006f, 0.03946585f, 0f);
        }
        else if (Weapon != null && name == "Weapon_3")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03809617f, 0f, 0.0002896094f);
          Weapon.transform.localScale = new Vector3(0.01387451f, 0.06098858f, 0f);
        }
        else if (Weapon != null && name == "Weapon_4")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03983929f, 0f, 0.03906666f);
          Weapon.transform.localScale = new Vector3(0.01458616f, 0.154511f, 0f);
        }
        else if (Weapon != null && name == "Weapon_5")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.04332173f, 0f, 0.01809511f);
          Weapon.transform.localScale = new Vector3(0.0121438f, 0.06659958f, 0f);
        }
        else if (Weapon != null && name == "Weapon_6")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0401326f, 0f, 0.05716895f);
          Weapon.transform.localScale = new Vector3(0.008213069f, 0.04691879f, 0f);
        }
        else if (Weapon != null && name == "Weapon_7")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0385592f, 0f, 0.04257168f);
          Weapon.transform.localScale = new Vector3(0.01020833f, 0.06311653f, 0f);
        }
        else if (Weapon != null && name == "Weapon_8")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03735436f, 0f, 0.09133035f);
          Weapon.transform.localScale = new Vector3(0.009646252f, 0.03245776f, 0f);
        }
        else if (Weapon != null && name == "Weapon_9")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03804189f, 0f, 0.1927465f);
          Weapon.transform.localScale = new Vector3(0.009389619f, 0.0522036f, 0f);
        }
        else if (Weapon != null && name == "Weapon_10")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          // At level 1, only Weapon_10 also copies the icon's colour. The other names keep their
          // current colour.
          Weapon.GetComponent<SpriteRenderer>().color = Icon_Weapon_1.GetComponent<SpriteRenderer>().color;
          Weapon.transform.localPosition = new Vector3(-0.03814979f, 0f, 0.008136031f);
          Weapon.transform.localScale = new Vector3(0.01518045f, 0.1039239f, 0f);
        }
        else if (Weapon != null && name == "Weapon_11")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0382785f, 0f, 0.008559673f);
          Weapon.transform.localScale = new Vector3(0.011986f, 0.06593039f, 0f);
        }
        else if (Weapon != null && name == "Weapon_12")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03868781f, 0f, 0.01572161f);
          Weapon.transform.localScale = new Vector3(0.008781498f, 0.06203982f, 0f);
        }
        else if (Weapon != null && name == "Weapon_13")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03904215f, 0f, 0.008269781f);
          Weapon.transform.localScale = new Vector3(0.01584746f, 0.06431165f, 0f);
        }
        else if (Weapon != null && name == "Weapon_14")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03970135f, 0f, 0.008607383f);
          Weapon.transform.localScale = new Vector3(0.01771813f, 0.09437104f, 0f);
        }
        else if (Weapon != null && name == "Weapon_15")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.008269201f);
          Weapon.transform.localScale = new Vector3(0.01075736f, 0.06334129f, 0f);
        }
        else if (Weapon != null && name == "Weapon_16")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0374131f, 0f, 0.008606454f);
          Weapon.transform.localScale = new Vector3(0.01067138f, 0.05683836f, 0f);
        }
        else if (Weapon != null && name == "Weapon_17")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01129753f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_18")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01129753f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_19")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.009464839f);
          Weapon.transform.localScale = new Vector3(0.008247197f, 0.04392655f, 0f);
        }
        else if (Weapon != null && name == "Weapon_20")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          
            Weapon.transform.localScale = new Vector3(0.01114164f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_21")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01129753f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_22")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01242728f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_23")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01242728f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_24")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_1.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.006391699f);
          Weapon.transform.localScale = new Vector3(0.01060886f, 0.05136851f, 0f);
        }
      } //Level 1
      else
      if (CurrentLevel == 2)
      {
        // Activity is changed only when it differs from the wanted state. The arrows and labels
        // below are set without that check.
        if (Icon_Weapon_1.activeSelf != false)
        {
          Icon_Weapon_1.SetActive(false);
        }
        if (Icon_Weapon_3.activeSelf != true)
        {
          Icon_Weapon_3.SetActive(true);
        }
        if (Icon_Weapon_4.activeSelf != false)
        {
          Icon_Weapon_4.SetActive(false);
        }

        // At level 2, the first arrow and its price label disappear and the third ones show. The
        // second arrow and label are not touched here.
        Arrow_To_1.SetActive(false);
        Arrow_To_3.SetActive(true);

        Text_Cost_Combo_1.SetActive(false);
        Text_Cost_Combo_3.SetActive(true);

        Text_Maximum.SetActive(false);


        if (Weapon != null && name == "Weapon_1")
        {
          // At level 2, the sprite comes from Icon_Weapon_2, with new per-name position and scale
          // values.
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03821533f, 0f, -0.01093721f);
          Weapon.transform.localScale = new Vector3(0.01173102f, 0.06410209f, 0f);
        }
        else if (Weapon != null && name == "Weapon_2")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03821534f, 0f, 0.03141522f);
          Weapon.transform.localScale = new Vector3(0.01079254f, 0.05897393f, 0f);
        }
        else if (Weapon != null && name == "Weapon_3")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03866975f, 0f, 0.00738695f);
          Weapon.transform.localScale = new Vector3(0.01438615f, 0.08240444f, 0f);
        }
        else if (Weapon != null && name == "Weapon_4")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03870718f, 0f, 0.04652508f);
          Weapon.transform.localScale = new Vector3(0.01258792f, 0.07183921f, 0f);
        }
        else if (Weapon != null && name == "Weapon_5")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03888295f, 0f, 0.02209342f);
          Weapon.transform.localScale = new Vector3(0.008153389f, 0.04471973f, 0f);
        }
        else if (Weapon != null && name == "Weapon_6")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0397916f, 0f, 0.0594896f);
          Weapon.transform.localScale = new Vector3(0.008705849f, 0.049739f, 0f);
        }
        else if (Weapon != null && name == "Weapon_7")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03878964f, 0f, 0.04609939f);
          Weapon.transform.localScale = new Vector3(0.008710044f, 0.05385834f, 0f);
        }
        else if (Weapon != null && name == "Weapon_8")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          // Weapon_8 takes the icon's colour from level 2 onward. No other name except Weapon_10
          // sets colour at this level.
          Weapon.GetComponent<SpriteRenderer>().color = Icon_Weapon_2.GetComponent<SpriteRenderer>().color;
          Weapon.transform.localPosition = new Vector3(-0.03867595f, 0f, 0.08072991f);
          Weapon.transform.localScale = new Vector3(0.01267867f, 0.06552196f, 0f);
        }
        else if (Weapon != null && name == "Weapon_9")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03790763f, 0f, 0.1927465f);
          Weapon.transform.localScale = new Vector3(0.01773453f, 0.07980364f, 0f);
        }
        else if (Weapon != null && name == "Weapon_10")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          // Weapon_10 is reset to white here, replacing the colour it copied at level 1. At levels
          // 3 and 4 its colour is not set again.
          Weapon.GetComponent<SpriteRenderer>().color = Color.white;
          Weapon.transform.localPosition = new Vector3(-0.03814979f, 0f, 0.008136031f);
          Weapon.transform.localScale = new Vector3(0.01241213f, 0.06571904f, 0f);
        }
        else if (Weapon != null && name == "Weapon_11")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0382785f, 0f, 0.008559673f);
          Weapon.transform.localScale = new Vector3(0.011986f, 0.06593039f, 0f);
        }
        else if (Weapon != null && name == "Weapon_12")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03868781f, 0f, 0.008111665f);
          Weapon.transform.localScale = new Vector3(0.009132758f, 0.06452141f, 0f);
        }
        else if (Weapon != null && name == "Weapon_13")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03843641f, 0f, 0.00929932f);
          Weapon.transform.localScale = new Vector3(0.01274136f, 0.06173919f, 0f);
        }
        else if (Weapon != null && name == "Weapon_14")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03913891f, 0f, 0.007650372f);
          Weapon.transform.localScale = new Vector3(0.01525753f, 0.07734869f, 0f);
        }
        else if (Weapon != null && name == "Weapon_15")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.008269201f);
          Weapon.transform.localScale = new Vector3(0.0118331f, 0.06334129f, 0f);
        }
        else if (Weapon != null && name == "Weapon_16")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0374131f, 0f, 0.01436068f);
          Weapon.transform.localScale = new Vector3(0.03394165f, 0.07775549f, 0f);
        }
        else if (Weapon != null && name == "Weapon_17")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.0109586f, 0.05836816f, 0f);
        }
        else if (Weapon != null && name == "Weapon_18")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.006392638f);
          Weapon.transform.localScale = new Vector3(0.01482801f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_19")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.009464839f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.05934307f, 0f);
        }
        else if (Weapon != null && name == "Weapon_20")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_21")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_22")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_23")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0396359f, 0f, 0.006390302f);
          Weapon.transform.localScale = new Vector3(0.007452416f, 0.03901068f, 0f);
        }
        else if (Weapon != null && name == "Weapon_24")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_2.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0396359f, 0f, 0f);
          Weapon.transform.localScale = new Vector3(0.01291069f, 0.0675828f, 0f);
        }
      } //Level 2
      else if (CurrentLevel == 3)
      {
        // Level 3 hides icons 1 and 2 and shows icon 4. Icon_Weapon_3 is not touched.
        if (Icon_Weapon_1.activeSelf != false)
        {
          Icon_Weapon_1.SetActive(false);
        }
        if (Icon_Weapon_2.activeSelf != false)
        {
          Icon_Weapon_2.SetActive(false);
        }
        if (!Icon_Weapon_4.activeSelf)
        {
          Icon_Weapon_4.SetActive(true);
        }

        // Only the third arrow and its price remain, for the last step.
        Arrow_To_1.SetActive(false);
        Arrow_To_2.SetActive(false);
        Arrow_To_3.SetActive(true);

        Text_Cost_Combo_1.SetActive(false);
        Text_Cost_Combo_2.SetActive(false);
        Text_Cost_Combo_3.SetActive(true);

        Text_Maximum.SetActive(false);

        if (Weapon != null && name == "Weapon_1")
        {
          // At level 3, the sprite comes from Icon_Weapon_3, again with per-name position and
          // scale.
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03874319f, 0f, -0.01093721f);
          Weapon.transform.localScale = new Vector3(0.00928419f, 0.04560162f, 0f);
        }
        else if (Weapon != null && name == "Weapon_2")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03821534f, 0f, 0.03080223f);
          Weapon.transform.localScale = new Vector3(0.0121636f, 0.06410209f, 0f);
        }
        else if (Weapon != null && name == "Weapon_3")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03816268f, 0f, 0.004439085f);
          Weapon.transform.localScale = new Vector3(0.01983227f, 0.1121975f, 0f);
        }
        else if (Weapon != null && name == "Weapon_4")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03854546f, 0f, 0.04649574f);
          Weapon.transform.localScale = new Vector3(0.01093241f, 0.06030146f, 0f);
        }
        else if (Weapon != null && name == "Weapon_5")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03907885f, 0f, 0.02209343f);
          Weapon.transform.localScale = new Vector3(0.008920967f, 0.04892974f, 0f);
        }
        else if (Weapon != null && name == "Weapon_6")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03968059f, 0f, 0.05722266f);
          Weapon.transform.localScale = new Vector3(0.009416247f, 0.0578332f, 0f);
        }
        else if (Weapon != null && name == "Weapon_7")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03878964f, 0f, 0.04767113f);
          Weapon.transform.localScale = new Vector3(0.01123729f, 0.1117714f, 0f);
        }
        else if (Weapon != null && name == "Weapon_8")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          // As at level 2, only Weapon_8 also copies the icon's colour.
          Weapon.GetComponent<SpriteRenderer>().color = Icon_Weapon_3.GetComponent<SpriteRenderer>().color;
          Weapon.transform.localPosition = new Vector3(-0.03929247f, 0f, 0.07679629f);
          Weapon.transform.localScale = new Vector3(0.01598242f, 0.08260391f, 0f);
        }
        else if (Weapon != null && name == "Weapon_9")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03864314f, 0f, 0.1946233f);
          Weapon.transform.localScale = new Vector3(0.01041904f, 0.08603867f, 0f);
        }
        else if (Weapon != null && name == "Weapon_10")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0381498f, 0f, 0.01017679f);
          Weapon.transform.localScale = new Vector3(0.01241213f, 0.06571904f, 0f);
        }
        else if (Weapon != null && name == "Weapon_11")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03827851f, 0f, 0.01025756f);
          Weapon.transform.localScale = new Vector3(0.011986f, 0.06593039f, 0f);
        }
        else if (Weapon != null && name == "Weapon_12")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03868781f, 0f, 0.008111665f);
          Weapon.transform.localScale = new Vector3(0.009992535f, 0.07059559f, 0f);
        }
        else if (Weapon != null && name == "Weapon_13")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03843641f, 0f, 0.00929932f);
          Weapon.transform.localScale = new Vector3(0.01274136f, 0.06173919f, 0f);
        }
        else if (Weapon != null && name == "Weapon_14")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03835844f, 0f, 0.005616339f);
          Weapon.transform.localScale = new Vector3(0.01246889f, 0.06742606f, 0f);
        }
        else if (Weapon != null && name == "Weapon_15")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.009752885f);
          Weapon.transform.localScale = new Vector3(0.0129876f, 0.0598032f, 0f);
        }
        else if (Weapon != null && name == "Weapon_16")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0374131f, 0f, 0.01065077f);
          Weapon.transform.localScale = new Vector3(0.01096504f, 0.06279837f, 0f);
        }
        else if (Weapon != null && name == "Weapon_17")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.007238639f);
          Weapon.transform.localScale = new Vector3(0.0175078f, 0.09325075f, 0f);
        }
        else if (Weapon != null && name == "Weapon_18")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0362303f, 0f, 0.006392255f);
          Weapon.transform.localScale = new Vector3(0.01371591f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_19")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.009464839f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.05934307f, 0f);
        }
        else if (Weapon != null && name == "Weapon_20")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01488683f, 0.08951364f, 0f);
        }
        else if (Weapon != null && name == "Weapon_21")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.004301385f);
          Weapon.transform.localScale = new Vector3(0.01272441f, 0.06000816f, 0f);
        }
        else if (Weapon != null && name == "Weapon_22")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.004301385f);
          Weapon.transform.localScale = new Vector3(0.008709595f, 0.04928922f, 0f);
        }
        else if (Weapon != null && name == "Weapon_23")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.004301385f);
          Weapon.transform.localScale = new Vector3(0.007799147f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_24")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_3.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.004301385f);
          Weapon.transform.localScale = new Vector3(0.01472786f, 0.06305262f, 0f);
        }

      } //Level 3
      else if (CurrentLevel == 4)
      {
        // Level 4 hides icons 1 to 3, shows icon 4, hides every arrow and price label, and shows
        // Text_Maximum.
        if (Icon_Weapon_1.activeSelf != false)
        {
          Icon_Weapon_1.SetActive(false);
        }
        if (Icon_Weapon_2.activeSelf != false)
        {
          Icon_Weapon_2.SetActive(false);
        }
        if (Icon_Weapon_3.activeSelf != false)
        {
          Icon_Weapon_3.SetActive(false);
        }
        if (!Icon_Weapon_4.activeSelf)
        {
          Icon_Weapon_4.SetActive(true);
        }

        Arrow_To_1.SetActive(false);
        Arrow_To_2.SetActive(false);
        Arrow_To_3.SetActive(false);

        Text_Cost_Combo_1.SetActive(false);
        Text_Cost_Combo_2.SetActive(false);
        Text_Cost_Combo_3.SetActive(false);

        Text_Maximum.SetActive(true);

        if (Weapon != null && name == "Weapon_1")
        {
          // The final look: the sprite comes from Icon_Weapon_4, with per-name position and scale.
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03916004f, 0f, -0.01356723f);
          Weapon.transform.localScale = new Vector3(0.007959254f, 0.04480299f, 0f);
        }
        else if (Weapon != null && name == "Weapon_2")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03839465f, 0f, 0.03151998f);
          Weapon.transform.localScale = new Vector3(0.01058885f, 0.06410209f, 0f);
        }
        else if (Weapon != null && name == "Weapon_3")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03962488f, 0f, 0.003361086f);
          Weapon.transform.localScale = new Vector3(0.01750695f, 0.07057876f, 0f);
        }
        else if (Weapon != null && name == "Weapon_4")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03877008f, 0f, 0.04452385f);
          Weapon.transform.localScale = new Vector3(0.008524336f, 0.05517796f, 0f);
        }
        else if (Weapon != null && name == "Weapon_5")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03823621f, 0f, 0.02209343f);
          Weapon.transform.localScale = new Vector3(0.006580144f, 0.03609079f, 0f);
        }
        else if (Weapon != null && name == "Weapon_6")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03968059f, 0f, 0.05722266f);
          Weapon.transform.localScale = new Vector3(0.009769356f, 0.0578332f, 0f);
        }
        else if (Weapon != null && name == "Weapon_7")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03878964f, 0f, 0.04683853f);
          Weapon.transform.localScale = new Vector3(0.008662431f, 0.0765872f, 0f);
        }
        else if (Weapon != null && name == "Weapon_8")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          // As at levels 2 and 3, only Weapon_8 also copies the icon's colour.
          Weapon.GetComponent<SpriteRenderer>().color = Icon_Weapon_4.GetComponent<SpriteRenderer>().color;
          Weapon.transform.localPosition = new Vector3(-0.03615111f, 0f, 0.08550548f);
          Weapon.transform.localScale = new Vector3(0.0150894f, 0.07516956f, 0f);
        }
        else if (Weapon != null && name == "Weapon_9")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03864314f, 0f, 0.1946233f);
          Weapon.transform.localScale = new Vector3(0.01041904f, 0.05244067f, 0f);
        }
        else if (Weapon != null && name == "Weapon_10")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0381498f, 0f, 0.01017679f);
          Weapon.transform.localScale = new Vector3(0.01361651f, 0.07175783f, 0f);
        }
        else if (Weapon != null && name == "Weapon_11")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03827851f, 0f, 0.01025756f);
          Weapon.transform.localScale = new Vector3(0.011986f, 0.06593039f, 0f);
        }
        else if (Weapon != null && name == "Weapon_12")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03868781f, 0f, 0.008111665f);
          Weapon.transform.localScale = new Vector3(0.01219401f, 0.06441747f, 0f);
        }
        else if (Weapon != null && name == "Weapon_13")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03843642f, 0f, 0.005528477f);
          Weapon.transform.localScale = new Vector3(0.009654065f, 0.05341743f, 0f);
        }
        else if (Weapon != null && name == "Weapon_14")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03835844f, 0f, 0.005616339f);
          Weapon.transform.localScale = new Vector3(0.01068921f, 0.05780233f, 0f);
        }
        else if (Weapon != null && name == "Weapon_15")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.01117104f);
          Weapon.transform.localScale = new Vector3(0.0129876f, 0.0598032f, 0f);
        }
        else if (Weapon != null && name == "Weapon_16")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0374131f, 0f, 0.01065077f);
          Weapon.transform.localScale = new Vector3(0.01396795f, 0.06870177f, 0f);
        }
        else if (Weapon != null && name == "Weapon_17")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796035f, 0f, 0.007238639f);
          Weapon.transform.localScale = new Vector3(0.01736404f, 0.07398808f, 0f);
        }
        else if (Weapon != null && name == "Weapon_18")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.0362303f, 0f, 0.006392255f);
          Weapon.transform.localScale = new Vector3(0.01371591f, 0.06017337f, 0f);
        }
        else if (Weapon != null && name == "Weapon_19")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01114164f, 0.06305262f, 0f);
        }
        else if (Weapon != null && name == "Weapon_20")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796036f, 0f, 0.004325062f);
          Weapon.transform.localScale = new Vector3(0.01166229f, 0.05783478f, 0f);
        }
        else if (Weapon != null && name == "Weapon_21")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03796037f, 0f, 0.004301385f);
          Weapon.transform.localScale = new Vector3(0.01272441f, 0.06000816f, 0f);
        }
        else if (Weapon != null && name == "Weapon_22")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03931023f, 0f, 0.004300685f);
          Weapon.transform.localScale = new Vector3(0.01850672f, 0.08727749f, 0f);
        }
        else if (Weapon != null && name == "Weapon_23")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03786668f, 0f, 0.004300041f);
          Weapon.transform.localScale = new Vector3(0.01235131f, 0.05824864f, 0f);
        }
        else if (Weapon != null && name == "Weapon_24")
        {
          Weapon.GetComponent<SpriteRenderer>().sprite = Icon_Weapon_4.GetComponent<SpriteRenderer>().sprite;
          Weapon.transform.localPosition = new Vector3(-0.03931023f, 0f, 0.004300685f);
          Weapon.transform.localScale = new Vector3(0.01217075f, 0.05739711f, 0f);
        }

      } //Level 4
    }

    /// <summary>
    /// Colours the arrows for the next one or two steps and toggles the Block lock. White means
    /// Game_Statistic.Value_Combo covers the price and the lock allows the step; red means it does
    /// not. Nothing here changes CurrentLevel or spends the value; it only updates visuals.
    /// </summary>
    public void CheckArrowColor()
    {
      if (CurrentLevel == 1)
      {
        // The test is >=, so a value equal to the price already counts. With Cost_2 = 100 and
        // Value_Combo = 100, Arrow_To_1 turns white.
        if (Game_Statistic.Value_Combo >= Cost_2)
        {
          Arrow_To_1.GetComponent<SpriteRenderer>().color = Color.white;
        }
        else
        {
          Arrow_To_1.GetComponent<SpriteRenderer>().color = Color.red;
        }

        // The arrow two steps ahead needs both prices together. With Cost_2 = 100, Cost_3 = 250
        // and Value_Combo = 300, Arrow_To_1 is white and Arrow_To_2 is red, because 300 < 350.
        if (Game_Statistic.Value_Combo >= Cost_2 + Cost_3)
        {
          if (Check_Research != null)
          {
            // With a linked Research, that arrow also needs the linked level above 2. Without one,
            // the combined price alone decides.
            if (Check_Research.GetComponent<Research>().CurrentLevel > 2)
            {
              Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.white;
            }
            else
            {
              Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.red;
            }
          }
          else
          {
            Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.white;
          }
        }
        else
        {
          Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.red;
        }


        // Lock rule at level 1: hidden once Check_Research is above level 1, shown while it is at
        // 1 or lower. With no Check_Research, neither branch runs and Block keeps its state.
        if (Check_Research != null && Check_Research.GetComponent<Research>().CurrentLevel > 1)
        {
          if (Block != null)
          {
            Block.SetActive(false);
          }
        }
        else if (Check_Research != null)
        {
          if (Block != null)
          {
            Block.SetActive(true);
          }
          // Only "Rus" and "Eng" rewrite the text; any other language leaves the previous text.
          // With Check_Research at level 1, the text ends in "2.".
          if (Language_Control.Selected_Language == "Rus")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Rus_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          else if (Language_Control.Selected_Language == "Eng")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Eng_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          // While the lock shows, both arrows are forced red. This overrides the price checks
          // above, because these assignments run last.
          Arrow_To_1.GetComponent<SpriteRenderer>().color = Color.red;
          Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.red;
        }



      }//Level 1 CheckArrowColor
      else if (CurrentLevel == 2)
      {
        // Level 2 follows the level-1 rules shifted one step: Cost_3 decides the next arrow, and
        // Cost_3 + Cost_4 decides the one after.
        if (Game_Statistic.Value_Combo >= Cost_3)
        {
          Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.white;
        }
        else
        {
          Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.red;
        }

        if (Game_Statistic.Value_Combo >= Cost_3 + Cost_4)
        {
          if (Check_Research != null)
          {
            // Arrow_To_3 also needs the linked Research above level 3, unless there is no linked
            // Research.
            if (Check_Research.GetComponent<Research>().CurrentLevel > 3)
            {
              Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.white;
            }
            else
            {
              Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.red;
            }
          }
          else
          {
            Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.white;
          }
        }
        else
        {
          Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.red;
        }

        // At level 2, the lock opens once Check_Research is above 2. Otherwise, as at level 1, the
        // lock text is written and both remaining arrows are forced red.
        if (Check_Research != null && Check_Research.GetComponent<Research>().CurrentLevel > 2)
        {
          if (Block != null)
          {
            Block.SetActive(false);
          }
        }
        else if (Check_Research != null)
        {
          if (Block != null)
          {
            Block.SetActive(true);
          }
          if (Language_Control.Selected_Language == "Rus")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Rus_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          else if (Language_Control.Selected_Language == "Eng")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Eng_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          Arrow_To_2.GetComponent<SpriteRenderer>().color = Color.red;
          Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.red;

        }
      }//Level 2 CheckArrowColor
      else if (CurrentLevel == 3)
      {

        // Only one step is left, so only Arrow_To_3 is coloured, from Cost_4 alone.
        if (Game_Statistic.Value_Combo >= Cost_4)
        {
          Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.white;
        }
        else
        {
          Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.red;
        }

        // At level 3, the lock opens once Check_Research is above 3. While it stays locked,
        // Arrow_To_3 is forced red after the price check.
        if (Check_Research != null && Check_Research.GetComponent<Research>().CurrentLevel > 3)
        {
          if (Block != null)
          {
            Block.SetActive(false);
          }
        }
        else if (Check_Research != null)
        {
          if (Block != null)
          {
            Block.SetActive(true);
          }
          if (Language_Control.Selected_Language == "Rus")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Rus_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          else if (Language_Control.Selected_Language == "Eng")
          {
            Text_Block.GetComponent<TextMesh>().text = "" + Text_Block.GetComponent<Language>().Eng_ + "" + (Check_Research.GetComponent<Research>().CurrentLevel + 1) + ".";
          }
          Arrow_To_3.GetComponent<SpriteRenderer>().color = Color.red;
        }
      }//Level 3 CheckArrowColor
      else if (CurrentLevel == 4)
      {

        // At level 4 nothing remains to buy, so the lock is hidden. Arrow colours are left alone,
        // since CheckVisible hides every arrow at this level.
        if (Block != null)
        {
          Block.SetActive(false);
        }
      }//Level 4 CheckArrowColor

    }
}
