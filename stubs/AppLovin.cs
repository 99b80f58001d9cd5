// Stand-in for the AppLovin plug-in: no ad network is reached; it counts the interstitials asked for.
public static class AppLovin
{
	public static int interstitialsShown { get; private set; }

	public static void ShowInterstitial () { interstitialsShown++; }
}
