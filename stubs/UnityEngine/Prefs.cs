// Stand-in for the engine's prefs storage: one JSON file of typed values per store in the data folder, written on Save and when the game quits.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	internal sealed class PrefStore
	{
		static readonly List<PrefStore> stores = new List<PrefStore>();
		readonly string fileName;
		Dictionary<string, string> values;
		string folder;

		internal PrefStore(string fileName)
		{
			this.fileName = fileName;
			stores.Add(this);
		}

		string file { get { return Path.Combine(folder, fileName + ".json"); } }

		// The values of the current data folder, read again when the folder changes.
		Dictionary<string, string> Values
		{
			get
			{
				if (values == null || folder != Application.persistentDataPath)
				{
					folder = Application.persistentDataPath;
					values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
				}
				return values;
			}
		}

		// A value stored with another type reads as the default, as in the engine.
		string Get(string type, string key) { string v; return Values.TryGetValue(key, out v) && v.StartsWith(type) ? v.Substring(type.Length) : null; }

		internal int GetInt(string key, int defaultValue) { string v = Get("i:", key); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		internal float GetFloat(string key, float defaultValue) { string v = Get("f:", key); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
		internal string GetString(string key, string defaultValue) { return Get("s:", key) ?? defaultValue; }
		internal void SetInt(string key, int value) { Values[key] = "i:" + value.ToString(CultureInfo.InvariantCulture); }
		internal void SetFloat(string key, float value) { Values[key] = "f:" + value.ToString("R", CultureInfo.InvariantCulture); }
		internal void SetString(string key, string value) { Values[key] = "s:" + value; }

		internal void Save()
		{
			string json = JsonSerializer.Serialize(Values);
			Directory.CreateDirectory(folder);
			File.WriteAllText(file, json);
		}

		internal static void SaveAll()
		{
			foreach (PrefStore s in stores)
				if (s.values != null) s.Save();
		}
	}
}
