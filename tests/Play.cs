using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game for a test as a fresh process would: the game's and the outside libraries' static
// state as at start, a new data folder (or a given one, for a second run), and the level built by the
// start program's own code. Frames are 0.02 s long.
internal static class Play
{
	static readonly Type[] services = { typeof(Unibiller), typeof(FlurryAndroid), typeof(AdBuddizBinding), typeof(Social),
		typeof(UnityEngine.Advertisements.Advertisement), typeof(GooglePlayGames.PlayGamesPlatform) };

	internal static Player Start(string data = null, int level = 1)
	{
		foreach (Type t in typeof(Click).Assembly.GetTypes()) Reset(t);
		foreach (Type t in services) Reset(t);
		UnityEngine.Random.source = new System.Random(1);
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		Engine.Reset(data ?? Directory.CreateTempSubdirectory("game-test-").FullName);
		Scene.Register();
		Engine.LoadLevel(level);
		Player player = new Player(0.02f);
		player.Frame();
		return player;
	}

	// A second run on the same data folder, after the first has quit.
	internal static Player Restart()
	{
		Application.Quit();
		return Start(Application.persistentDataPath);
	}

	internal static T Script<T>(string name) where T : Component { return Engine.Find(name).GetComponent<T>(); }

	static void Reset(Type t)
	{
		if (t.ContainsGenericParameters) return;
		foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		t.TypeInitializer?.Invoke(null, null);
	}
}
