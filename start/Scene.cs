using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// The game's levels, built in code as the engine would load them from the scene files: level 1 is the
// game, level 2 the cloud-save test screen. Art is left out; a field that the scene sets and that
// nothing here names gets a blank object of the field's name.
internal static class Scene
{
	// Where the gift files are fetched from (Gift.urlCheckGift), set by the start program.
	internal static string giftUrl = "";
	static int cells;

	internal static void Register()
	{
		Engine.Register(1, Game);
		Engine.Register(2, CloudSaveTest);
	}

	static void Game()
	{
		cells = 0;
		// The lists come first: their Start reads the save before Painite's Start marks it as of
		// this version.
		Transform buildList = List("Build"), storeList = List("Store"), researchList = List("Research");
		Transform menuList = List("Menu"), achievementList = List("Achievements"), statsList = List("Stats");

		GameObject[] builds = new GameObject[24];
		GameObject[] researches = new GameObject[24];
		GameObject[] infos = new GameObject[24];
		for (int n = 1; n <= 24; n++)
		{
			Build b = Item("Build_" + n, buildList, "Build").AddComponent<Build>();
			b.Number_Build = n;
			b.Text_Name = Say(Blank("Text_Name_" + n, b.transform), "Weapon " + n, "Оружие " + n);
			b.Text_Cost_Upgrade = Blank("Text_Cost_Upgrade_" + n, b.transform);
			b.Buy_Effect = Blank("Buy_Effect_" + n, b.transform);
			b.Image = Blank("Image_" + n, b.transform);
			Info info = Item("Info_" + n, buildList, "Info").AddComponent<Info>();
			info.Build = b.gameObject;
			b.Info = infos[n - 1] = info.gameObject;
			builds[n - 1] = b.gameObject;
		}

		// Upgrade cards 1-27: one for each building, and 12 (clicks), 13 and 23 (buildings owned).
		GameObject[] upgrades = new GameObject[28];
		for (int u = 1; u <= 27; u++)
		{
			Upgrade up = Item("Upgrade_" + u, storeList, "Upgrade").AddComponent<Upgrade>();
			upgrades[u - 1] = up.gameObject;
			up.Number_Upgrade = u;
			bool own = u == 12 || u == 13 || u == 23;
			int cap = u == 12 ? 10 : own ? 20 : 5;
			up.Cost_Upgrage_Massiv = new string[cap];
			up.Need_Lvl_ToUpgrade_Massiv = new int[cap];
			for (int k = 0; k < cap; k++)
			{
				up.Cost_Upgrage_Massiv[k] = (Math.Pow(10, k) * 100 * u).ToString(CultureInfo.InvariantCulture);
				up.Need_Lvl_ToUpgrade_Massiv[k] = u == 12 ? 100 * (k + 1) : own ? 5 * (k + 1) : new[] { 1, 5, 10, 25, 50 }[k];
			}
			up.Text_Upgrade = Blank("Text_Upgrade_" + u, up.transform);
			up.Sprite_CanBuild = Color.white;
			up.Sprite_CantBuild = Color.gray;
			up.Ramka_CanBuild = Color.green;
			up.Ramka_CantBuild = Color.red;
			up.Ramka_Max = Color.yellow;
			up.Info = "Output of the weapon";
			up.Info_2 = "is doubled";
			up.Info_Rus_1 = "Доход оружия";
			up.Info_Rus_2 = "удваивается";
			Say(up.gameObject, "Upgrade " + u, "Улучшение " + u);
			if (own) continue;
			int n = u <= 11 ? u : u < 23 ? u - 2 : u - 3;
			up.Build = builds[n - 1];
			builds[n - 1].GetComponent<Build>().Upgrade_This = up.gameObject;
		}
		upgrades[27] = Item("Converter", storeList, "Upgrade");

		// Research cards, each on a row of its own, since they slide along x as they rise: from the
		// first slot (x -2.2) to -7.8, -13.44 and -18.85, so that a slide ends within its second.
		GameObject[] blocks = new GameObject[24];
		for (int n = 1; n <= 24; n++)
		{
			GameObject card = Item("Weapon_" + n, researchList, "ResearchList");
			card.transform.position = new Vector3(-2.2f, 10 + 2 * n, 0);
			Research r = card.AddComponent<Research>();
			r.Cost_2 = 100 * n;
			r.Cost_3 = 500 * n;
			r.Cost_4 = 2000 * n;
			r.Icon_Weapon_1 = Icon("Icon_Weapon_1_" + n, card);
			r.Icon_Weapon_2 = Icon("Icon_Weapon_2_" + n, card);
			r.Icon_Weapon_3 = Icon("Icon_Weapon_3_" + n, card);
			r.Icon_Weapon_4 = Icon("Icon_Weapon_4_" + n, card);
			r.Arrow_To_1 = Blank("Arrow_To_1_" + n, card.transform);
			r.Arrow_To_2 = Blank("Arrow_To_2_" + n, card.transform);
			r.Arrow_To_3 = Blank("Arrow_To_3_" + n, card.transform);
			r.Text_Cost_Combo_1 = Blank("Text_Cost_Combo_1_" + n, card.transform);
			r.Text_Cost_Combo_2 = Blank("Text_Cost_Combo_2_" + n, card.transform);
			r.Text_Cost_Combo_3 = Blank("Text_Cost_Combo_3_" + n, card.transform);
			r.Text_Maximum = Blank("Text_Maximum_" + n, card.transform);
			r.Weapon = builds[n - 1].GetComponent<Build>().Image;
			// The block lies over the card, so a tap reaches the card only while the block is off.
			// The first card waits for no other, so its block starts off.
			r.Block = blocks[n - 1] = Item("Block_" + n, card.transform, "Block_Research");
			r.Block.transform.position = card.transform.position + new Vector3(0, 0, -1);
			r.Block.SetActive(n > 1);
			r.Text_Block = Say(Blank("Text_Block_" + n, card.transform), "Research the previous weapon to level ", "Изучите предыдущее оружие до уровня ");
			if (n > 1) r.Check_Research = researches[n - 2];
			builds[n - 1].GetComponent<Build>().Weapon_Research = researches[n - 1] = card;
		}

		GameObject[] badges = new GameObject[160];
		for (int i = 0; i < 160; i++)
		{
			GameObject badge = badges[i] = Item("Ach_" + i, achievementList, "Ach");
			Achievements a = badge.AddComponent<Achievements>();
			a.Number = i;
			a.Unlock = Color.white;
			badge.GetComponent<SpriteRenderer>().color = Color.gray;
			badge.GetComponent<SpriteRenderer>().sprite = new Sprite("Ach_" + i);
			Language l = Say(badge, "Achievement " + (i + 1), "Достижение " + (i + 1)).GetComponent<Language>();
			l.Ach_Eng = "Reach goal " + (i + 1);
			l.Ach_Rus = "Достигните цели " + (i + 1);
		}

		string[,] menu = {
			{ "Achievements", "Achievements", "Достижения" }, { "Language", "Language", "Язык" }, { "Game_Mode", "Game mode", "Режим игры" },
			{ "Leaderboard", "Leaderboard", "Рейтинг" }, { "About", "About", "Об игре" },
			{ "Exit", "Exit", "Выход" }, { "MoreGame", "More games", "Другие игры" }, { "Effects", "Effects", "Эффекты" },
			{ "Sound", "Sound", "Звук" }, { "GooglePlay_Ach", "Google Play", "Google Play" } };
		GameObject[] menuItems = new GameObject[menu.GetLength(0)];
		for (int i = 0; i < menuItems.Length; i++)
			menuItems[i] = Say(Item(menu[i, 0], menuList, "Menu_Button"), menu[i, 1], menu[i, 2]);

		string[] real = { "Play_Roulette_Button", "Buy_Screen", "Buy_Multi", "Buy_Double_Growt", "Buy_Time_Combo", "Buy_Double_Combo", "More_Painite", "Show_Reklama_Back" };
		GameObject[] realItems = Array.ConvertAll(real, name => Item(name, null, null));

		string[] stats = { "Text_Time_in_Game", "Text_User_Total_Score", "Text_User_Total_Combo", "Text_Building_Own", "Text_Purchase_Upgrade",
			"Text_Crystals_Purchased", "Text_Max_Combo", "Text_Money", "Text_Crystal", "Text_DarkCrystal" };
		// Each line of the statistics sits on a frame that the list scrolls by.
		GameObject[] statsItems = Array.ConvertAll(stats, name => Item(name, statsList, "Panel_Ramka"));

		// What the player taps outside the lists: the coin and the tab labels.
		GameObject coin = Tappable("Button", null);
		foreach (string name in new[] { "Icon_Build", "Icon_Store", "Icon_Stats", "Icon_Research", "Icon_Real", "Icon_Menu" })
			Tappable(name, null);

		// The popups and the buttons on them, as Click opens and closes them (the buttons made just above
		// keep their tag and text).
		GameObject converter = Blank("Converter_Back", null);
		foreach (string name in new[] { "Deal", "Deal_all", "DealDark", "Deal_allDark" })
			Tappable(name, null).transform.parent = converter.transform;
		Tappable("Buy_Upgrade", "Buy_Upgrade");
		GameObject tournament = Say(Tappable("Tournament", null), "Tournament", "Турнир");
		foreach (string line in new[] { "Store_Background Buy_Upgrade Converter_Back", "Info_Background", "Ach_Background",
			"Sound_Background Switch_music", "Effects_Background Switch_Snow Switch_Bonus", "About_Background Go_URL_VK Go_URL_VK_GROUP Send_Mail",
			"Language_Background Language_Rus Language_Eng", "Mode_Background Tournament", "Exit_Background Exit_Button",
			"Fantasy_Background FantasyButton GalaxyButton", "Reklama_Background Reklama_Button", "Buy_Screen_Background Buy_Screen_Button",
			"Multi_Background Buy_Multi_Button Buy_Multi_Button_Forever", "Growt_Background Buy_Growt_Button Buy_Growt_Button_Forever",
			"Double_Time_Background Buy_Time_Button Buy_Time_Button_Forever", "Double_Combo_Background Buy_Combo_Button Buy_Combo_Button_Forever",
			"Painite_Buy_Background Buy_Painite_1 Buy_Painite_2 Buy_Painite_3 Buy_Painite_4 Buy_Painite_5 Buy_Painite_6",
			"Otziv_Background Otziv_now Otziv_not_now Otziv_never" })
		{
			string[] w = line.Split(' ');
			bool otziv = w[0] == "Otziv_Background";
			Popup(Tappable(w[0], null), otziv ? "Info_On_otziv" : "Info_On", otziv ? "Info_otziv" : "Info",
				Array.ConvertAll(w[1..], name => Engine.Find(name) ?? Tappable(name, null)));
		}
		// A purchase's success clip closes the store popup as its closing clip does.
		Animation store = Engine.Find("Store_Background").GetComponent<Animation>();
		store.poses["Upgrade_Effect"] = store.poses["Info"];
		// The lottery comes into view on its default clip and the code moves it away; the picked card
		// flies to Destination_Loto, just above the middle card.
		GameObject[] loto = new GameObject[5];
		for (int i = 1; i <= 3; i++)
		{
			Award a = Tappable("Loto_" + i, "Loto_Game_Button").AddComponent<Award>();
			a.award = Blank("Award_" + i, a.transform);
			a.Text_Award = Blank("Text_Award_" + i, a.transform);
			a.Get_It = Blank("Get_It_" + i, a.transform);
			loto[i - 1] = a.gameObject;
		}
		loto[3] = Tappable("Get_Bonus", "Get_Bonus");
		loto[4] = Blank("Destination_Loto", null);
		loto[4].transform.position = loto[1].transform.position + new Vector3(0, 2, 0);
		Popup(Blank("Loto_Background", null), "Default", null, loto);
		// Each boost's timer lies on its icon, so it hides with the icon.
		foreach (string pair in new[] { "Active_Combo Text_Timer_Combo", "Active_Growt Text_Timer_Growt", "Active_Multi Text_Timer_Multi",
			"Active_Time_Combo Text_Timer_Timer_Combo" })
			Blank(pair.Split(' ')[1], Blank(pair.Split(' ')[0], null).transform);
		Say(Blank("Text_Store_Need", null), "clicks", "кликов");

		// The tutorial hint on the coin, and a light effect that removes itself.
		coin.AddComponent<Text_Button_Click>();
		Blank("Light_prefab", null).AddComponent<Light_prefab>();
		if (Engine.Find("FlurryUIManager") == null) Make("FlurryUIManager", null, null).AddComponent<FlurryUIManager>();

		GameObject cam = Make("Main Camera", null, "MainCamera");
		cam.AddComponent<Camera>();
		Game_Statistic gs = cam.AddComponent<Game_Statistic>();
		Click click = cam.AddComponent<Click>();
		Check_Ach checkAch = cam.AddComponent<Check_Ach>();
		cam.AddComponent<Painite>();
		cam.AddComponent<UIMailButton>();
		cam.AddComponent<Gift>().urlCheckGift = giftUrl;
		cam.AddComponent<Language_Control>();
		cam.AddComponent<GooglePlay>();
		cam.AddComponent<VideoPlay>().Button_show_Add = Engine.Find("Show_Reklama_Back");
		Music_ music = cam.AddComponent<Music_>();
		cam.AddComponent<AudioSource>();
		cam.AddComponent<Sound_>();
		cam.AddComponent<LogOutputInitializer>();
		cam.AddComponent<FPS>();
		for (int k = 0; k < 7; k++) music.Music[k] = new AudioClip("Music_" + (k + 1));

		foreach (GameObject b in builds) b.GetComponent<Build>().MainCamera = cam;
		foreach (GameObject u in upgrades)
			if (u.GetComponent<Upgrade>() != null) u.GetComponent<Upgrade>().MainCamera = cam;
		foreach (GameObject r in researches) r.GetComponent<Research>().MainCamera = cam;

		click.Build_Massiv = builds;
		// Weapons 1-14 yield gold, 15-24 crystals (the info popup's currency icon, Click.Update.cs).
		gs.Build_Massiv = builds[..14];
		gs.Build_Crystal_Massiv = builds[14..];
		for (int n = 1; n <= 24; n++)
		{
			typeof(Game_Statistic).GetField("Build_" + n).SetValue(gs, builds[n - 1]);
			typeof(Game_Statistic).GetField("Research_" + n).SetValue(gs, researches[n - 1]);
		}
		checkAch.Achievements = badges;
		click.Selected_Panel = 0;
		// The tab labels, which the code knows as Text_Build etc. and compares by their Icon_ names.
		foreach (string tab in new[] { "Build", "Store", "Stats", "Research", "Real", "Menu" })
			typeof(Click).GetField("Text_" + tab).SetValue(click, Engine.Find("Icon_" + tab));
		click.Text = Join(menuItems, new[] { tournament });
		click.Panel_Build_In = Join(builds, infos);
		click.Panel_Store_In = upgrades;
		click.Panel_Research_In = Join(researches, blocks);
		click.Panel_Stats_In = statsItems;
		click.Panel_Menu_In = menuItems;
		click.Panel_Real_In = realItems;
		click.Panel_Achievements_In = badges;
		click.Text_Add_gold = Row("Text_Add_gold_", 5);
		click.Text_Add_Pos = Row("Text_Add_Pos_", 5);
		click.Light = Row("Light_", 5);
		click.Bonus_in = Row("Bonus_in_", 3);
		FillAll();
	}

