/// <summary>
/// Interstitials shown on demand: Chartboost (cached by the splash), Heyzap (started by the splash)
/// and the device's Leadbolt alert.
/// </summary>
public static class AdsController {

	public static void ShowChartboostManually()
	{
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	}

	public static void ShowHeyzapManually()
	{
		HZInterstitialAd.show();
	}

	public static void showLeadboltAlertManually()
	{
		AdsHandler.Instance.loadAndroidNative();
		AdsHandler.Instance.obj.Call("showLeadboltAlert");
	}
}
