// Stand-in for the AdBuddiz ads plugin (AdBuddizBinding): shows nothing, counts what it is asked; an ad is ready once caching was asked.
public static class AdBuddizBinding
{
	internal static int ReadyChecks;
	internal static int CacheRequests;

	public static bool IsReadyToShowAd()
	{
		ReadyChecks++;
		return CacheRequests > 0;
	}

	public static void CacheAds() { CacheRequests++; }
}