	// The cloud-save test screen: TestSave and its text, with the Play Games platform that it saves through.
	static void CloudSaveTest()
	{
		cells = 0;
		GameObject cam = Make("Main Camera", null, "MainCamera");
		cam.AddComponent<Camera>();
		cam.AddComponent<GooglePlay>();
		cam.AddComponent<TestSave>();
		FillAll();
	}

	// A new object in a cell of its own, so that no two objects are ever under the pointer together.
	static GameObject Make(string name, Transform parent, string tag)
	{
		GameObject go = new GameObject(name);
		if (tag != null) go.tag = tag;
		go.transform.parent = parent;
		go.transform.position = new Vector3(2 * cells++, 0, 0);
		return go;
	}

	// A blank placeholder: a text, a sprite, an animation and a collider that is off.
	static GameObject Blank(string name, Transform parent)
	{
		GameObject go = Make(name, parent, null);
		go.AddComponent<TextMesh>();
		go.AddComponent<SpriteRenderer>();
		go.AddComponent<Animation>();
		go.AddComponent<Collider>().enabled = false;
		return go;
	}

	static GameObject Tappable(string name, string tag)
	{
		GameObject go = Blank(name, null);
		if (tag != null) go.tag = tag;
		go.GetComponent<Collider>().enabled = true;
		return go;
	}

