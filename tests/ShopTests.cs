/*
 * Tests spending the ordinary currencies on buildings, upgrades, the converter and research. Each
 * test taps through a tab and its cards, then checks cost texts, text colours, Game_Statistic
 * values and saved prefs. Most tests end with a Play.Restart to show that the values load again.
 * Tap waits half a second after each tap so the next one is not held back; BuyUpgrade opens a card
 * and then presses the popup's buy button. Colour reads a TextMesh colour.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// A cost text turns this red when the currency can't pay it. It differs from the buy button
	/// tints used for Painite.
	/// </summary>
	static readonly Color red = new Color(1f, 0.15f, 0.15f);

	// A tap, then the half second that the tapped object's animation holds the next tap back.
	static void Tap(Player player, string name)
	{
		player.Tap(name);
		player.Wait(0.5f);
	}

	static void BuyUpgrade(Player player, string card)
	{
		Tap(player, card);
		Tap(player, "Buy_Upgrade");
	}

	static Color Colour(string name) { return Engine.Find(name).GetComponent<TextMesh>().color; }

	[Fact]
	public void BuyingABuildingPaysRaisesThePriceAndIsLoadedAgain()
	{
		Player player = Play.Start();
		Game_Statistic.Value_Gold = 40;
		Game_Statistic.Value_Crystal = 20;
		Game_Statistic.Value_DarkCrystal = 20;
		Tap(player, "Icon_Build");
		Assert.Equal(Color.green, Colour("Text_Cost_Upgrade_1"));
		// With 40 gold, Build_1 is affordable but Build_2 is not, so tapping Build_2 changes
		// nothing.
		Assert.Equal(red, Colour("Text_Cost_Upgrade_2"));

		Tap(player, "Build_2");
		Assert.Equal(0f, (float)Play.Script<Build>("Build_2").Level_Build);
		Assert.Equal("100", Player.Text("Text_Cost_Upgrade_2"));

		Tap(player, "Build_1");
		// The first purchase cost 15 and the price rises by 1.15 each level: 15 × 1.15 = 17.25,
		// shown rounded as 17.
		Assert.Equal(17.25, Play.Script<Build>("Build_1").Cost_Upgrade, 3);
		Assert.Equal("17", Player.Text("Text_Cost_Upgrade_1"));
		Assert.Equal("(1) Weapon 1", Player.Text("Text_Name_1"));
		Assert.Equal("0.1", Player.Text("Text_Growt_Sec"));
		Tap(player, "Build_1");
		// 17.25 × 1.15 = 19.84, shown as 20. The gold left is 40 - 15 - 17.25 = 7.75, which can't
		// pay 19.84, so the cost text turns red.
		Assert.Equal(19.84, Play.Script<Build>("Build_1").Cost_Upgrade, 2);
		Assert.Equal("20", Player.Text("Text_Cost_Upgrade_1"));
		Assert.Equal("0.2", Player.Text("Text_Growt_Sec"));
		Assert.InRange((double)Game_Statistic.Value_Gold, 7.75, 8);
		Assert.Equal(red, Colour("Text_Cost_Upgrade_1"));

		Tap(player, "Build_11");
		Tap(player, "Build_21");
		Assert.Equal(1f, (float)Play.Script<Build>("Build_11").Level_Build);
		// Dark crystal drops from 20 to 5, so Build_21 cost 15. Its next price is 17.25, shown as
		// 17, the same rule as Build_1.
		Assert.Equal(5, (double)Game_Statistic.Value_DarkCrystal);
		Assert.Equal("17", Player.Text("Text_Cost_Upgrade_21"));
		Assert.Equal(2f, ObscuredPrefs.GetFloat("Level_Build_1", 0));
		// The building count is 4: two Build_1 levels plus one each of Build_11 and Build_21.
		Assert.Equal(4, ObscuredPrefs.GetInt("Building_Own", 0));
		Assert.Empty(Debug.messages);

		player = Play.Restart();
		Assert.Equal(2f, (float)Play.Script<Build>("Build_1").Level_Build);
		Assert.Equal("20", Player.Text("Text_Cost_Upgrade_1"));
		Assert.Equal(1f, (float)Play.Script<Build>("Build_21").Level_Build);
		Assert.Equal(4, (int)Game_Statistic.Building_Own);
	}

	[Fact]
	public void InfoShowsTheBuildingsNameLevelAndOutput()
	{
		Player player = Play.Start();
		Game_Statistic.Value_Gold = 40;
		Tap(player, "Icon_Build");
		Tap(player, "Build_1");
		Tap(player, "Build_1");
		Tap(player, "Info_1");
		Assert.Equal("Weapon 1", Player.Text("Text_Info_Name"));
		Assert.Equal("2", Player.Text("Text_Info_Level"));
		Assert.Equal("0.1", Player.Text("Text_Info_For_Level"));
		Assert.Equal("0.2", Player.Text("Text_Info_Now"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void UpgradesRaiseOutputOnceTheirNeedIsMetAndAreLoadedAgain()
	{
		Player player = Play.Start();
		Game_Statistic.Value_Gold = 10000;
		Game_Statistic.Value_Crystal = 10000;
		Tap(player, "Icon_Build");
		Tap(player, "Build_1");
		Tap(player, "Icon_Store");
		BuyUpgrade(player, "Upgrade_2");
		BuyUpgrade(player, "Upgrade_12");
		BuyUpgrade(player, "Upgrade_13");
		// Before Build_1 reaches level 5, none of these upgrades can be bought even with ample
		// gold and crystal, so their counts and the purchase total stay 0.
		Assert.Equal("0", Player.Text("Text_Upgrade_2"));
		Assert.Equal("0", Player.Text("Text_Upgrade_12"));
		Assert.Equal("0", Player.Text("Text_Upgrade_13"));
		Assert.Equal(0, (int)Game_Statistic.Purchase_Upgrade);
		// Weapon 1 at level 5 meets the need of the first two levels.
		Tap(player, "Icon_Build");
		for (int i = 0; i < 4; i++) Tap(player, "Build_1");
		Tap(player, "Icon_Store");

		Tap(player, "Upgrade_1");
		Assert.Equal("Upgrade 1 (Lvl 0)", Player.Text("Text_Store_Name"));
		Assert.Equal("100", Player.Text("Text_Store_Cost"));
		Assert.Equal("1 Weapon 1", Player.Text("Text_Store_Need"));
		Tap(player, "Buy_Upgrade");
		Assert.Equal("1", Player.Text("Text_Upgrade_1"));
		Assert.Equal("1", Player.Text("Text_Growt_Sec"));
		Assert.Equal("+2", Player.Text("Text_Add_gold_1"));
		// The purchase closed the popup: a second tap buys nothing until the card opens it again.
		Tap(player, "Buy_Upgrade");
		Assert.Equal("1", Player.Text("Text_Upgrade_1"));
		Tap(player, "Upgrade_1");
		// Upgrade_1's price went from 100 to 1,000 after its first purchase.
		Assert.Equal("1,000", Player.Text("Text_Store_Cost"));
		Tap(player, "Buy_Upgrade");
		Assert.Equal("2", Player.Text("Text_Upgrade_1"));

		Game_Statistic.User_Click = 100;
		Game_Statistic.Building_Own = 5;
		BuyUpgrade(player, "Upgrade_12");
		BuyUpgrade(player, "Upgrade_13");
		BuyUpgrade(player, "Upgrade_23");
		// The total of 5 is two Upgrade_1 purchases plus the three bought once their needs were
		// met by the click and building counts set above.
		Assert.Equal(5, (int)Game_Statistic.Purchase_Upgrade);
		Assert.Equal(1, ObscuredPrefs.GetInt("Level_Upgrade_23", 0));
		Assert.Empty(Debug.messages);

		player = Play.Restart();
		// The wait of more than a second lets the reloaded run recompute growth before the values
		// are read.
		player.Wait(1.2f);
		Assert.Equal("2", Player.Text("Text_Upgrade_1"));
		Assert.Equal(0.4, Play.Script<Build>("Build_1").Growt, 5);
		Assert.Equal(4, (double)Game_Statistic.AddGold_For_Click);
		Assert.Equal(0.02, Game_Statistic.Upgrade_Click, 5);
		Assert.Equal(1.05, Game_Statistic.Upgrade_Growt, 5);
		Assert.Equal(1.05, Game_Statistic.Upgrade_Growt_Crystal, 5);
		Assert.Equal(1, (int)Play.Script<Upgrade>("Upgrade_12").Level_Upgrade);
	}

	[Fact]
	public void TheConverterTradesWholeBillions()
	{
		Player player = Play.Start();
		Game_Statistic.Value_Gold = 3.5e9;
		Game_Statistic.Value_Crystal = 2.2e9;
		Tap(player, "Icon_Store");
		Tap(player, "Converter");
		Assert.Equal("Converter", Player.Text("Text_Store_Name"));
		// Deal trades one billion. Deal all offers the whole billions held, 3 from 3.5e9 gold, and
		// 2 dark trades from 2.2e9 crystal.
		Assert.Equal("1", Player.Text("Text_Deal"));
		Assert.Equal("3", Player.Text("Text_Deal_All"));
		Assert.Equal("2", Player.Text("Text_Deal_AllDark"));

		Tap(player, "Deal");
		Tap(player, "Deal_all");
		Assert.Equal("500,000,000", Player.Text("Text_Value_Gold"));
		// Deal then Deal all trade all 3 billion gold, leaving 500,000,000 and adding one crystal
		// per billion, 3 in all.
		Assert.Equal("2,200,000,003", Player.Text("Text_Value_Crystal"));
		Assert.Equal("0", Player.Text("Text_Deal_All"));
		Tap(player, "DealDark");
		Tap(player, "Deal_allDark");
		// The two dark trades take 2 billion crystal and give 2 dark crystal.
		Assert.Equal("200,000,003", Player.Text("Text_Value_Crystal"));
		Assert.Equal("2", Player.Text("Text_Value_DarkCrystal"));
		Assert.Equal("0", Player.Text("Text_DealDark"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void ResearchRaisesOutputStepByStepAndIsLoadedAgain()
	{
		Player player = Play.Start();
		Game_Statistic.Value_Gold = 40;
		Game_Statistic.Value_Combo = 1000;
		Tap(player, "Icon_Build");
		Tap(player, "Build_1");
		Tap(player, "Icon_Research");
		Tap(player, "Weapon_2");
		// Build_2 is not owned, so tapping its research leaves it at level 1.
		Assert.Equal(1, Play.Script<Research>("Weapon_2").CurrentLevel);

		Tap(player, "Weapon_1");
		// The first Weapon_1 research costs 100 combo, 1000 - 100 = 900. The next two cost 500
		// together, leaving 400.
		Assert.Equal("900", Player.Text("Text_Value_Combo"));
		Assert.Equal("0.2", Player.Text("Text_Growt_Sec"));
		Assert.False(Engine.Find("Block_2").activeSelf);
		Tap(player, "Weapon_1");
		Tap(player, "Weapon_1");
		Assert.Equal("400", Player.Text("Text_Value_Combo"));
		Assert.Equal(3, ObscuredPrefs.GetInt("Weapon_1", 0));
		Game_Statistic.Value_Combo = 5000;
		Tap(player, "Weapon_1");
		Tap(player, "Weapon_1");
		player.Wait(0.5f);
		Assert.Equal("3,000", Player.Text("Text_Value_Combo"));
		Assert.Equal("0.4", Player.Text("Text_Growt_Sec"));
		// The two taps with 5000 combo spend 2000 in all and reach the maximum, shown by
		// Text_Maximum_1.
		Assert.True(Engine.Find("Text_Maximum_1").activeSelf);
		Assert.Empty(Debug.messages);

		player = Play.Restart();
		// No frame has run since the restart, so growth reads 0 until checkGrowt_2 recomputes it
		// from the loaded research level.
		Assert.Equal("0", Player.Text("Text_Growt_Sec"));
		Play.Script<Game_Statistic>("Main Camera").checkGrowt_2();
		Assert.Equal(4, Play.Script<Research>("Weapon_1").CurrentLevel);
		Assert.Equal("0.4", Player.Text("Text_Growt_Sec"));
	}
}
