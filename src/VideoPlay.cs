/*
 * Shows a rewarded Unity Ads video from a button that appears only when Game_Statistic.Time_Loto
 * is set, the shared Timer_show_Add cooldown has run out and an ad is ready. A finished video
 * zeroes the loto wait counters, and any other result just closes. Either way the button hides and
 * the cooldown restarts at 60 seconds.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class VideoPlay : MonoBehaviour
{
    public Click CL;
    public Game_Statistic GS;
    public GameObject Button_show_Add;

    void  Awake ()
    {
        // Hidden first, so only CheckCanShow and Update decide when the button appears.
        Button_show_Add.SetActive (false);
        Init ();
    }

    void  Init ()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",false);
            Advertisement.allowPrecache = true;
        }
    }

    void  Start ()
    {
        CheckCanShow();
    }

    public void ShowVideo ()
    {
        if (Advertisement.isReady ())
        {
            ShowOptions options = new ShowOptions ();
            options.pause = true;
            // The lambda routes the ad's result to CallBack once the video closes.
            options.resultCallback = (result)=>CallBack(result);
            Advertisement.Show (null, options);
        }
    }

    void CallBack(ShowResult res)
    {
        // Only Finished grants the reward; Skipped and Failed both go to OnlyClose.
        if (res == ShowResult.Finished)
        {
            MoneyToUserForAd();
        }
        else
        {
            OnlyClose();
        }
    }

    void  Update ()
    {
        // The static timer counts down by frame time and may drop below zero, which still reads as
        // expired.
        if (Game_Statistic.Timer_show_Add > 0)
        {
            Game_Statistic.Timer_show_Add -= Time.deltaTime;
        }
        else
        {
            if (Game_Statistic.Time_Loto == true  &&  Button_show_Add.activeSelf == false  &&  Advertisement.isReady ())
            {
                Button_show_Add.SetActive (true);
            }
        }
    }
    
    public void CheckCanShow()
    {
        if (Game_Statistic.Time_Loto == true && Button_show_Add.activeSelf == false  && Game_Statistic.Timer_show_Add <= 0  &&  Advertisement.isReady ())
            {
                Button_show_Add.SetActive (true);
            }
    }
    
    public void MoneyToUserForAd ()
    {
        // Clears all three loto wait fields before closing.
        Game_Statistic.need_loto_sec = 0;
        Game_Statistic.need_loto_min = 0;
        Game_Statistic.need_loto_hour = 0;
        OnlyClose ();
    }

    public void  OnlyClose ()
    {
        Button_show_Add.SetActive (false);
        // Restarts the cooldown that Update counts down before the button can show again.
        Game_Statistic.Timer_show_Add = 60;
        CL.Reklama_Background.animation.Play ("Info");
        CL.Panel_Open_Reklama = false;
    }
}
