// Stand-in for the Heyzap and Chartboost ad SDKs: no network; each call prints a line.
using static System.Console;
public static class HeyzapAds { public const int FLAG_NO_OPTIONS = 0; public static void start(string publisherId, int flags) => WriteLine("Heyzap start"); }
public static class HZInterstitialAd { public static void show(string tag) => WriteLine("Heyzap interstitial shown"); }
public enum CBLocation { Default }
public static class Chartboost
{
    public static bool cached;
    public static void init(string appId, string appSignature, string appId2, string appSignature2, bool option) => WriteLine("Chartboost init");
    public static bool hasCachedInterstitial(CBLocation location) => cached;
    /// <summary>
    /// Caching succeeds at once here; the real SDK loads asynchronously.
    /// </summary>
    public static void cacheInterstitial(CBLocation location) { cached = true; WriteLine("Chartboost interstitial cached"); }
    public static void showInterstitial(CBLocation location) => WriteLine("Chartboost interstitial shown");
}
