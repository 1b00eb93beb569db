using UnityEngine;

/// <summary>
/// Plain class singleton for the device's native ad object (AdMob banner, more games); the object
/// is bound through GameManager.loadADObj.
/// </summary>
public class AdsHandler
{
	private static AdsHandler instance;
	public static AdsHandler Instance{get{return instance ?? (instance = new AdsHandler());}}

	public AndroidJavaObject obj;

	private AdsHandler()
	{
	}

	/// <summary>
	/// Binds the native object once; later calls reuse it.
	/// </summary>
	public void loadAndroidNative()
	{
		if (obj == null) {
			if (GameManager.Instance.obj == null)
				GameManager.Instance.loadADObj();
			obj = GameManager.Instance.obj;
		}
	}

	public void VisibleAdmob()
	{
		loadAndroidNative();
		obj.Call("showAdmob");
	}

	public void HideAdmob()
	{
		loadAndroidNative();
		obj.Call("hideAdmob");
	}

	public void LoadZalvozoMoreFun()
	{
		loadAndroidNative();
		obj.Call("loadMoreFun");
	}
}
