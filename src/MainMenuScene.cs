/*
 * Runs the main menu. On start it adds LockInApps, may show the rating dialog, marks scene 0,
 * finds its buttons, starts the intro animations, and shows or hides ads based on the saved
 * ADS_LOCKED flag. Button handlers play the click sound, then load a scene by build index or call
 * the native layer. OnEnable sets up Google Play billing and subscribes to its static events;
 * OnDisable removes exactly those handlers. The ppc_unlock_ads product, whether just bought or
 * reported in inventory, leads to Utils.unlockAds.
 */
using UnityEngine;
using System.Collections.Generic;
using tk2dRuntime.TileMap;

public class MainMenuScene : MonoBehaviour
{

		GameObject play, morefun,store,title,stars,sparkles,Btnclick;
		
		void Start ()
		{
				// Runs on every Start, so each load of this object adds a LockInApps component.
				gameObject.AddComponent<LockInApps> ();


				// The flag is cleared right away, so the rating check runs once per time the flag
				// is set to true.
				if (GameManager.Instance.rateusOnce) {
						GameManager.Instance.rateusOnce = false;
						// Shown when the count is a multiple of 3: with 0, 3 or 6 it appears, with
						// 1 or 2 it does not; an unset key reads 0 and shows it.
						if (PlayerPrefs.GetInt ("rating_dialog", 0) % 3 == 0) {
								ShowRateUsDialog ();
						}
				}


				GameManager.Instance.i_SceneNo = 0;

				Btnclick = GameObject.Find ("btnpress");
				play = GameObject.Find ("play");
				morefun = GameObject.Find ("morefun");
				store = GameObject.Find ("store");
				stars = GameObject.Find ("tacos");
				stars.GetComponent<ParticleSystem>();
				// A sorting order of 11 draws the particles above sprites with lower orders.
				stars.renderer.sortingOrder = 11;
				// oncompletetarget makes iTween call OnAnimationComplete on this object, so the
				// buttons slide in only after the intro move ends.
				iTween.MoveTo (GameObject.Find ("moving"), iTween.Hash ("y", 4.75, "speed", 8f, "time", 0.5F, "oncomplete", "OnAnimationComplete", "oncompletetarget", gameObject));
				// pingPong rocks the button to z 10 and back for as long as the object lives.
				iTween.RotateTo (morefun, iTween.Hash ("z", 10, "speed", 10f, "time", 1f,"loopType", iTween.LoopType.pingPong));

				// ADS_LOCKED defaults to true, so ads show until false has been stored.
				if(PlayerPrefsX.GetBool("ADS_LOCKED",true))
				   {
					AdsHandler.Instance.VisibleAdmob ();
					AdsController.ShowHeyzapManually ();
				   }
				else
					AdsHandler.Instance.HideAdmob ();

		}
	
		void OnAnimationComplete ()
		{
				Utils.ZoomInOutModifier (play, 0.5F, 1.1F, 1.1F, 1.1F);
				Utils.ZoomInOutModifier (GameObject.Find ("gift"), 0.7F, 1.1F, 1.1F, 1.1F);
				iTween.MoveTo (play, iTween.Hash ("x", -2.29f, "speed", 8f, "time", 0.5F, "easeType", iTween.EaseType.easeOutBounce, "oncompletetarget", gameObject));
				iTween.MoveTo (store, iTween.Hash ("x", -0.02f, "speed", 8f, "time", 0.5F, "easeType", iTween.EaseType.easeInBounce, "oncompletetarget", gameObject));
				iTween.MoveTo (morefun, iTween.Hash ("x", -0.02f, "speed", 8f, "time", 0.5F, "easeType", iTween.EaseType.easeInBounce, "oncompletetarget", gameObject));

		}

		void OnDragon ()
		{
		}

