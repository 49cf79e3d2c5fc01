using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class NavigationTests
{
	static bool Shown(string name)
	{
		GameObject go = Engine.Find(name);
		return go.renderer.enabled && go.collider.enabled;
	}

	static bool Hidden(string name)
	{
		GameObject go = Engine.Find(name);
		return !go.renderer.enabled && !go.collider.enabled;
	}

	static float ListZ(string list) { return Engine.Find(list).transform.localPosition.z; }

	[Fact]
	public void EachTabOpensAloneAndItsLabelClosesIt()
	{
		Player player = Play.Start();
		Click click = Play.Script<Click>("Main Camera");
		Assert.Equal(Color.green, Play.Tint("Icon_Real"));
		// label tapped, an entry of its list, the panel number
		string[,] tabs = { { "Icon_Build", "Build_1", "1" }, { "Icon_Store", "Upgrade_1", "2" }, { "Icon_Research", "Weapon_2", "7" },
			{ "Icon_Stats", "Text_Money", "3" }, { "Icon_Real", "Buy_Screen", "8" }, { "Icon_Menu", "Language", "4" }, { "Achievements", "Ach_0", "5" } };
		for (int i = 0; i < tabs.GetLength(0); i++)
		{
			player.Tap(tabs[i, 0]);
			Assert.Equal(int.Parse(tabs[i, 2]), click.Selected_Panel);
			Assert.True(Shown(tabs[i, 1]), tabs[i, 1]);
			if (i > 0) Assert.True(Hidden(tabs[i - 1, 1]), tabs[i - 1, 1]);
			foreach (string label in new[] { "Icon_Build", "Icon_Store", "Icon_Research", "Icon_Stats", "Icon_Menu" })
				Assert.Equal(label == tabs[i, 0] ? Color.yellow : Color.white, Play.Tint(label));
			Assert.Equal(tabs[i, 0] == "Icon_Real" ? Color.yellow : Color.green, Play.Tint("Icon_Real"));
		}
		player.Tap("Icon_Menu");
		Assert.True(Shown("Language"));
		Assert.True(Hidden("Ach_0"));
		player.Tap("Icon_Menu");
		Assert.Equal(0, click.Selected_Panel);
		Assert.True(Hidden("Language"));
		Assert.Equal(Color.white, Play.Tint("Icon_Menu"));
		// The lottery's label stays green while a free spin waits, also when its own label closes it.
		player.Tap("Icon_Real");
		player.Tap("Icon_Real");
		Assert.Equal(Color.green, Play.Tint("Icon_Real"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void SavedResearchLevelsCountFromTheStartAndShowWhenTheTabOpens()
	{
		Play.Start();
		ObscuredPrefs.SetFloat("Level_Build_1", 1);
		ObscuredPrefs.SetInt("Weapon_1", 3);
		Player player = Play.Restart();
		player.Wait(1.1f);
		// Weapon 1 earns 0.1 a second, three times as much at research level 3.
		Assert.Equal("0.3", Player.Text("Text_Growt_Sec"));
		player.Tap("Icon_Research");
		Assert.True(Shown("Weapon_1"));
		Assert.True(Engine.Find("Icon_Weapon_3_1").activeSelf);
		Assert.False(Engine.Find("Icon_Weapon_1_1").activeSelf);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void ADragScrollsTheOpenListEasesBackPastItsEndsAndIsNoTap()
	{
		Player player = Play.Start();
		// 48 pixels of drag move a list one unit along its local z.
		player.Tap("Icon_Stats");
		player.Drag("Text_Money", 6);
		Assert.Equal(0.125f, ListZ("Scroll_Stats"), 3);
		player.Tap("Icon_Build");
		player.Drag("Build_1", 24);
		Assert.Equal(0.5f, ListZ("Scroll_Build"), 3);
		// The build list ends at 0.84 and at 0.
		player.Drag("Build_1", 96);
		Assert.True(ListZ("Scroll_Build") > 0.85f);
		player.Wait(2);
		Assert.Equal(0.84f, ListZ("Scroll_Build"), 3);
		player.Drag("Build_1", -96);
		player.Wait(2);
		Assert.Equal(0f, ListZ("Scroll_Build"), 3);

		// Pressed on the info button, moved over two frames and released on it again.
		Vector3 at = Engine.Find("Info_1").transform.position;
		Engine.Press(at);
		player.Frame();
		for (int i = 1; i <= 2; i++)
		{
			Engine.Move(at + new Vector3(0, 0.2f * i, 0));
			player.Frame();
		}
		Engine.Release();
		player.Frame();
		Assert.Null(Engine.Find("Info_Background").animation.clip);
		player.Tap("Info_1");
		Assert.Equal("Info_On", Engine.Find("Info_Background").animation.clip);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void EachPopupClosesOnItsBackgroundAndBackClosesTheFirstOpenOne()
	{
		Player player = Play.Start();
		// what to tap first (- for nothing), what opens the popup, its background
		string[] popups = { "Icon_Build Info_1 Info_Background", "Icon_Store Upgrade_1 Store_Background",
			"Icon_Menu Language Language_Background", "- Game_Mode Mode_Background", "- Exit Exit_Background", "- MoreGame Fantasy_Background",
			"- Effects Effects_Background", "- Sound Sound_Background", "- About About_Background", "Achievements Ach_0 Ach_Background",
			"Icon_Real Buy_Screen Buy_Screen_Background", "- Buy_Multi Multi_Background", "- Buy_Double_Growt Growt_Background",
			"- Buy_Time_Combo Double_Time_Background", "- Buy_Double_Combo Double_Combo_Background", "- More_Painite Painite_Buy_Background",
			"Play_Roulette_Button Show_Reklama_Back Reklama_Background" };
		foreach (string line in popups)
		{
			string[] w = line.Split(' ');
			if (w[0] != "-") player.Tap(w[0]);
			Assert.True(Engine.Find(w[1]).activeInHierarchy, w[1]);
			player.Tap(w[1]);
			Animation background = Engine.Find(w[2]).animation;
			Assert.Equal("Info_On", background.clip);
			player.Wait(0.5f);
			player.Tap(w[2]);
			Assert.Equal("Info", background.clip);
			player.Wait(0.5f);
		}
		// Each background tap cleared its popup, so the back key finds none to close.
		player.Back();
		foreach (string line in popups) Assert.False(Engine.Find(line.Split(' ')[2]).animation.isPlaying, line);

		// The ad popup comes after the about popup in the back key's order.
		player.Tap("Show_Reklama_Back");
		player.Tap("Icon_Menu");
		player.Tap("About");
		player.Wait(0.5f);
		player.Back();
		Assert.Equal("Info", Engine.Find("About_Background").animation.clip);
		Assert.Equal("Info_On", Engine.Find("Reklama_Background").animation.clip);
		player.Back();
		Assert.Equal("Info", Engine.Find("Reklama_Background").animation.clip);
		Assert.Empty(Debug.messages);
	}
}
