// Stand-in for EvneLor's Unity utils (EvneLor.Unity.Utils): logged lines go to log.txt in the data folder.
using System;
using System.IO;

namespace EvneLor.Unity.Utils
{
	// A script's exception already reaches the log through the engine loop.
	public static class DebugHandler
	{
		public static void Initialize() { }
	}

	public static class LogOutput
	{
		static bool initialized;

		public static void Initialize()
		{
			if (initialized)
				return;
			initialized = true;
			UnityEngine.Debug.Logged += Write;
		}

		static void Write(string line)
		{
			string folder = UnityEngine.Application.persistentDataPath;
			Directory.CreateDirectory(folder);
			File.AppendAllText(Path.Combine(folder, "log.txt"), line + Environment.NewLine);
		}
	}
}
