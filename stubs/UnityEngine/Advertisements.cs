// Stand-in for Unity Ads (UnityEngine.Advertisements): shows nothing, records what it is asked and answers with a result a test may set.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		internal static bool Initialized;
		internal static readonly List<string> Shown = new List<string>();	// zone of each Show
		internal static ShowResult Result = ShowResult.Finished;

		public static bool isSupported { get { return true; } }
		public static bool allowPrecache { get; set; }

		public static void Initialize(string appId, bool testMode)
		{
			Initialized = true;
		}

		public static bool isReady() { return Initialized; }

		public static void Show(string zoneId, ShowOptions options)
		{
			Shown.Add(zoneId);
			Engine.Post(() => options.resultCallback(Result));
		}
	}

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}
}
