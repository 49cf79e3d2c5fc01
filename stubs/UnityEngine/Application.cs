// Stand-in for the engine's application, screen, device, log and PlayerPrefs services: URLs and quits are recorded, prefs live in a file in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public static class Application
	{
		internal static string persistentDataPath = Path.Combine(Environment.CurrentDirectory, "data");
		internal static readonly List<string> openedURLs = new List<string>();

		public static void OpenURL(string url) { openedURLs.Add(url); }

		// Quitting destroys each object, as the engine does when the game ends, then saves the prefs
		// (their OnDestroy may write some) and ends the loop.
		public static void Quit()
		{
			foreach (GameObject go in Engine.Objects) Engine.Remove(go);
			PrefStore.SaveAll();
			Engine.quit = true;
		}

		// The level is built again at the end of this frame.
		public static void LoadLevel(int index) { Engine.pendingLevel = index; }
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		internal const int SystemSetting = -2;
	}

	// What the machine tells of itself; there is no graphics device here.
	public static class SystemInfo
	{
		public static string deviceModel { get { return RuntimeInformation.OSArchitecture + " machine"; } }
		public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
		public static string deviceName { get { return Environment.MachineName; } }
		public static string graphicsDeviceName { get { return "none"; } }
		public static string graphicsDeviceVersion { get { return "none"; } }
		public static int graphicsMemorySize { get { return 0; } }
		public static int processorCount { get { return Environment.ProcessorCount; } }
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20); } }
	}

	internal static class Debug
	{
		internal static readonly List<string> messages = new List<string>();
		internal static event Action<string> Logged;

		internal static void Log(string message)
		{
			messages.Add(message);
			Logged?.Invoke(message);
		}

		internal static void LogException(Exception e) { Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }
	}

	// The game only reads these (its legacy save path); a test writes an old save with the setters.
	public static class PlayerPrefs
	{
		static readonly PrefStore store = new PrefStore("PlayerPrefs");

		public static int GetInt(string key, int defaultValue) { return store.GetInt(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue) { return store.GetFloat(key, defaultValue); }
		public static string GetString(string key, string defaultValue) { return store.GetString(key, defaultValue); }
		internal static void SetInt(string key, int value) { store.SetInt(key, value); }
		internal static void SetFloat(string key, float value) { store.SetFloat(key, value); }
		internal static void SetString(string key, string value) { store.SetString(key, value); }
		internal static void Save() { store.Save(); }
	}
}
