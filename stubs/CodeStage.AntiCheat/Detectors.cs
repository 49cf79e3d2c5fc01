// Stand-in for the Anti-Cheat Toolkit's detectors (CodeStage.AntiCheat.Detectors): they keep the callback; detection is the toolkit's hardening and is not rebuilt.
using System;

namespace CodeStage.AntiCheat.Detectors
{
	public static class ObscuredCheatingDetector
	{
		internal static Action Callback;

		public static void StartDetection(Action callback) { Callback = callback; }
	}

	public static class SpeedHackDetector
	{
		internal static Action Callback;

		public static void StartDetection(Action callback, float interval, byte maxFalsePositives) { Callback = callback; }
	}
}
