/*
 * Gives each install a stored random user number and reports analytics through FlurryAndroid.
 * Awake loads the number from obscured prefs, makes and saves one on first run, and keeps the
 * object across scenes. Start opens the session and a timed event, the static methods log one-off
 * events, and OnDestroy closes both.
 */
using UnityEngine;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class FlurryUIManager : MonoBehaviour
{
	public static int id_flurry;
	// Use this for initialization
	void Awake ()
	{
		id_flurry = ObscuredPrefs.GetInt ("ID_FLURRY", 0);
		DontDestroyOnLoad(transform.gameObject);
		// Zero is the default when nothing is stored, so it marks a first run; Range excludes its
		// upper bound, so the new value is never zero.
		if(id_flurry == 0)
		{
			int id_user = UnityEngine.Random.Range(1,int.MaxValue);
			id_flurry = id_user;
			ObscuredPrefs.SetInt("ID_FLURRY",id_user);
		}
	}

	void Start ()
	{
		FlurryAndroid.onStartSession ("YOUR_FLURRY_API_KEY", true, true);
		FlurryAndroid.logEvent ("timed", true);
	}

	public static void LotteryMoney()
	{
		FlurryAndroid.logEvent ("LotteryMoney", false);
	}

	public static void OneHour_Multi()
	{
		FlurryAndroid.logEvent ("OneHour_Multi", false);
	}

	public static void OneHour_Time()
	{
		FlurryAndroid.logEvent ("OneHour_Time", false);
	}

	public static void OneHour_Combo()
	{
		FlurryAndroid.logEvent ("OneHour_Combo", false);
	}

	public static void Forever_Multi()
	{
		FlurryAndroid.logEvent ("Forever_Multi", false);
	}

	public static void Forever_Time()
	{
		FlurryAndroid.logEvent ("Forever_Time", false);
	}

	public static void Forever_Combo()
	{
		FlurryAndroid.logEvent ("Forever_Combo", false);
	}

	public static void BuyScreen()
	{
		FlurryAndroid.logEvent ("BuyScreen", false);
	}

	void OnDestroy ()
	{
		FlurryAndroid.endTimedEvent ("timed");
		FlurryAndroid.onEndSession ();
	}
}
