/*
 * These tests check the lottery tab: the free spin and the two-hour cooldown it starts, picking a
 * card and the prize credited two seconds later, a second round paid with Painite, and the video
 * ad that ends the cooldown. Outcomes are set by giving UnityEngine.Random.source a Play.Rigged,
 * which the existing comments explain value by value. Each test ends by requiring Debug.messages
 * to be empty.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class LotteryTests
{
	/// <summary>
	/// The spin button's tints: green when a spin can be used, grey during the cooldown.
	/// </summary>
	static readonly Color green = new Color(0.34f, 0.84f, 0.59f), grey = new Color(0.68f, 0.72f, 0.78f);

	static Player OpenLotteryTab()
	{
		Player player = Play.Start();
		player.Tap("Icon_Real");
		player.Wait(0.5f);
		return player;
	}

	[Fact]
	public void AFreeSpinStartsTheCooldownThatCountsDownToTheNextFreeSpin()
	{
		Player player = OpenLotteryTab();
		Assert.Equal(green, Play.Tint("Play_Roulette_Button"));
		player.Tap("Play_Roulette_Button");
		player.Frame();
		Assert.Equal("Default", Engine.Find("Loto_Background").GetComponent<Animation>().clip);
		Assert.Equal(0, ObscuredPrefs.GetInt("Bonus_loto_active", 1));
		Assert.Equal(grey, Play.Tint("Play_Roulette_Button"));
		Assert.True(Engine.Find("Text_Time").activeSelf);
		// The cooldown starts at two hours and shows 1:59:59 after one frame.
		Assert.Equal("1:59:59", Player.Text("Text_Time"));

		// Later in the countdown; the seconds show rounded and padded.
		Game_Statistic.need_loto_min = 5;
		Game_Statistic.need_loto_sec = 9.3f;
		player.Frame();
		Assert.Equal("1:05:09", Player.Text("Text_Time"));

		// With no Painite a spin does nothing.
		player.Wait(0.5f);
		player.Tap("Play_Roulette_Button");
		Assert.False(Engine.Find("Loto_Background").GetComponent<Animation>().isPlaying);
		Assert.Equal(grey, Play.Tint("Play_Roulette_Button"));

		Game_Statistic.need_loto_hour = 0;
		Game_Statistic.need_loto_min = 0;
		// With 0.01 seconds left, the next frame ends the cooldown. The button turns green again,
		// the tab icon turns Color.green, and the free spin is stored as available (1).
		Game_Statistic.need_loto_sec = 0.01f;
		player.Frame();
		Assert.Equal(green, Play.Tint("Play_Roulette_Button"));
		Assert.Equal(Color.green, Play.Tint("Icon_Real"));
		Assert.False(Engine.Find("Text_Time").activeSelf);
		Assert.Equal(1, ObscuredPrefs.GetInt("Bonus_loto_active", 0));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void APickedCardShowsItsPrizeAndCreditsItTwoSecondsLater()
	{
		Player player = OpenLotteryTab();
		// The cards are out of reach until a spin.
		player.Tap("Loto_2");
		Assert.Equal("", Player.Text("Text_Award_2"));
		player.Tap("Play_Roulette_Button");
		// Combo points, the 20% tier, 1200 of them.
		UnityEngine.Random.source = new Play.Rigged(1, 80, 1200);
		// Random.source is set after the spin tap and before the card tap, so the rigged values go
		// to the card's draws.
		player.Tap("Loto_2");
		Assert.Equal("+ 1200", Player.Text("Text_Award_2"));
		SpriteRenderer prize = Engine.Find("Award_2").GetComponent<SpriteRenderer>();
		Assert.Equal("Combo_sprite", prize.sprite.name);
		Assert.True(prize.enabled);
		player.Wait(1.9f);
		// The prize is credited two seconds after the pick: nothing at 1.9 seconds, 1,200 by 2.1
		// seconds.
		Assert.Equal("0", Player.Text("Text_Value_Combo"));
		player.Wait(0.2f);
		Assert.Equal("1,200", Player.Text("Text_Value_Combo"));

		// Collecting moves the panel out to (500, 500, 0), hides the prize and its text, and gives
		// the card back its scale of 0.15.
		player.Tap("Get_Bonus");
		Assert.Equal(new Vector3(500, 500, 0), Engine.Find("Loto_Background").transform.position);
		Assert.False(prize.enabled);
		Assert.False(Engine.Find("Text_Award_2").GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(new Vector3(0.15f, 0.15f, 0.15f), Engine.Find("Loto_2").transform.localScale);
		player.Tap("Loto_1");
		// After collecting, a card tap neither shows a prize nor pays one.
		player.Wait(2.1f);
		Assert.Equal("", Player.Text("Text_Award_1"));
		Assert.Equal("1,200", Player.Text("Text_Value_Combo"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void ASecondRoundPaidWithPainiteShowsAndGivesABuildingLevel()
	{
		Player player = Play.Start();
		// Fifteen taps give enough gold to buy Build_1, which is then the only building owned.
		for (int i = 0; i < 15; i++) player.Tap("Button");
		player.Tap("Icon_Build");
		player.Wait(0.5f);
		player.Tap("Build_1");
		player.Tap("Icon_Real");
		player.Wait(0.5f);
		// The first round is the free spin. Its prize is collected before the paid round.
		player.Tap("Play_Roulette_Button");
		player.Tap("Loto_1");
		player.Wait(2.5f);
		player.Tap("Get_Bonus");

		// Opening the promoted game's page gives 20 Painite, the price of a spin.
		player.Tap("Icon_Menu");
		player.Tap("MoreGame");
		player.Tap("FantasyButton");
		player.Tap("Icon_Real");
		player.Tap("Play_Roulette_Button");
		// The spin costs all 20 Painite, leaving 0.
		Assert.Equal("0", Player.Text("Text_Painite"));
		// A building level, the 70% tier: the best (and only) building owned.
		UnityEngine.Random.source = new Play.Rigged(4, 50);
		player.Tap("Loto_1");
		Assert.Equal("(2) Weapon 1", Player.Text("Text_Name_1"));
		Assert.Equal("+ 1 Weapon 1", Player.Text("Text_Award_1"));
		Assert.True(Engine.Find("Text_Award_1").GetComponent<SpriteRenderer>().enabled);
		GameObject prize = Engine.Find("Award_1");
		Assert.True(prize.GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(Engine.Find("Image_1").GetComponent<SpriteRenderer>().sprite, prize.GetComponent<SpriteRenderer>().sprite);
		// Weapon 1 at research level 1.
		Assert.Equal(new Vector3(0.128f, 0.36f, 0), prize.transform.localPosition);
		Assert.Equal(new Vector3(2.05f, 2.05f, 0), prize.transform.localScale);
		// The won level is stored, so weapon 1 goes from level 1 to level 2.
		Assert.Equal(2f, ObscuredPrefs.GetFloat("Level_Build_1", 0));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void AFinishedVideoEndsTheCooldownAndAnUnfinishedOneOnlyCloses()
	{
		Player player = OpenLotteryTab();
		GameObject adButton = Engine.Find("Show_Reklama_Back");
		Assert.False(adButton.activeSelf);
		player.Tap("Play_Roulette_Button");
		// The ad button shows only once the cooldown is running.
		Assert.True(adButton.activeSelf);

		// A skipped video shows the ad once and closes the popup, and the cooldown stays.
		Advertisement.Result = ShowResult.Skipped;
		player.Tap("Show_Reklama_Back");
		Assert.Equal("Info_On", Engine.Find("Reklama_Background").GetComponent<Animation>().clip);
		player.Tap("Reklama_Button");
		player.Frame();
		Assert.Single(Advertisement.Shown);
		Assert.False(adButton.activeSelf);
		Assert.Equal("Info", Engine.Find("Reklama_Background").GetComponent<Animation>().clip);
		Assert.Equal(0, (int)Game_Statistic.Bonus_loto_active);
		// The closed popup's button is out of reach.
		player.Tap("Reklama_Button");
		Assert.Single(Advertisement.Shown);
		// The ad button comes back about a minute after the skipped video: still hidden at 59.5
		// seconds, shown by 60.5 seconds.
		player.Wait(59.5f);
		Assert.False(adButton.activeSelf);
		player.Wait(1);
		Assert.True(adButton.activeSelf);

		// A finished video ends the cooldown at once, and the free spin is stored as available.
		Advertisement.Result = ShowResult.Finished;
		player.Tap("Show_Reklama_Back");
		player.Tap("Reklama_Button");
		player.Frame();
		Assert.False(adButton.activeSelf);
		Assert.Equal(1, ObscuredPrefs.GetInt("Bonus_loto_active", 0));
		Assert.Equal(green, Play.Tint("Play_Roulette_Button"));
		Assert.False(Engine.Find("Text_Time").activeSelf);
		Assert.Empty(Debug.messages);
	}
}
