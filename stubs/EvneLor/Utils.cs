// Stand-in for EvneLor's Unity utils (EvneLor.Unity.Utils): unhandled exceptions go to the log, logged lines go to log.txt in the data folder.
using System;
using System.IO;
using System.Threading.Tasks;

namespace EvneLor.Unity.Utils
{
	public static class DebugHandler
	{
		static bool initialized;

		public static void Initialize()
		{
			if (initialized)
				return;
			initialized = true;
			AppDomain.CurrentDomain.UnhandledException += (sender, e) => UnityEngine.Debug.LogException((Exception)e.ExceptionObject);
			TaskScheduler.UnobservedTaskException += (sender, e) => UnityEngine.Debug.LogException(e.Exception);
		}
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