	// An entry of a tab: it can be tapped once its tab opens.
	static GameObject Item(string name, Transform list, string tag)
	{
		GameObject go = Blank(name, list);
		if (tag != null) go.tag = tag;
		return go;
	}

	// A tab's panel turned to face the camera, and the list in it that scrolls.
	static Transform List(string tab)
	{
		GameObject panel = Blank("Panel_" + tab, null);
		panel.transform.tilted = true;
		GameObject list = Blank("Scroll_" + tab, panel.transform);
		list.transform.localPosition = Vector3.zero;
		return list.transform;
	}

	static GameObject Icon(string name, GameObject card)
	{
		GameObject icon = Blank(name, card.transform);
		icon.GetComponent<SpriteRenderer>().sprite = new Sprite(name);
		return icon;
	}

	static GameObject Say(GameObject go, string eng, string rus)
	{
		Language l = go.AddComponent<Language>();
		l.Eng_ = eng;
		l.Rus_ = rus;
		return go;
	}

	// A popup with the buttons on it, out of view until its opening clip brings it into view; its closing
	// clip takes it out of view again.
	static void Popup(GameObject popup, string open, string close, GameObject[] on)
	{
		foreach (GameObject button in on) button.transform.parent = popup.transform;
		Animation clips = popup.GetComponent<Animation>();
		clips.poses[open] = popup.transform.position;
		popup.transform.position += new Vector3(0, 1000, 0);
		if (close != null) clips.poses[close] = popup.transform.position;
	}

