// Stand-in for the Flurry analytics plugin (FlurryAndroid): sends nothing, records each call as a readable line.
using System.Collections.Generic;

public static class FlurryAndroid
{
	internal static readonly List<string> Calls = new List<string>();

	public static void onStartSession(string apiKey, bool first, bool second) { Calls.Add("onStartSession(" + apiKey + ", " + Flag(first) + ", " + Flag(second) + ")"); }
	public static void logEvent(string eventId, bool timed) { Calls.Add("logEvent(" + eventId + ", " + Flag(timed) + ")"); }
	public static void endTimedEvent(string eventId) { Calls.Add("endTimedEvent(" + eventId + ")"); }
	public static void onEndSession() { Calls.Add("onEndSession()"); }

	static string Flag(bool b) { return b ? "true" : "false"; }
}
