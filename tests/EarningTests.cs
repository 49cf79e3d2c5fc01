/*
 * These tests check gold from taps and passive income, the combo bands, crystals, play time and
 * the stats tab, the six-second autosave, and the loading of an older save from PlayerPrefs.
 * StartOn points Application.persistentDataPath at a new temp folder. It then writes the common
 * keys, runs the test's own writes, and saves them all before starting the game on that folder.
 * Gold sums are compared to two or three decimals because income is added frame by frame.
 */
using System;
using System.Globalization;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

// Gold from taps, the combo, passive income, play time and the stats tab, saving and loading.
public class EarningTests
{
	// A game started on a save that the test writes first (the boosts off unless it says otherwise).
	static Player StartOn(Action save)
	{
		// A new temp folder for each call keeps one test's save from reaching another.
		string data = Directory.CreateTempSubdirectory("game-test-").FullName;
		Application.persistentDataPath = data;
		// The last test shows that a first run sets this flag after reading an older PlayerPrefs
		// save. Setting it here makes the game read the ObscuredPrefs keys written below.
		ObscuredPrefs.SetBool("firstLaunch_151", true);
		ObscuredPrefs.SetString("Donate_Growt", "1");
		ObscuredPrefs.SetInt("Active_Time", 0);
		ObscuredPrefs.SetInt("Active_Combo", 0);
		ObscuredPrefs.SetInt("Active_Multi", 0);
		save();
		ObscuredPrefs.Save();
		return Play.Start(data);
	}

	/// <summary>
	/// An object can be hit when its Collider is enabled.
	/// </summary>
	static bool Hittable(string name) { return Engine.Find(name).GetComponent<Collider>().enabled; }

