using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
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
		Engine.Reset(data ?? Directory.CreateTempSubdirectory("game-test-").FullName);
		foreach (Type t in typeof(Click).Assembly.GetTypes()) Reset(t);
		foreach (Type t in services) Reset(t);
		UnityEngine.Random.source = new System.Random(1);
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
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

	internal static Color Tint(string name) { return Engine.Find(name).GetComponent<SpriteRenderer>().color; }

	// Hands out the given picks to Random.Range first, then random ones.
	internal sealed class Rigged : System.Random
	{
		readonly Queue<int> picks;
		internal Rigged(params int[] picks) { this.picks = new Queue<int>(picks); }
		public override int Next(int min, int max) { return picks.Count > 0 ? picks.Dequeue() : base.Next(min, max); }
	}

	// A type initialiser runs once a process: the values it gave are kept at the first start and put
	// back at each later one, and the collections it made are emptied.
	static readonly Dictionary<FieldInfo, object> initial = new Dictionary<FieldInfo, object>();

	static void Reset(Type t)
	{
		if (t.ContainsGenericParameters) return;
		RuntimeHelpers.RunClassConstructor(t.TypeHandle);
		foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		{
			if (f.IsLiteral) continue;
			object value = f.GetValue(null);
			if (f.IsInitOnly) { (value as IList)?.Clear(); (value as IDictionary)?.Clear(); continue; }
			if (!initial.ContainsKey(f)) initial[f] = value;
			f.SetValue(null, initial[f]);
		}
	}
}