	static GameObject[] Row(string prefix, int count)
	{
		GameObject[] row = new GameObject[count];
		for (int i = 0; i < count; i++) row[i] = Blank(prefix + (i + 1), null);
		return row;
	}

	static GameObject[] Join(GameObject[] a, GameObject[] b)
	{
		GameObject[] all = new GameObject[a.Length + b.Length];
		a.CopyTo(all, 0);
		b.CopyTo(all, a.Length);
		return all;
	}

	// Every object field that the scene leaves unset gets the object named after the field (one
	// object for a name, shared by all scripts), a script field the scene's script of that type,
	// and an asset field a blank asset. Fields that the code keeps empty on purpose stay empty.
	static void FillAll()
	{
		foreach (GameObject go in Engine.Objects)
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour script) Fill(script);
	}

	static void Fill(MonoBehaviour script)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null || f.Name == "Check_Research" || f.Name == "LastMusic" || f.Name == "Playnow") continue;
			Type t = f.FieldType;
			object value = null;
			if (t == typeof(GameObject)) value = Named(f.Name);
			else if (t == typeof(TextMesh)) value = Named(f.Name).GetComponent<TextMesh>();
			else if (t == typeof(SpriteRenderer)) value = Named(f.Name).GetComponent<SpriteRenderer>();
			else if (t == typeof(Sprite)) value = new Sprite(f.Name);
			else if (t == typeof(AudioClip)) value = new AudioClip(f.Name);
			else if (t == typeof(AnimationClip)) value = new AnimationClip(f.Name);
			else if (typeof(MonoBehaviour).IsAssignableFrom(t)) value = ScriptOf(t);
			if (value != null) f.SetValue(script, value);
		}
	}

	static GameObject Named(string name) { return Engine.Find(name) ?? Blank(name, null); }

	static Component ScriptOf(Type t)
	{
		foreach (GameObject go in Engine.Objects)
			foreach (Component c in go.components)
				if (t.IsInstanceOfType(c)) return c;
		return null;
	}
}
