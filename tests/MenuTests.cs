/*
 * These tests open the main-menu entries and check the language switch, the effect and music
 * switches and how they are stored, the loading of old settings from PlayerPrefs, the music's
 * track choice, the outside links and mail, the review prompt's timing, the one-time
 * cross-promotion bonus and the exit popup. Most tests restart the game with Play.Restart to show
 * that a choice was stored.
 */
using System;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Reads the name of the object's Animation clip. The review test expects null before the
	/// prompt has ever shown.
	/// </summary>
	static string Clip(string name) { return Engine.Find(name).GetComponent<Animation>().clip; }

	/// <summary>
	/// Opens the menu first only when the entry's Collider is disabled. This lets the helper be
	/// called whether the menu is already open or closed.
	/// </summary>
	static void MenuTap(Player player, string entry)
	{
		if (!Engine.Find(entry).GetComponent<Collider>().enabled) player.Tap("Icon_Menu");
		player.Tap(entry);
	}

	[Fact]
	public void LanguageRewritesTheMenuAndTheNextStartComesUpInIt()
	{
		Player player = Play.Start();
		MenuTap(player, "Language");
		Assert.Equal("Info_On", Clip("Language_Background"));
		player.Tap("Language_Rus");
		// Every text object listed on the camera's Click script must show its Rus_ text after the
		// switch.
		foreach (GameObject entry in Play.Script<Click>("Main Camera").Text)
			Assert.Equal(entry.GetComponent<Language>().Rus_, Player.Text(entry.name));
		Assert.Equal("Rus", ObscuredPrefs.GetString("Language", ""));

		player = Play.Restart();
		// The restart comes up in Russian without any further tap.
		Assert.Equal("Выход", Player.Text("Exit"));
		Assert.Equal("Выключить", Player.Text("Text_Snow_Switch"));
		MenuTap(player, "Language");
		player.Tap("Language_Eng");
		Assert.Equal("Exit", Player.Text("Exit"));
		Assert.Equal("Eng", ObscuredPrefs.GetString("Language", ""));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void SwitchesNameTheNextActionAndAreLoadedAgain()
	{
		Player player = Play.Start();
		AudioSource music = Play.Script<AudioSource>("Main Camera");
		MenuTap(player, "Effects");
		// Each switch text names the action a tap will take: "Off" while the effect is on, "On"
		// once it is off.
		Assert.Equal("Off", Player.Text("Text_Bonus_Switch"));
		player.Tap("Switch_Snow");
		player.Tap("Switch_Bonus");
		Assert.False(Engine.Find("Particle_Snow").activeSelf);
		Assert.Equal("On", Player.Text("Text_Snow_Switch"));
		Assert.Equal("On", Player.Text("Text_Bonus_Switch"));
		MenuTap(player, "Sound");
		Assert.Equal("Disable", Player.Text("Text_Music_Switch"));
		// Music plays from the start. Its switch stops it, and the text then offers "Enable".
		Assert.True(music.isPlaying);
		player.Tap("Switch_music");
		Assert.Equal("Enable", Player.Text("Text_Music_Switch"));
		Assert.False(music.isPlaying);

		player = Play.Restart();
		music = Play.Script<AudioSource>("Main Camera");
		player.Wait(1);
		Assert.False(music.isPlaying);
		Assert.False(Engine.Find("Particle_Snow").activeSelf);
		Assert.Equal("On", Player.Text("Text_Snow_Switch"));
		Assert.Equal("On", Player.Text("Text_Bonus_Switch"));
		MenuTap(player, "Language");
		player.Tap("Language_Rus");
		MenuTap(player, "Sound");
		// The Russian switch texts follow the same rule, naming the next action.
		Assert.Equal("Включить", Player.Text("Text_Music_Switch"));
		player.Tap("Switch_music");
		MenuTap(player, "Effects");
		player.Tap("Switch_Snow");
		Assert.Equal("Выключить", Player.Text("Text_Music_Switch"));
		Assert.Equal("Выключить", Player.Text("Text_Snow_Switch"));
		Assert.True(music.isPlaying);
		Assert.True(Engine.Find("Particle_Snow").activeSelf);
		Assert.Empty(Debug.messages);
	}

	// An old save (before version 1.51) keeps the snow and music settings in the plain prefs.
	[Fact]
	public void AnOldSaveLoadsSnowAndMusicFromThePlainPrefs()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory("game-test-").FullName;
		// In these plain keys, a 0 turns off the snow effect and the music.
		PlayerPrefs.SetInt("Selected_Effect", 0);
		PlayerPrefs.SetInt("Music", 0);
		PlayerPrefs.Save();
		Player player = Play.Start(Application.persistentDataPath);
		player.Wait(1);
		Assert.False(Engine.Find("Particle_Snow").activeSelf);
		Assert.Equal("On", Player.Text("Text_Snow_Switch"));
		Assert.False(Play.Script<AudioSource>("Main Camera").isPlaying);
		// The second run reads them from ObscuredPrefs.
		player = Play.Restart();
		player.Wait(1);
		Assert.False(Engine.Find("Particle_Snow").activeSelf);
		Assert.False(Play.Script<AudioSource>("Main Camera").isPlaying);
	}

	[Fact]
	public void MusicNeverPlaysTheSameTrackTwiceInARow()
	{
		Player player = Play.Start();
		AudioSource music = Play.Script<AudioSource>("Main Camera");
		// The first track at start is Music_1.
		Assert.Equal("Music_1", music.clip.name);
		// The next pick falls on the track that just played, then on the last of the seven.
		UnityEngine.Random.source = new Play.Rigged(0, 0, 6);
		MenuTap(player, "Sound");
		player.Tap("Switch_music");
		// The first tap stops the music and the second starts it again, drawing a new track.
		player.Tap("Switch_music");
		Assert.True(music.isPlaying);
		Assert.Equal("Music_7", music.clip.name);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void LinksAndMailOpenTheirPages()
	{
		Player player = Play.Start();
		MenuTap(player, "About");
		player.Tap("Go_URL_VK");
		player.Tap("Go_URL_VK_GROUP");
		player.Tap("Send_Mail");
		Assert.Equal(3, Application.openedURLs.Count);
		Assert.StartsWith("https://", Application.openedURLs[0]);
		Assert.StartsWith("https://", Application.openedURLs[1]);
		Assert.NotEqual(Application.openedURLs[0], Application.openedURLs[1]);
		string mail = Application.openedURLs[2];
		Assert.StartsWith("mailto:", mail);
		// Spaces, newlines and plus signs must all be escaped. Form encoding, as
		// WebUtility.UrlEncode does it, would turn spaces into "+", so it would fail here.
		Assert.DoesNotContain(" ", mail);
		Assert.DoesNotContain("\n", mail);
		Assert.DoesNotContain("+", mail);
		// The body starts after the six characters of "&body=". Once decoded, it must hold the
		// device model and flurry id lines, each ending in " \n".
		string body = Uri.UnescapeDataString(mail.Substring(mail.IndexOf("&body=") + 6));
		Assert.Contains("deviceModel " + SystemInfo.deviceModel + " \n", body);
		Assert.Contains("id " + FlurryUIManager.id_flurry + " \n", body);
	}

	[Fact]
	public void TheReviewPromptShowsAfter1000SecondsAndTheChoiceIsSaved()
	{
		Play.Start();
		// Frames of a minute, and of ten minutes for the twelve hours.
		Player player = new Player(60), hours = new Player(600);
		// No prompt after 960 seconds, and the prompt shows after 1020.
		player.Wait(960);
		Assert.Null(Clip("Otziv_Background"));
		player.Wait(60);
		Assert.Equal("Info_On_otziv", Clip("Otziv_Background"));
		player.Tap("Otziv_not_now");
		Assert.Equal("Info_otziv", Clip("Otziv_Background"));
		// "Not now" stores 1. The prompt comes back after 42600 + 1200 = 43800 seconds, just past
		// twelve hours (43200), and not at 42600 seconds.
		Assert.Equal(1, ObscuredPrefs.GetInt("Otziv", -1));
		hours.Wait(42600);
		Assert.Equal("Info_otziv", Clip("Otziv_Background"));
		hours.Wait(1200);
		Assert.Equal("Info_On_otziv", Clip("Otziv_Background"));
		player.Tap("Otziv_never");
		// "Never" stores 0. After a restart, 1200 seconds pass without the prompt.
		Assert.Equal(0, ObscuredPrefs.GetInt("Otziv", -1));

		Play.Restart();
		player.Wait(1200);
		Assert.Null(Clip("Otziv_Background"));

		// On a new game, rating now opens the store page and also ends the prompt.
		Play.Start();
		player.Wait(1020);
		player.Tap("Otziv_now");
		Assert.Equal("market://details?id=com.ElsaRex.Click", Assert.Single(Application.openedURLs));
		Assert.Equal("Info_otziv", Clip("Otziv_Background"));
		Assert.Equal(0, ObscuredPrefs.GetInt("Otziv", -1));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void CrossPromotionPaysTwentyPainiteOnlyTheFirstTime()
	{
		Player player = Play.Start();
		MenuTap(player, "MoreGame");
		player.Tap("FantasyButton");
		player.Tap("FantasyButton");
		// The second tap opens the page again but pays nothing more: 20 Painite in all.
		// Text_Bonus_1 stays while a bonus is still unclaimed.
		Assert.Equal("market://details?id=com.ElsaRex.Fantasyclicker", Application.openedURLs[1]);
		Assert.Equal("20", Player.Text("Text_Painite"));
		Assert.False(Engine.Find("Text_Bonus_Fantasy").activeSelf);
		Assert.True(Engine.Find("Text_Bonus_1").activeSelf);

		player = Play.Restart();
		Assert.False(Engine.Find("Text_Bonus_Fantasy").activeSelf);
		MenuTap(player, "MoreGame");
		player.Tap("FantasyButton");
		player.Tap("GalaxyButton");
		Assert.Equal("market://details?id=com.elsarex.galaxywarclicker", Application.openedURLs[1]);
		// In the next run the Fantasy button pays nothing more, and Galaxy adds 20, which makes
		// 40.
		Assert.Equal("40", Player.Text("Text_Painite"));
		Assert.False(Engine.Find("Text_Bonus_Galaxy").activeSelf);
		// With both bonuses taken, Text_Bonus_1 is hidden.
		Assert.False(Engine.Find("Text_Bonus_1").activeSelf);
		player = Play.Restart();
		MenuTap(player, "MoreGame");
		player.Tap("GalaxyButton");
		// A third run pays nothing for Galaxy.
		Assert.Equal("40", Player.Text("Text_Painite"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void ExitOpensThePopupAndItsButtonQuits()
	{
		Player player = Play.Start();
		MenuTap(player, "Exit");
		Assert.Equal("Info_On", Clip("Exit_Background"));
		Assert.False(Engine.quit);
		player.Tap("Exit_Button");
		// Engine.quit records that the button asked the game to quit.
		Assert.True(Engine.quit);
	}
}