	[Fact]
	public void ATapOnTheCoinEarnsTheClickGainAndATapBesideItNothing()
	{
		Player player = StartOn(() =>
		{
			// Weapon 5 at level 1 gives 40 gold a second. That 40 is the income used in the sums
			// below.
			ObscuredPrefs.SetFloat("Level_Build_5", 1);
			ObscuredPrefs.SetString("Upgrade_Click", "0.05");
		});
		player.Wait(1.2f);
		Assert.Equal("+3", Player.Text("Text_Add_gold_1"));
		double gold = Game_Statistic.Value_Gold;
		player.Tap("Button");
		// 1 + 0.05 x 40 for the tap, and 40 a second over the tap's two frames.
		Assert.Equal(gold + 3 + 40 * 0.04, Game_Statistic.Value_Gold, 3);
		Assert.Equal("1", Player.Text("Text_User_Click"));
		Assert.Equal("Default", Engine.Find("Text_Add_gold_1").GetComponent<Animation>().clip);
		player.Frame();
		// The gold text uses invariant "N0": group separators and no decimals.
		Assert.Equal(((double)Game_Statistic.Value_Gold).ToString("N0", CultureInfo.InvariantCulture), Player.Text("Text_Value_Gold"));

		gold = Game_Statistic.Value_Gold;
		// A press one unit to the right of the coin misses it. Gold grows only by the income over
		// the press and release frames (40 × 0.04 = 1.6), and the tap count stays at 1.
		Engine.Press(Engine.Find("Button").transform.position + new Vector3(1, 0, 0));
		player.Frame();
		Engine.Release();
		player.Frame();
		Assert.Equal(gold + 40 * 0.04, Game_Statistic.Value_Gold, 3);
		Assert.Equal("1", Player.Text("Text_User_Click"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void FiftyQuickTapsOpenTheComboWhichPaysItsBandAndClosesWhenTapsStop()
	{
		Player player = StartOn(() => ObscuredPrefs.SetFloat("Level_Build_5", 1));
		player.Wait(1.2f);
		// Forty-nine taps leave the combo closed. The 50th tap opens it and earns the first combo
		// point.
		for (int i = 0; i < 49; i++) player.Tap("Button");
		Assert.False(Hittable("Bonus_Panel"));
		Assert.Equal("0", Player.Text("Text_Value_Combo"));
		player.Tap("Button");
		Assert.True(Hittable("Bonus_Panel"));
		Assert.True(Engine.Find("Animation_Bonus").activeSelf);
		Assert.Equal("Panel_Visible_On", Engine.Find("Bonus_in_1").GetComponent<Animation>().clip);
		Assert.Equal("50", Player.Text("Text_Combo_Value"));
		Assert.Equal("1", Player.Text("Text_Value_Combo"));

		// Half the income again on top of it, from 50 taps on.
		double gold = Game_Statistic.Value_Gold;
		player.Wait(0.2f);
		// The 40 of income plus half again (20) over 0.2 seconds gives 12.
		Assert.Equal(gold + (40 + 20) * 0.2, Game_Statistic.Value_Gold, 2);
		Assert.NotEqual("0", Player.Text("Text_Bonus_Value"));

		// From 900 on: twice the income on top, and two points a tap.
		for (int i = 50; i < 900; i++) player.Tap("Button");
		// Tap 50 gave 1 point and taps 51 to 899 give one each, which makes 850. Tap 900 counts
		// two, giving 852.
		Assert.Equal("852", Player.Text("Text_Value_Combo"));
		gold = Game_Statistic.Value_Gold;
		player.Wait(0.2f);
		// Twice the income on top: (40 + 80) × 0.2 = 24.
		Assert.Equal(gold + (40 + 80) * 0.2, Game_Statistic.Value_Gold, 2);

		// Another 0.2 seconds without taps closes the combo, and the best combo of 900 taps is
		// stored.
		player.Wait(0.2f);
		Assert.False(Hittable("Bonus_Panel"));
		Assert.False(Engine.Find("Animation_Bonus").activeSelf);
		Assert.Equal("Panel_Visible_Off", Engine.Find("Bonus_in_1").GetComponent<Animation>().clip);
		Assert.Equal(900, ObscuredPrefs.GetInt("Max_Combo", 0));
		gold = Game_Statistic.Value_Gold;
		player.Wait(0.2f);
		// With the combo closed, only the plain income is added: 40 × 0.2 = 8.
		Assert.Equal(gold + 40 * 0.2, Game_Statistic.Value_Gold, 2);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void OwnedWeaponsAddTheirIncomeEveryFrameAndTheIncomeTextRoundsIt()
	{
		Player player = StartOn(() =>
		{
			ObscuredPrefs.SetString("Value_Gold", "100");
			ObscuredPrefs.SetFloat("Level_Build_5", 1);
			ObscuredPrefs.SetFloat("Level_Build_15", 1);
		});
		player.Wait(1.2f);
		// Weapon 15 at level 1 adds one crystal a second, shown next to the 40 gold a second of
		// weapon 5.
		Assert.Equal("40", Player.Text("Text_Growt_Sec"));
		Assert.Equal("40", Player.Text("Text_Income"));
		Assert.Equal("1", Player.Text("User_Text_Growt_Crystals"));
		double gold = Game_Statistic.Value_Gold, crystals = Game_Statistic.Value_Crystal;
		player.Wait(1);
		Assert.Equal(gold + 40, Game_Statistic.Value_Gold, 3);
		Assert.Equal(crystals + 1, Game_Statistic.Value_Crystal, 3);

		player.Tap("Icon_Build");
		// Buying weapon 2 adds 0.5 a second, and the income texts show 40.5.
		player.Tap("Build_2");
		Assert.Equal("(1) Weapon 2", Player.Text("Text_Name_2"));
		Assert.Equal("40.5", Player.Text("Text_Growt_Sec"));
		Assert.Equal("40.5", Player.Text("Text_Income"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void UnderACommaLocaleASaveWrittenWithAPointLoadsAndIncomeAndClickGainAreWorkedOut()
	{
		CultureInfo before = CultureInfo.CurrentCulture;
		// Under ru-RU the decimal separator is a comma, yet the save was written with a point.
		CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
		try
		{
			Player player = StartOn(() =>
			{
				ObscuredPrefs.SetString("Value_Gold", "1234.25");
				ObscuredPrefs.SetString("Upgrade_Click", "0.5");
				ObscuredPrefs.SetFloat("Level_Build_2", 3);
				ObscuredPrefs.SetFloat("Level_Build_15", 1);
			});
			// The gold text shows "1,234", with a comma group and no decimals, so it does not
			// follow ru-RU grouping.
			Assert.Equal("1,234", Player.Text("Text_Value_Gold"));
			player.Wait(1.2f);
			// Weapon 2 at level 3 gives 1.5 a second: 0.5 for each level, as weapon 2 at level 1
			// added 0.5 above.
			Assert.Equal("1.5", Player.Text("Text_Growt_Sec"));
			Assert.Equal("1", Player.Text("User_Text_Growt_Crystals"));
			// The tap gain is 1 + 0.5 × 1.5 = 1.75, shown as "+1.8" with a point.
			Assert.Equal("+1.8", Player.Text("Text_Add_gold_1"));
			player.Tap("Icon_Build");
			player.Tap("Info_2");
			Assert.Equal("1.5", Player.Text("Text_Info_Now"));
			Assert.Empty(Debug.messages);
		}
		finally { CultureInfo.CurrentCulture = before; }
	}

	[Fact]
	public void PlayTimeRollsOverIntoDaysAndTheStatsTabShowsItAndTheTotals()
	{
		Player player = StartOn(() =>
		{
			// Play time starts at 23:59:59.5, so half a second later it rolls over into one day.
			ObscuredPrefs.SetFloat("Time_sec", 59.5f);
			ObscuredPrefs.SetFloat("Time_min", 59);
			ObscuredPrefs.SetFloat("Time_hour", 23);
			ObscuredPrefs.SetString("Total_Score", "1234567");
			ObscuredPrefs.SetInt("Building_Own", 3);
			ObscuredPrefs.SetInt("Max_Combo", 77);
		});
		player.Tap("Icon_Stats");
		player.Frame();
		// The time text shows hours and minutes without seconds, and ends with a space.
		Assert.Equal("23h 59m ", Player.Text("Text_Time_in_Game"));
		Assert.Equal("1,234,567", Player.Text("Text_User_Total_Score"));
		Assert.Equal("3", Player.Text("Text_Building_Own"));
		Assert.Equal("77", Player.Text("Text_Max_Combo"));
		player.Wait(0.5f);
		Assert.Equal("1d 0h 0m ", Player.Text("Text_Time_in_Game"));

		// The language is set before the restart, and the time units then come out in Russian
		// letters.
		ObscuredPrefs.SetString("Language", "Rus");
		player = Play.Restart();
		player.Tap("Icon_Stats");
		player.Wait(0.5f);
		Assert.Equal("1д 0ч 0м ", Player.Text("Text_Time_in_Game"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void TheGameSavesEverySixSecondsAndOnAPurchaseAndASecondRunGoesOn()
	{
		Player player = Play.Start();
		Assert.Equal(1, AdBuddizBinding.CacheRequests);
		for (int i = 0; i < 10; i++) player.Tap("Button");
		// Before the autosave, the stored gold is still "0". After six seconds it is "10", from
		// the ten taps at 1 gold each.
		Assert.Equal("0", ObscuredPrefs.GetString("Value_Gold", null));
		int checks = AdBuddizBinding.ReadyChecks;
		player.Wait(6);
		Assert.Equal("10", ObscuredPrefs.GetString("Value_Gold", null));
		Assert.True(AdBuddizBinding.ReadyChecks > checks);
		Assert.Equal(1, AdBuddizBinding.CacheRequests);

		for (int i = 0; i < 50; i++) player.Tap("Button");
		player.Wait(1);
		player.Tap("Icon_Build");
		player.Tap("Build_1");
		// The purchase is stored right away, without waiting for the autosave.
		Assert.Equal(1, ObscuredPrefs.GetFloat("Level_Build_1", 0));
		player.Frame();
		string[] shown = { Player.Text("Text_Value_Gold"), Player.Text("Text_Value_Combo"), Player.Text("Text_User_Click") };
		Assert.Equal(new[] { "45", "2", "60" }, shown);

		player = Play.Restart();
		// The second run must show the same gold, combo and tap count texts as the first one ended
		// with.
		Assert.Equal(shown, new[] { Player.Text("Text_Value_Gold"), Player.Text("Text_Value_Combo"), Player.Text("Text_User_Click") });
		player.Tap("Icon_Build");
		Assert.Equal("(1) Weapon 1", Player.Text("Text_Name_1"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void AnOlderSaveLoadsFromPlayerPrefsAndIsWrittenOnToObscuredPrefs()
	{
		// This older save is written only to PlayerPrefs, and "firstLaunch_151" is not set.
		string data = Directory.CreateTempSubdirectory("game-test-").FullName;
		Application.persistentDataPath = data;
		PlayerPrefs.SetString("Value_Gold", "500");
		PlayerPrefs.SetString("Value_Combo", "30");
		PlayerPrefs.SetInt("User_Click", 42);
		PlayerPrefs.SetFloat("Level_Build_2", 2);
		PlayerPrefs.SetInt("Level_Upgrade_2", 1);
		PlayerPrefs.SetInt("Max_Combo", 77);
		PlayerPrefs.Save();
		Player player = Play.Start(data);
		Assert.Equal("500", Player.Text("Text_Value_Gold"));
		Assert.Equal("30", Player.Text("Text_Value_Combo"));
		Assert.Equal("42", Player.Text("Text_User_Click"));
		player.Wait(0.7f);
		Assert.Equal("2", Player.Text("Text_Growt_Sec"));
		// The first run sets the flag and copies the keys into ObscuredPrefs.
		Assert.True(ObscuredPrefs.GetBool("firstLaunch_151", false));
		Assert.Equal("30", ObscuredPrefs.GetString("Value_Combo", null));
		Assert.Empty(Debug.messages);
		// The second run reads the save from ObscuredPrefs and finds it whole.
		player = Play.Restart();
		player.Wait(0.7f);
		Assert.Equal("2", Player.Text("Text_Growt_Sec"));
		// The best combo of 77 also reaches the second run through ObscuredPrefs.
		Assert.Equal(77, (int)Game_Statistic.Max_Combo);
	}
}
