using UnityEngine;

/// <summary>
/// Helpers shared by the scenes: the pulsing zoom, design-pixel sizes and the unlocks that the
/// store's purchases grant.
/// </summary>
public static class Utils {

	/// <summary>
	/// Pulses the object's scale to (x, y, z) and back, forever, over time seconds each way.
	/// </summary>
	public static void ZoomInOutModifier(GameObject obj, float time, float x, float y, float z)
	{
		iTween.ScaleTo(obj, iTween.Hash("x", x, "y", y, "z", z, "time", time, "loopType", iTween.LoopType.pingPong, "easeType", iTween.EaseType.linear));
	}

	/// <summary>
	/// A width in design pixels (800 x 480) as screen pixels.
	/// </summary>
	public static float getX(float px)
	{
		return px * Screen.width / 800f;
	}

	/// <summary>
	/// A height in design pixels (800 x 480) as screen pixels.
	/// </summary>
	public static float getY(float py)
	{
		return py * Screen.height / 480f;
	}

	public static void unlockScene3()
	{
		PlayerPrefsX.SetBool(AppConstants.LIVING_LOCKED, false);
	}

	public static void unlockScene4()
	{
		PlayerPrefsX.SetBool(AppConstants.OUTDOOR_LOCKED, false);
	}

	public static void unlockAll()
	{
		unlockScene3();
		unlockScene4();
	}

	/// <summary>
	/// Ads are bought off: the banner is hidden and no longer shown.
	/// </summary>
	public static void unlockAds()
	{
		PlayerPrefsX.SetBool(AppConstants.ADS_LOCKED, false);
		AdsHandler.Instance.HideAdmob();
	}
}
