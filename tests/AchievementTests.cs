/*
 * These tests check the achievements: a badge unlocking once its goal is met, Google Play sign-in
 * and the menu entry that sends the goals again, the tournament restart with its leaderboard
 * scores, and the cloud save screen. Each test starts a game through Play.Start and drives it with
 * a Player's taps and waits. Progress, Steps, Scores, ShownUI and Slots on PlayGamesPlatform hold
 * what the game reported, and these are what the tests read. Every test ends by requiring
 * Debug.messages to be empty, so any logged message fails it.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class AchievementTests
{
	/// <summary>
	/// Taps the coin object, "Button", the given number of times. Twelve taps are enough for badge
	/// 0 in the first two tests.
	/// </summary>
	static void TapCoin(Player player, int times)
	{
		for (int i = 0; i < times; i++) player.Tap("Button");
	}

	[Fact]
	public void AGoalMetUnlocksItsBadgeOnceAndItStaysUnlockedAfterARestart()
	{
		Player player = Play.Start();
		TapCoin(player, 12);
		player.Wait(2.5f);
		Assert.Equal(100.0, PlayGamesPlatform.Progress["ACHIEVEMENT_ID_BRONZE_COINS"]);
		Assert.False(PlayGamesPlatform.Progress.ContainsKey("ACHIEVEMENT_ID_SILVER_COINS"));
		// With a default of 1, a missing key would fail this check, so an unlocked badge must be
		// stored as 0.
		Assert.Equal(0, ObscuredPrefs.GetInt("Achievement_0", 1));
		// Unlocked badges are tinted white and locked ones stay gray.
		Assert.Equal(Color.white, Play.Tint("Ach_0"));
		Assert.Equal(Color.gray, Play.Tint("Ach_1"));
		// The unlock popup reuses the badge's own sprite.
		Assert.Same(Engine.Find("Ach_0").GetComponent<SpriteRenderer>().sprite, Engine.Find("Achievement_Get").GetComponent<SpriteRenderer>().sprite);
		Assert.Equal("Achievement", Engine.Find("Achiev_Anim").GetComponent<Animation>().clip);

		player.Tap("Icon_Menu");
		player.Tap("Achievements");
		player.Tap("Ach_0");
		Assert.Equal("Achievement 1", Player.Text("Text_Ach"));
		Assert.Equal("Reach goal 1", Player.Text("Text_Ach_info"));
		Assert.Equal("Obtained", Player.Text("Text_Ach_Get"));
		Assert.Same(Engine.Find("Ach_0").GetComponent<SpriteRenderer>().sprite, Engine.Find("Ach_Image_Big").GetComponent<SpriteRenderer>().sprite);
		player.Tap("Ach_1");
		Assert.Equal("Not obtained", Player.Text("Text_Ach_Get"));
		player.Wait(6);	// the autosave keeps the gold

		// A best combo of 500 meets badge 80, a stepped one.
		ObscuredPrefs.SetInt("Max_Combo", 500);
		// After the restart, gold of at least 10 shows that the gold from the twelve taps came
		// back through the autosave.
		player = Play.Restart();
		Assert.True(Game_Statistic.Value_Gold >= 10);
		Assert.Equal(Color.white, Play.Tint("Ach_0"));
		player.Wait(2.5f);
		// This run reports nothing to Progress. The combo badge goes to Steps as a single step
		// instead.
		Assert.Empty(PlayGamesPlatform.Progress);
		Assert.Equal(1, PlayGamesPlatform.Steps["ACHIEVEMENT_ID_FIRST_COMBO"]);
		Assert.Equal(Color.white, Play.Tint("Ach_80"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void GooglePlaySignsInAfterThreeSecondsAndItsMenuEntryResendsTheGoalsMet()
	{
		Player player = Play.Start();
		TapCoin(player, 12);
		player.Wait(2.3f);
		// Sign-in happens between 2.3 and 2.6 seconds of waiting after the taps.
		Assert.False(Social.localUser.authenticated);
		player.Wait(0.3f);
		Assert.True(Social.localUser.authenticated);

		// Progress is emptied first, so the bronze entry found after the menu tap must have been
		// sent again.
		PlayGamesPlatform.Progress.Clear();
		player.Tap("Icon_Menu");
		player.Tap("GooglePlay_Ach");
		Assert.Equal(new[] { "Achievements" }, PlayGamesPlatform.ShownUI);
		// One frame after the menu tap, the goals met are sent again and the achievements screen
		// is shown a second time.
		player.Frame();
		Assert.Equal(100.0, PlayGamesPlatform.Progress["ACHIEVEMENT_ID_BRONZE_COINS"]);
		Assert.Equal(new[] { "Achievements", "Achievements" }, PlayGamesPlatform.ShownUI);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void TournamentStartsTheGameAgainFromZeroAndOpensTheLeaderboard()
	{
		Player player = Play.Start();
		// 120 taps give enough gold to buy Build_1, and badge 38 is unlocked two seconds later.
		TapCoin(player, 120);
		player.Tap("Icon_Build");
		player.Tap("Build_1");
		player.Tap("Icon_Menu");
		player.Tap("Leaderboard");
		Assert.Equal("Info_On", Engine.Find("Mode_Background").GetComponent<Animation>().clip);
		Assert.Empty(PlayGamesPlatform.Scores);
		player.Wait(2);
		Assert.Equal(Color.white, Play.Tint("Ach_38"));
		GameObject camera = Engine.Find("Main Camera");

		player.Tap("Tournament");
		player.Frame();
		// A new Main Camera object shows that the scene was loaded again. The tournament then
		// clears gold, the building level and badge 38, and hides its own button.
		Assert.NotSame(camera, Engine.Find("Main Camera"));
		Assert.Equal(1, (int)Game_Statistic.Tournament);
		Assert.False(Engine.Find("Tournament").activeSelf);
		Assert.Equal("0", Player.Text("Text_Value_Gold"));
		Assert.Equal(0, Play.Script<Build>("Build_1").Level_Build);
		Assert.Equal(Color.gray, Play.Tint("Ach_38"));
		Assert.Equal("$0.99", Player.Text("Text_Cost_1"));

		player.Wait(3.5f);
		// Badge 159 unlocks after 3.5 seconds in the tournament.
		Assert.Equal(Color.white, Play.Tint("Ach_159"));
		player.Tap("Icon_Menu");
		player.Tap("Leaderboard");
		player.Wait(0.1f);
		// Three scores are reported. The weapons board gets 0 because nothing was built after the
		// reset.
		Assert.Equal(3, PlayGamesPlatform.Scores.Count);
		Assert.Equal(0, PlayGamesPlatform.Scores["YOUR_LEADERBOARD_WEAPONS_ID"]);
		Assert.Equal(new[] { "Leaderboard" }, PlayGamesPlatform.ShownUI);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void TheCloudSaveScreenLoadsBackTheCounterItSaved()
	{
		Player player = Play.Start(null, 2);
		player.Wait(2.5f);
		Assert.True(player.Tap("Save"));
		// Slot 0 holds the counter as a 4-byte float. After 2.5 seconds it must read between 2.5
		// and 2.6.
		float saved = BitConverter.ToSingle(PlayGamesPlatform.Slots[0], 0);
		Assert.InRange(saved, 2.5f, 2.6f);
		player.Wait(1);
		Assert.True(player.Tap("Load"));
		player.Frame();
		// Loading happens a second after saving, when the counter would be near 3.5. The text
		// matching the saved value's default string therefore shows that the saved value came
		// back.
		Assert.Equal("" + saved, Player.Text("textTest"));
		Assert.Empty(Debug.messages);
	}
}
