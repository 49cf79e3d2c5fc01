// Stand-in for the Anti-Cheat Toolkit's ObscuredPrefs: plain values in their own persisted store, apart from PlayerPrefs.
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public static class ObscuredPrefs
	{
		/// <summary>
		/// Keys are kept as given, unlike the toolkit, which also encrypts each key before storing
		/// it.
		/// </summary>
		static readonly PrefStore store = new PrefStore("ObscuredPrefs");

		public static int GetInt(string key, int defaultValue) { return store.GetInt(key, defaultValue); }
		public static void SetInt(string key, int value) { store.SetInt(key, value); }

		public static float GetFloat(string key, float defaultValue) { return store.GetFloat(key, defaultValue); }
		public static void SetFloat(string key, float value) { store.SetFloat(key, value); }

		public static string GetString(string key, string defaultValue) { return store.GetString(key, defaultValue); }
		public static void SetString(string key, string value) { store.SetString(key, value); }

		// Stored as int: 1 true, 0 false.
		public static bool GetBool(string key, bool defaultValue) { return store.GetInt(key, defaultValue ? 1 : 0) == 1; }
		public static void SetBool(string key, bool value) { store.SetInt(key, value ? 1 : 0); }

		public static void Save() { store.Save(); }
	}
}
