/*
 * Runs the splash screen. It starts pulse animations on three stars, adds LockInApps, caches an
 * interstitial, updates launch counters in PlayerPrefs and starts the ad SDK. It then moves the
 * boat through a chain of iTween moves whose oncomplete callbacks run OnComplete1 to OnComplete4
 * in order. Each step lights one star, rotates the boat and starts the next move. The last step
 * plays the coin sound and particles, then loads scene 1 after three seconds.
 */
using UnityEngine;
using System.Collections;

public class SplashScene : MonoBehaviour {
	private  GameObject stars;

	// Use this for initialization
	void Start () {
		stars = GameObject.Find("tacos");
		stars.GetComponent<ParticleSystem>();
		stars.renderer.sortingOrder = 11;

		Utils.ZoomInOutModifier(GameObject.Find("star1"), 0.7f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("star2"), 0.7f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("star3"), 0.7f, 1.1f, 1.1f, 1.1f);

		this.gameObject.AddComponent<LockInApps>();

		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);

		// rating_dialog counts launches. Every splash start adds one.
		int rating_dialog=PlayerPrefs.GetInt("rating_dialog",0);
		rating_dialog +=1;
		PlayerPrefs.SetInt("rating_dialog",rating_dialog);
		// play_count is reset to 3 on every launch, not only the first.
		PlayerPrefs.SetInt("play_count",3);

		// isFirstTime is stored as true after the first run, so this block runs only while that
		// key is absent or false.
		if(!(PlayerPrefsX.GetBool("isFirstTime",false))){
						PlayerPrefs.SetInt("fb_dialog", 3);
						PlayerPrefsX.SetBool("isFirstTime", true);
				}

		// Boat sailing start

		iTween.MoveTo(GameObject.Find("boat"), iTween.Hash("x", -0.2049825 , "y", -1.921295, "speed", 1.0f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "OnComplete1", "oncompletetarget", this.transform.gameObject));

		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}

	private void OnComplete1()
	{
		// Setting the tint to opaque white marks the first leg as reached.
		GameObject.Find("star1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo(GameObject.Find("boat"), iTween.Hash("z", 225.499f));
		iTween.MoveTo(GameObject.Find("boat"), iTween.Hash("x", 0.4442442, "y", -0.5579188, "speed", 1.0f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "OnComplete2", "oncompletetarget", this.transform.gameObject));

	}

	private void OnComplete2()
	{
		GameObject.Find("star2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo(GameObject.Find("boat"), iTween.Hash("z", -55.6431f));
		iTween.MoveTo(GameObject.Find("boat"), iTween.Hash("x", -0.5578687f, "y", 1.120620, "speed", 1.0f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "OnComplete3", "oncompletetarget", this.transform.gameObject));
	}

	private void OnComplete3()
	{	
		GameObject.Find("star3").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo(GameObject.Find("boat"), iTween.Hash("z", -120.6334));
		iTween.MoveTo(GameObject.Find("boat"), iTween.Hash("x", 0.5444556f, "y", 2.448420, "speed", 1.0f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "OnComplete4", "oncompletetarget", this.transform.gameObject));
	}

	IEnumerator OnComplete4()
	{
		GameObject.Find("sboat").audio.Stop();
		GameObject.Find("coins").audio.Play();
		GameObject.Find("tacos").GetComponent<ParticleSystem>().Play();
		// The three-second wait leaves the coin sound and particles running before scene 1
		// replaces this scene.
		yield return new WaitForSeconds (3f);
		Application.LoadLevel(1);
	}
	
	
	void Update () {
	
	}
}
