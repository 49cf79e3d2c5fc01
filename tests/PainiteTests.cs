/*
 * Tests the paid currency, Painite, and what it buys: timed and forever boosts, the awake screen
 * and the store packs. Each test starts a run with Play, drives it with Player taps and waits, and
 * reads results from named objects, Game_Statistic and ObscuredPrefs. Play.Restart reuses the same
 * data folder, so the checks after it show what was saved. The boosts table drives the loops: each
 * row names an opener, its popup, the buy buttons' name part, the active icon and the timer text.
 * TwoFingers counts one double press on the coin, which shows whether the combo boost is on.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class PainiteTests
{
	/// <summary>
	/// A buy button's SpriteRenderer is green when the current Painite can pay for it and red when
	/// it cannot. These values are compared exactly, so they must match the game's own colours.
	/// </summary>
	static readonly Color green = new Color(0.35f, 0.85f, 0.59f), red = new Color(1f, 0.43f, 0.43f);

	// Opener, its popup, the boost's name in the buy buttons, its icon while on, its minutes.
	static readonly string[][] boosts = {
		new[] { "Buy_Multi", "Multi_Background", "Multi", "Active_Multi", "Text_Timer_Multi" },
		new[] { "Buy_Double_Growt", "Growt_Background", "Growt", "Active_Growt", "Text_Timer_Growt" },
		new[] { "Buy_Time_Combo", "Double_Time_Background", "Time", "Active_Time_Combo", "Text_Timer_Timer_Combo" },
		new[] { "Buy_Double_Combo", "Double_Combo_Background", "Combo", "Active_Combo", "Text_Timer_Combo" } };

	/// <summary>
	/// This reads activeSelf, not activeInHierarchy, so an object still counts as on when a parent
	/// above it is hidden.
	/// </summary>
	static bool On(string name) { return Engine.Find(name).activeSelf; }
	/// <summary>
	/// A fresh Player with 5-second frames is used, so an hour takes 720 frames instead of 180,000
	/// at the 0.02 s default; 61 minutes is 732 frames.
	/// </summary>
	static void Minutes(float minutes) { new Player(5f).Wait(minutes * 60); }

	// Two fingers on the coin in the same frame: how many of them the count of clicks took.
	static int TwoFingers(Player player)
	{
		// The count is read before and after the press, so clicks made earlier in the test don't
		// matter.
		int before = int.Parse(Player.Text("Text_User_Click"));
		Vector3 at = Engine.Find("Button").transform.position;
		// Both touches press the coin in the same frame. The frame after Release lets the release
		// take effect before the count is read again.
		Engine.Press(at, at);
		player.Frame();
		Engine.Release();
		player.Frame();
		return int.Parse(Player.Text("Text_User_Click")) - before;
	}

	[Fact]
	public void TimedBoostsBoughtFor20PainiteRunTheirMinutesThenTurnOff()
	{
		Player player = Play.Start();
		Minutes(20.1f);	// the first launch's own boosts run out first
		// The coin taps and the first building give an income of 0.1 a second, which the growth
		// boost doubles to the asserted 0.2.
		for (int i = 0; i < 15; i++) player.Tap("Button");
		player.Tap("Icon_Build");
		player.Tap("Build_1");
		// 80 Painite pays for exactly four timed boosts at 20 each, so the total reads 0 after the
		// loop.
		Game_Statistic.Painite = 80;
		player.Tap("Icon_Real");
		foreach (string[] b in boosts)
		{
			player.Tap(b[0]);
			Assert.Equal("Info_On", Engine.Find(b[1]).GetComponent<Animation>().clip);
			Assert.Equal(green, Play.Tint("Buy_" + b[2] + "_Button"));
			// The forever button is red even at the first popup with all 80 Painite, so a forever
			// boost costs more than that.
			Assert.Equal(red, Play.Tint("Buy_" + b[2] + "_Button_Forever"));
			player.Tap("Buy_" + b[2] + "_Button");
		}
		Assert.Equal("0", Player.Text("Text_Painite"));
		Assert.Equal("0.2", Player.Text("Text_Income"));
		// With every boost on, the double press counts both touches, and the combo and time
		// statistics show their boosted values.
		Assert.Equal(2, TwoFingers(player));
		Assert.Equal(2, (int)Game_Statistic.double_combo_point);
		Assert.Equal(0.6f, (float)Game_Statistic.time_speed);

		player = Play.Restart();
		player.Wait(1);
		foreach (string[] b in boosts)
		{
			Assert.False(On("Buy_" + b[2] + "_Button"));
			Assert.True(On(b[3]));
			Assert.Equal("59", Player.Text(b[4]));	// a boost runs an hour, so 59 minutes are left
		}
		Assert.Equal("0.2", Player.Text("Text_Income"));

		// One hour after the purchase, each timed boost has run out and its buy button is back. It
		// is red because no Painite is left.
		Minutes(60);
		foreach (string[] b in boosts)
		{
			Assert.True(On("Buy_" + b[2] + "_Button"));
			Assert.Equal(red, Play.Tint("Buy_" + b[2] + "_Button"));
			Assert.False(On(b[3]));
			Assert.False(Engine.Find(b[4]).activeInHierarchy);
		}
		Assert.Equal("0.1", Player.Text("Text_Income"));
		Assert.Equal(1, TwoFingers(player));
		// Each key is read with a default that differs from the expected value, so a key that was
		// never saved fails the check.
		Assert.Equal(new[] { 1, 0, 0 }, new[] { ObscuredPrefs.GetInt("Active_Multi", 2), ObscuredPrefs.GetInt("Active_Time", 1), ObscuredPrefs.GetInt("Active_Combo", 1) });
		Assert.Equal("1", ObscuredPrefs.GetString("Donate_Growt", "2"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void ForeverBoostsAndTheAwakeScreenOutlastARestartAndTooLittlePainiteBuysNothing()
	{
		Player player = Play.Start();
		// 10 Painite is too little for the awake screen and for either form of the growth boost.
		// The three taps must leave the balance, the buttons and the sleep timeout unchanged.
		Game_Statistic.Painite = 10;
		player.Tap("Icon_Real");
		player.Tap("Buy_Screen");
		player.Tap("Buy_Double_Growt");
		Assert.Equal(red, Play.Tint("Buy_Screen_Button"));
		Assert.Equal(red, Play.Tint("Buy_Growt_Button"));
		foreach (string name in new[] { "Buy_Screen_Button", "Buy_Growt_Button", "Buy_Growt_Button_Forever" }) player.Tap(name);
		Assert.Equal(10, (int)Game_Statistic.Painite);
		Assert.True(On("Buy_Screen_Button") && On("Buy_Growt_Button") && !On("Active_Growt"));
		Assert.Equal(SleepTimeout.SystemSetting, Screen.sleepTimeout);

		// 2150 covers the awake screen and all four forever boosts exactly, since the balance ends
		// at 0.
		Game_Statistic.Painite = 2150;
		player.Tap("Buy_Screen");
		Assert.Equal(green, Play.Tint("Buy_Screen_Button"));
		player.Tap("Buy_Screen_Button");
		foreach (string[] b in boosts)
		{
			player.Tap(b[0]);
			Assert.Equal(green, Play.Tint("Buy_" + b[2] + "_Button_Forever"));
			player.Tap("Buy_" + b[2] + "_Button_Forever");
		}
		Assert.Equal("0", Player.Text("Text_Painite"));
		Assert.Equal(1, ObscuredPrefs.GetInt("Screen_Sleep", 0));
		// A forever growth boost saves 555 here, while an expired timed one leaves 1 (see the
		// check in the previous test).
		Assert.Equal("555", ObscuredPrefs.GetString("Donate_Growt", ""));

		player = Play.Restart();
		// 61 minutes is past the hour a timed boost lasts, so boosts still on now can only be the
		// forever ones. The sleep timeout also comes back from the saved Screen_Sleep.
		Minutes(61);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.True(On("Text_Activated_Screen") && !On("Buy_Screen_Button"));
		foreach (string[] b in boosts)
		{
			Assert.True(On(b[3]) && On("Text_Activated_" + b[2] + "_Forever"));
			Assert.False(On("Buy_" + b[2] + "_Button") || On("Buy_" + b[2] + "_Button_Forever"));
		}
		Assert.Equal(2, TwoFingers(player));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void PainitePacksShowTheStorePricesAndAskForTheirProductButStayUnpaid()
	{
		Player player = Play.Start();
		player.Tap("Icon_Real");
		player.Tap("More_Painite");
		Assert.Equal("Info_On", Engine.Find("Painite_Buy_Background").GetComponent<Animation>().clip);
		// The pack sizes are in the order of the Buy_Painite_1 to Buy_Painite_6 buttons, so the
		// expected product requests follow the tap order.
		int[] packs = { 200, 500, 1200, 2500, 6500, 14000 };
		for (int n = 1; n <= 6; n++)
		{
			// Each price text must match the localized price of the store item at the same index,
			// n - 1.
			Assert.Equal(Unibiller.AllPurchasableItems[n - 1].localizedPriceString, Player.Text("Text_Cost_" + n));
			player.Tap("Buy_Painite_" + n);
		}
		Assert.Equal(Array.ConvertAll(packs, p => "com.elsarex.click.painite_" + p), Unibiller.PurchaseRequests);
		// No purchase is ever completed here, so nothing is credited. The default of -1 tells a
		// saved 0 apart from a missing key.
		player.Wait(1);
		Assert.Equal("0", Player.Text("Text_Painite"));
		Assert.Equal(0, ObscuredPrefs.GetInt("Painite", -1));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void AReceiptThatTheStoreKeyDoesNotSignCreditsNoPainite()
	{
		Player player = Play.Start();
		player.Tap("Icon_Real");
		player.Tap("More_Painite");
		player.Tap("Buy_Painite_6");
		// The receipt has the json and signature fields. It is signed with SHA-1 and PKCS#1 by a
		// freshly made 2048-bit RSA key, not the store's key, so a check against the store key
		// must reject it.
		string json = "{\"orderId\":\"1\",\"productId\":\"com.elsarex.click.painite_14000\",\"purchaseState\":0}";
		byte[] signature;
		using (RSA other = RSA.Create(2048))
			signature = other.SignData(Encoding.UTF8.GetBytes(json), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
		string receipt = JsonSerializer.Serialize(new { json, signature = Convert.ToBase64String(signature) });
		// Next, a string that isn't JSON at all must also credit nothing and log no message.
		foreach (string r in new[] { receipt, "not a receipt" })
		{
			Unibiller.CompletePurchase("com.elsarex.click.painite_14000", r);
			player.Wait(0.1f);
		}
		Assert.Equal(0, (int)Game_Statistic.Painite);
		Assert.Equal("0", Player.Text("Text_Painite"));
		Assert.Equal(0, ObscuredPrefs.GetInt("Painite", -1));
		Assert.Empty(Debug.messages);
	}
}
