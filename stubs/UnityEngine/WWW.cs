// Stand-in for the engine's WWW download: fetches http and file URLs for real, in the background; a coroutine that yields it waits until it is done.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW
	{
		static readonly HttpClient client = new HttpClient();
		readonly Task<string> download;

		public WWW(string url) { download = Fetch(url); }

		internal bool isDone { get { return download.IsCompleted; } }

		// Null when the download went well, as in the engine.
		public string error { get { return download.IsFaulted ? download.Exception.InnerException.Message : null; } }
		public string text { get { return download.IsCompletedSuccessfully ? download.Result : ""; } }

		public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }

		static Task<string> Fetch(string url)
		{
			return Task.Run(async () =>
			{
				Uri uri = new Uri(url);
				if (uri.IsFile) return await File.ReadAllTextAsync(uri.LocalPath);
				HttpResponseMessage response = await client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				return await response.Content.ReadAsStringAsync();
			});
		}
	}
}
