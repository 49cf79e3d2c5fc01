using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Globalization;
using UnityEngine;

// The start program does the engine's part: it builds a level, runs its frames in real time and takes
// typed commands. After each command it prints the texts and GUI labels that changed, the URLs opened,
// the Google Play screens shown, the purchases asked of the store and a quit.
//   dotnet run --project start -- [LEVEL] [--data FOLDER] [--gift URL]
internal static class Program
{
	static readonly Dictionary<TextMesh, string> shown = new Dictionary<TextMesh, string>();
	static int urlsShown, screensShown, purchasesShown;
	static string labelsShown;

	static int Main(string[] args)
	{
		string data = Path.Combine(Environment.CurrentDirectory, "data"), gift = null;
		int level = 1;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--data") data = Path.GetFullPath(args[++i]);
			else if (args[i] == "--gift") gift = args[++i];
			else level = int.Parse(args[i]);
		}
		Scene.giftUrl = gift ?? new Uri(Path.Combine(data, "gifts") + "/").AbsoluteUri;
		Debug.Logged += line => Console.Error.WriteLine("log: " + line);
		Scene.Register();
		Engine.Reset(data);
		Engine.LoadLevel(level);
		Player player = new Player(0);
		player.Frame();
		Report(false);

		BlockingCollection<string> commands = new BlockingCollection<string>();
		new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null) commands.Add(line);
			commands.CompleteAdding();
		}) { IsBackground = true }.Start();

		while (!Engine.quit && !commands.IsCompleted)
		{
			string command;
			if (commands.TryTake(out command))
			{
				Run(player, command.Split(' ', StringSplitOptions.RemoveEmptyEntries));
				Report(true);
			}
			else player.Frame();
		}
		if (!Engine.quit) Application.Quit();
		return 0;
	}

	static void Run(Player player, string[] words)
	{
		string verb = words.Length > 0 ? words[0] : "";
		bool found = true;
		if (verb == "tap" && words.Length == 2) found = player.Tap(words[1]);
		else if (verb == "drag" && words.Length == 3) found = player.Drag(words[1], float.Parse(words[2], CultureInfo.InvariantCulture));
		else if (verb == "back") player.Back();
		else if (verb == "wait" && words.Length == 2) player.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
		else if (verb == "text" && words.Length == 2)
			Console.WriteLine(words[1] + ": " + (Engine.Find(words[1])?.activeInHierarchy == false ? "(hidden)" : Player.Text(words[1]) ?? "(no text)"));
		else if (verb == "quit") Application.Quit();
		else Console.WriteLine("commands: tap NAME, drag NAME DY, back, wait SECONDS, text NAME, quit");
		if (!found) Console.WriteLine("no object or button named " + words[1]);
	}

	// Prints the texts and labels that changed since the last report (or only notes them the first time);
	// a hidden object shows no text.
	static void Report(bool print)
	{
		foreach (GameObject go in Engine.Objects)
		{
			TextMesh t = go.GetComponent<TextMesh>();
			string before;
			if (t == null || !go.activeInHierarchy || shown.TryGetValue(t, out before) && before == t.text) continue;
			shown[t] = t.text;
			// A level that loads anew brings blank texts, which show nothing.
			if (print && (before != null || t.text != "")) Console.WriteLine(go.name + ": " + t.text);
		}
		string labels = string.Join("\n", GUI.labels.ConvertAll(l => "label: " + l));
		if (print && labels != labelsShown && labels != "") Console.WriteLine(labels);
		labelsShown = labels;
		for (; urlsShown < Application.openedURLs.Count; urlsShown++)
			if (print) Console.WriteLine("url: " + Application.openedURLs[urlsShown]);
		for (; screensShown < GooglePlayGames.PlayGamesPlatform.ShownUI.Count; screensShown++)
			if (print) Console.WriteLine("shown: " + GooglePlayGames.PlayGamesPlatform.ShownUI[screensShown]);
		for (; purchasesShown < Unibiller.PurchaseRequests.Count; purchasesShown++)
			if (print) Console.WriteLine("purchase: " + Unibiller.PurchaseRequests[purchasesShown]);
		if (Engine.quit) Console.WriteLine("quit");
	}
}