		void Update ()
		{
				// On Android the back key arrives as Escape; it opens a native confirmation
				// instead of quitting at once.
				if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown (KeyCode.Escape)) {
						AdsHandler.Instance.loadAndroidNative ();
						AdsHandler.Instance.obj.Call ("showAlert","exitGame","MainMenu","Are you sure you want to exit ?");
				}
		}

		void onGift ()
		{
				
				Btnclick.audio.Play();
				GameObject.Find ("play_time").GetComponent<tk2dTextMesh> ().text = "" + PlayerPrefs.GetInt ("play_count", 0);
				if (PlayerPrefs.GetInt ("play_count", 0) > 0) {
						// A count of exactly 1 clears the "s" label, so the text reads as
						// singular.
						if (PlayerPrefs.GetInt ("play_count", 0) == 1)
								GameObject.Find ("s").GetComponent<tk2dTextMesh> ().text = "";
						iTween.MoveTo (GameObject.Find ("fb_dialog"), iTween.Hash ("x", 0.02f, "speed", 5.5f, "time", 0.5f));
				} else {
						AdsHandler.Instance.loadAndroidNative();
						AdsHandler.Instance.obj.Call("showToast","Congratulations! Character 4 Unlocked Successfully!");
				}
		}
		
		void onTitle ()
		{
				stars.GetComponent<ParticleSystem> ().Play ();
		}
		
		void OnPlay ()
		{
				Btnclick.audio.Play();
				// Scenes load by build index, so reordering the build list changes what 1 and 7
				// open.
				Application.LoadLevel (1);
		}
		
		void OnStore ()
		{
				Btnclick.audio.Play();
				Application.LoadLevel (7);
				FlurryAgent.Instance.logEvent("Store");
		}
		
		void OnMorefun ()
		{
				Btnclick.audio.Play();
				AdsHandler.Instance.loadAndroidNative();
				AdsHandler.Instance.LoadZalvozoMoreFun();
				FlurryAgent.Instance.logEvent("MoreFun");
		}

		/// <summary>
		/// The single string parameter fits a message sent from native code; it is ignored.
		/// </summary>
		public void exitGame (string message)
		{
				Debug.Log ("inside the exitGame");
				Application.Quit ();
		}
		
		void cross ()
		{
				GameObject.Find ("btnpress").audio.Play();
				// Moves the dialog back to x -8.94, undoing the slide-in from onGift.
				iTween.MoveTo (GameObject.Find ("fb_dialog"), iTween.Hash ("x", -8.94f, "speed", 5.5f, "time", 0.5f));
		}

		void removeAds() {
			// The result arrives later through purchaseSucceededEvent or purchaseFailedEvent,
			// which OnEnable subscribes.
			GoogleIAB.purchaseProduct("ppc_unlock_ads");
			FlurryAgent.Instance.logEvent("flurry_ppw_unlock_ads");
		}
		
		public void ShowRateUsDialog ()
		{
				iTween.MoveTo (GameObject.Find ("RatingDialog"), iTween.Hash ("position", new Vector3 (-0.1140528f, -0.72f, 0), "easeType", iTween.EaseType.easeOutBounce, "time", 1f, "oncompletetarget", gameObject));

		}

		void OnEnable ()
		{
				Debug.Log("OnEnable called..!");
				// Billing is initialised on each enable, before removeAds can start a purchase.
				GoogleIAB.init("YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY");
				GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
				GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
				GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
				GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
				GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
				GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
				GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
				GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
				GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
		}
		/// <summary>
		/// Removes each handler added in OnEnable; a handler left on these static events would keep
		/// pointing at this component after it is disabled.
		/// </summary>
		void OnDisable ()
		{
				Debug.Log("OnDisable called..!");
				GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
				GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
				GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
				GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
				GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
				GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
				GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
				GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
				GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
		}
		void billingSupportedEvent ()
		{
				Debug.Log("**** billingSupportedEvent******");   
		}
		void billingNotSupportedEvent (string error)
		{
				Debug.Log("**** billingNotSupportedEvent**** " + error);   
		}
		/// <summary>
		/// Reapplies the ad unlock for any owned ppc_unlock_ads found in inventory, not only for
		/// purchases made in this session.
		/// </summary>
		void queryInventorySucceededEvent (List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
		{
				Debug.Log(string.Format("**** queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
				for (int i = 0; i < skus.Count; ++i) {
						Debug.Log("Sku name-->" + skus[i].productId);
				}
				for (int i = 0; i < purchases.Count; ++i) {
						Debug.Log("Purchased sku name-->" + purchases[i].productId);
						if (purchases[i].productId.Equals("ppc_unlock_ads")) {
							Utils.unlockAds();
						}
				}
		}
		void queryInventoryFailedEvent (string error)
		{
				Debug.Log("**** queryInventoryFailedEvent: " + error);
		}

		/// <summary>
		/// Only logs; no unlock happens at this stage.
		/// </summary>
		void purchaseCompleteAwaitingVerificationEvent (string purchaseData, string signature)
		{
				Debug.Log("**** purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature);
		}
		
		void purchaseSucceededEvent (GooglePurchase purchase)
		{
				Debug.Log("**** purchaseSucceededEvent: " + purchase);  
				Debug.Log("Sku name-->" + purchase.productId);
				// The product id must match the string passed to purchaseProduct in removeAds for
				// the unlock to apply.
				if (purchase.productId.Equals("ppc_unlock_ads")) {
						Utils.unlockAds();
				}
		}
		
		void purchaseFailedEvent (string error)
		{
				Debug.Log("**** purchaseFailedEvent: " + error);
		}
		
		/// <summary>
		/// Only logs; no purchase is consumed or changed here.
		/// </summary>
		void consumePurchaseSucceededEvent (GooglePurchase purchase)
		{
				Debug.Log("**** consumePurchaseSucceededEvent: " + purchase);       
		}
		
		void consumePurchaseFailedEvent (string error)
		{
				Debug.Log("**** consumePurchaseFailedEvent: " + error);
		}


}
