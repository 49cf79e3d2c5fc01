/*
 * Tests the game's links to outside services and a few small scene scripts. These cover the gift
 * file fetched from a URL, the analytics id and session calls, the log file, the FPS label, the
 * tutorial hint, the light effect and the anti-cheat callbacks. Every test starts a run through
 * Play and advances it with Player. Fetched reads Engine's private coroutine list to wait for the
 * gift fetch to finish before any assertion.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using CodeStage.AntiCheat.Detectors;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class ServiceTests
{
	[Fact]
	public void AGiftFileAddsItsPainiteOnceForEachGiftId()
	{
		string data = Directory.CreateTempSubdirectory("game-test-").FullName;
		string gifts = Directory.CreateDirectory(Path.Combine(data, "gifts")).FullName;
		// The gift URL is pointed at a local folder as a file URI, so the fetch reads files this
		// test writes. The finally block resets it, so later tests fetch nothing.
		Scene.giftUrl = new Uri(gifts + "/").AbsoluteUri;
		try
		{
			// No file yet for this player: nothing changes.
			Fetched(Play.Start(data));
			Assert.Equal("0", Player.Text("Text_Painite"));
			// The file name holds the player id, which exists only after the first start, so the
			// file is written after that run.
			string file = Path.Combine(gifts, "speed_a_" + FlurryUIManager.id_flurry + ".txt");

			// A gift line holds an amount and a gift id. 100 is credited and g1 is saved as the
			// last gift received.
			File.WriteAllText(file, "100 g1\r\n");
			Fetched(Play.Restart());
			Assert.Equal("100", Player.Text("Text_Painite"));
			Assert.Equal("g1", ObscuredPrefs.GetString("save_gift", ""));

			// The same gift id again, then a bad amount: the saved 100 stays.
			Fetched(Play.Restart());
			Assert.Equal("100", Player.Text("Text_Painite"));
			// g2 is a new id, so the unchanged total comes only from the amount not being a
			// number.
			File.WriteAllText(file, "lots g2");
			Fetched(Play.Restart());
			Assert.Equal("100", Player.Text("Text_Painite"));
			Assert.Empty(Debug.messages);
		}
		finally { Scene.giftUrl = ""; }
	}

	[Fact]
	public void ThePlayerIdIsKeptShownAndTheSessionAndPurchasesAreRecorded()
	{
		Player player = Play.Start();
		int id = FlurryUIManager.id_flurry;
		Assert.True(id > 0);
		Assert.Equal(id, ObscuredPrefs.GetInt("ID_FLURRY", 0));
		Assert.Equal("" + id, Player.Text("Text_Id_Flurry"));
		// FlurryAndroid.Calls records each call as a string. A start opens one session and one
		// timed event.
		Assert.Equal(new[] { "onStartSession(YOUR_FLURRY_API_KEY, true, true)", "logEvent(timed, true)" }, FlurryAndroid.Calls);
		// n marks where calls made after the start begin, so later checks index from it.
		int n = FlurryAndroid.Calls.Count;

		// 150 Painite is enough for the awake screen. The half-second waits let each popup finish
		// opening before the next tap.
		Game_Statistic.Painite = 150;
		player.Tap("Icon_Real");
		player.Wait(0.5f);
		player.Tap("Buy_Screen");
		player.Wait(0.5f);
		player.Tap("Buy_Screen_Button");
		Assert.Equal("logEvent(BuyScreen, false)", FlurryAndroid.Calls[n]);

		// A level load keeps the object and its session; quitting ends the session.
		Application.LoadLevel(1);
		player.Frame();
		// After the level reload there is still exactly one analytics object, and the count of n +
		// 1 shows the reload added no call.
		Assert.Single(Array.FindAll(Engine.Objects, go => go.GetComponent<FlurryUIManager>() != null));
		Assert.Equal(n + 1, FlurryAndroid.Calls.Count);
		Application.Quit();
		Assert.Equal(new[] { "endTimedEvent(timed)", "onEndSession()" }, FlurryAndroid.Calls.GetRange(n + 1, 2));
		Assert.Empty(Debug.messages);

		// A later start keeps the saved id.
		ObscuredPrefs.SetInt("ID_FLURRY", 12345);
		// Restart quits and starts again on the same folder, so the id set just before is what
		// gets shown.
		Play.Restart();
		Assert.Equal("12345", Player.Text("Text_Id_Flurry"));
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void MessagesAndScriptExceptionsGoToTheLogFile()
	{
		Player player = Play.Start();
		Debug.Log("a message");
		new GameObject("Faulty").AddComponent<Faulty>();
		player.Frame();
		string log = File.ReadAllText(Path.Combine(Application.persistentDataPath, "log.txt"));
		// StartsWith is used because more lines may follow. Only the exception's type and message
		// line are checked.
		Assert.StartsWith("a message" + Environment.NewLine + "InvalidOperationException: thrown in Update", log);
	}

	[Fact]
	public void TheFpsLabelShowsTheRateOfEachHalfSecond()
	{
		// At 0.02 s a frame, half a second is 25 frames, so 50 frames a second.
		Play.Start().Wait(0.5f);
		Assert.Equal(new[] { "FPS: 50.00" }, GUI.labels);
		new Player(0.04f).Wait(1.2f);
		Assert.Equal(new[] { "FPS: 25.00" }, GUI.labels);
		// Frames at time scale 0 add no rate and no time: 13 frames at 25 and 5 paused ones give 18.06.
		Time.timeScale = 0;
		new Player(0.04f).Wait(0.2f);
		Time.timeScale = 1;
		new Player(0.04f).Wait(0.5f);
		Assert.Equal(new[] { "FPS: 18.06" }, GUI.labels);
	}

	[Fact]
	public void TheFirstTapOnTheCoinRemovesTheTutorialHint()
	{
		Player player = Play.Start();
		player.Tap("Button");
		// The first tap on the coin destroys both the hint object and the script on the coin. The
		// second tap checks that clicking still works without them.
		Assert.Null(Engine.Find("Text_Button"));
		Assert.Null(Play.Script<Text_Button_Click>("Button"));
		player.Tap("Button");
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void TheLightEffectRemovesItself04SecondsAfterItStarts()
	{
		Player player = Play.Start();
		// With 0.02 s frames, 0.36 and 0.42 seconds fall on either side of the 0.4-second removal.
		player.Wait(0.36f);
		Assert.NotNull(Engine.Find("Light_prefab"));
		player.Wait(0.06f);
		Assert.Null(Engine.Find("Light_prefab"));
	}

	[Fact]
	public void EachAntiCheatHandlerQuitsTheGame()
	{
		Play.Start();
		ObscuredCheatingDetector.Callback();
		Assert.True(Engine.quit);
		// Each Play.Start clears the quit flag, so the second handler is checked from a fresh run.
		Play.Start();
		Assert.False(Engine.quit);
		SpeedHackDetector.Callback();
		Assert.True(Engine.quit);
	}

	// Runs frames until the gift check (the scene's only coroutine) has its answer.
	static void Fetched(Player player)
	{
		IList routines = (IList)typeof(Engine).GetField("routines", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		// The loop runs at most 500 frames, with a 10 ms sleep before each one, giving the fetch
		// real time to answer. If the coroutine never finishes, Assert.Empty fails.
		for (int i = 0; i < 500 && routines.Count > 0; i++)
		{
			Thread.Sleep(10);
			player.Frame();
		}
		Assert.Empty(routines);
	}

	class Faulty : MonoBehaviour
	{
		/// <summary>
		/// Faulty throws on every Update, so the engine's exception logging runs on the first frame
		/// after it is added.
		/// </summary>
		void Update() { throw new InvalidOperationException("thrown in Update"); }
	}
}
