// Stand-ins for the ad and analytics SDKs (Chartboost, Heyzap, Flurry): plain stand-ins that print
// what the game asks of them. The SDKs and their servers cannot be had here.
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		readonly string location;

		CBLocation(string location) { this.location = location; }

		public override string ToString() { return location; }
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location) { Player.Print("[ads] Chartboost interstitial cached at " + location); }

		public static void showInterstitial(CBLocation location) { Player.Print("[ads] Chartboost interstitial shown at " + location); }
	}
}

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int options) { Player.Print("[ads] Heyzap started for " + publisherId); }
}

public static class HZInterstitialAd
{
	public static void show() { Player.Print("[ads] Heyzap interstitial shown"); }
}

public class FlurryAgent
{
	public static FlurryAgent Instance { get; } = new FlurryAgent();

	public void logEvent(string eventName) { Player.Print("[analytics] Flurry event " + eventName); }
}
