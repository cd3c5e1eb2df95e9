// Stand-in for the ads service's plugin (AdMobUnityPlugin): no ads are fetched or shown; it keeps
// what was last asked of it so a host can read it.
public static class AdMobUnityPlugin
{
	public static bool shown;
	public static string positionX, positionY, banner;
	public static int refreshes;

	public static void ShowAds() => shown = true;
	public static void HideAds() => shown = false;
	public static void SetPosition(string x, string y) { positionX = x; positionY = y; }
	public static void SetBanner(string size) => banner = size;
	public static void RefreshAd() => refreshes++;
}
