// Stand-in for the Google Play Games plugin (GooglePlayGames): signs in as a local player, records what it is sent and keeps cloud slots in memory.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		// Records of this run (one platform per run), answered a frame later as the service would.
		internal static readonly Dictionary<string, double> Progress = new Dictionary<string, double>();
		internal static readonly Dictionary<string, int> Steps = new Dictionary<string, int>();
		internal static readonly Dictionary<string, long> Scores = new Dictionary<string, long>();
		internal static readonly List<string> ShownUI = new List<string>();
		internal static readonly Dictionary<int, byte[]> Slots = new Dictionary<int, byte[]>();

		readonly LocalPlayer user = new LocalPlayer();

		public static void Activate() { Social.Active = new PlayGamesPlatform(); }

		public ILocalUser localUser { get { return user; } }

		/// <summary>
		/// Every report here calls back true even before sign-in; the plugin can call back false
		/// when a report fails.
		/// </summary>
		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Progress[achievementID] = progress;
			Engine.Post(() => callback(true));
		}

		public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
		{
			int sum;
			Steps.TryGetValue(achievementID, out sum);
			Steps[achievementID] = sum + steps;
			Engine.Post(() => callback(true));
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			Scores[board] = score;
			Engine.Post(() => callback(true));
		}

		public void ShowAchievementsUI() { ShownUI.Add("Achievements"); }
		public void ShowLeaderboardUI() { ShownUI.Add("Leaderboard"); }

		public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
		{
			Slots[slot] = data;
			Engine.Post(() => listener.OnStateSaved(true, slot));
		}

		public void LoadState(int slot, OnStateLoadedListener listener)
		{
			byte[] data;
			if (Slots.TryGetValue(slot, out data))
				Engine.Post(() => listener.OnStateLoaded(true, slot, data));
			else
				Engine.Post(() => listener.OnStateLoaded(false, slot, null));
		}

		class LocalPlayer : ILocalUser
		{
			public bool authenticated { get; private set; }

			/// <summary>
			/// Sign-in always succeeds a frame later with no prompt, unlike the plugin, where it
			/// may show a sign-in screen and can fail.
			/// </summary>
			public void Authenticate(Action<bool> callback)
			{
				Engine.Post(() => { authenticated = true; callback(true); });
			}
		}
	}
}
