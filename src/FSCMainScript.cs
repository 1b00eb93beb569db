/*
 * Runs the end-of-level share and capture buttons. The capture path hides the button group, saves
 * a screenshot through Unity, and hands it to the Android native layer. The Facebook path runs in
 * order: CallFBInit, OnInitComplete, CallFBLogin, LoginCallback, the TakeScreenshot coroutine, the
 * me/photos upload, Callback, and finally logout. The button group is stored as
 * GameManager.Instance.finalbtns; disableButtons and enableButtons toggle it around each
 * operation. Every native call goes through AdsHandler.Instance.obj, usually right after
 * loadAndroidNative.
 */
using UnityEngine;
using System.Collections;
using Facebook.MiniJSON;
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

public class FSCMainScript : MonoBehaviour {
		private static FSCMainScript instance;
		GameObject BtnReplay, BtnCapture, BtnFacebook;
		Vector3 screenPoint;
		Vector3 offset;
		public string ApiQuery = string.Empty;

		/// <summary>
		/// Looks up the component on first access and caches it; if none exists in the scene the
		/// search runs again on every access.
		/// </summary>
		public static FSCMainScript Instance {
			get {
				if (instance == null) {
					instance = (FSCMainScript)FindObjectOfType (typeof(FSCMainScript));		
				}
				return instance;
			}
		}

		void Start() {
				// Must run before disableButtons or enableButtons, which call SetActive on this
				// reference and fail if "fb_btns" was not found.
				GameManager.Instance.finalbtns = GameObject.Find ("fb_btns");
		}

		public void FacebookButtonUp () {
				Debug.Log ("hello");
				// Slides the button group off to x -4.9 before the native layer is asked to check
				// the network.
				iTween.MoveTo(GameObject.Find("fb_btns"),iTween.Hash("x",-4.9,"speed",5f));
				AdsHandler.Instance.loadAndroidNative();
				AdsHandler.Instance.obj.Call("isNetworkOnline");
				FlurryAgent.Instance.logEvent("facebook");
		}
		
		public void CaptureButtonUp () {
				Debug.Log ("hello");
				CaptureScreen ();
				FlurryAgent.Instance.logEvent("Capture");
		}

		// Update is called once per frame
		void Update () {

		}

		

		void CallFBInit() {
			FB.Init (OnInitComplete, OnHideUnity, null);
		}

		void OnInitComplete() {

			Debug.Log ("FB.Init completed: Is user logged in? " + FB.IsLoggedIn);
			CallFBLogin ();
			// The buttons stay hidden while login is pending; LoginCallback re-enables them in
			// both branches.
			disableButtons ();
		}

		void OnHideUnity (bool isGameShown) {
			Debug.Log ("Is game showing? " + isGameShown);
		}

		void CallFBLogin() {
			// publish_actions is the permission needed for the me/photos upload in TakeScreenshot.
			FB.Login ("email,publish_actions", LoginCallback);
		}

			
		
		void LoginCallback(FBResult result) {
			
			if (FB.IsLoggedIn) {
				StartCoroutine (TakeScreenshot ());
				AdsHandler.Instance.obj.Call ("showWaitDialog");
				enableButtons ();
			} else {
				enableButtons ();
				Debug.Log ("The use is not logged in properly **"); 
			}

			Debug.Log ("LoginCallback****** Called****");
		}
		
		private IEnumerator TakeScreenshot () {
	
			// ReadPixels needs the frame fully rendered, so the read waits for the end of the
			// frame.
			yield return new WaitForEndOfFrame ();
			int width = Screen.width;
			int height = Screen.height;
			// A texture the size of the whole screen without mipmaps, so 1280x720 takes 1280*720*3
			// = 2,764,800 bytes before PNG encoding.
			Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);
			
			// Read screen contents into the texture
			tex.ReadPixels (new Rect (0, 0, width, height), 0, 0);
			tex.Apply ();
			// Encode texture into PNG
			byte[] screenshot = tex.EncodeToPNG ();
			// The PNG bytes are already copied out, so the texture can be freed before the upload.
			Destroy (tex);
			
			WWWForm wwwForm = new WWWForm ();
			wwwForm.AddBinaryData ("image", screenshot, "InteractiveConsole.png");
			wwwForm.AddField ("message", "The party is over and there is mess all around. Help the princess clean up the house with this free party clean up game. Download now for free and enjoy!\nhttps://play.google.com/store/apps/details?id=com.example.party.cleanup");
			FB.API ("me/photos", Facebook.HttpMethod.POST, Callback, wwwForm);
		}
		
		void Callback(FBResult result) {
				AdsHandler.Instance.loadAndroidNative ();
				AdsHandler.Instance.obj.Call ("hideWaitDialog");
				// Logout runs before the result is checked, so it happens after both success and
				// error.
				CallFBLogout ();
				if (result.Error != null) {
						Debug.Log ("Error Response:\n" + result.Error);
				}
				else if (!ApiQuery.Contains ("/picture")) {				
						Debug.Log ("Success Response:\n" + result.Text);
						AdsHandler.Instance.loadAndroidNative ();
						AdsHandler.Instance.obj.Call ("showToast", "Photo posted successfully !");
						// fb_dialog counts down one per successful post, and the unlock toast
						// shows only when it reaches exactly 0, so a stored 2 needs two posts.
						int val= PlayerPrefs.GetInt ("fb_dialog", 0);
						PlayerPrefs.SetInt ("fb_dialog", val - 1);
						if (PlayerPrefs.GetInt ("fb_dialog", 0) == 0) {
							AdsHandler.Instance.obj.Call ("showToast", "Character 3 Unlocked Successfully!");
						}
				}
				else {
						Debug.Log ("Success Response:\n");
				}
				
		}
		
		void CallFBLogout() {
			FB.Logout ();
		}
		
		public void disableButtons() {
				GameManager.Instance.finalbtns.SetActive (false);
				
		}
		
		public void enableButtons() {
				GameManager.Instance.finalbtns.SetActive (true );
				
		}
		
		public void CaptureScreen () {
			Debug.Log ("hello");
			disableButtons ();
			AdsHandler.Instance.loadAndroidNative();
			AdsHandler.Instance.obj.Call("showProgressDialog");
			FlurryAgent.Instance.logEvent("Capture");
				string screen_path_mini = "screenshot.png";
				// Unity writes this file under persistentDataPath on mobile, which is why
				// screenShotCapture passes that directory to the native savePhoto call.
				Application.CaptureScreenshot (screen_path_mini);
				Debug.Log("Application Data-->"+Application.persistentDataPath);
		}
		
		public void screenShotCapture () {
				Debug.Log ("call back  of capture screenshot");

			AdsHandler.Instance.loadAndroidNative();
			AdsHandler.Instance.obj.Call("savePhoto",Application.persistentDataPath);
				enableButtons ();

			AdsHandler.Instance.loadAndroidNative();
			AdsHandler.Instance.obj.Call("showToast","Wallpaper personalized successfully !");
    }



		private void ResetAccScene()
		{
			// GameObject.Find returns null for a missing name, so each of these four objects must
			// exist or the call throws.
			GameObject.Find("ParticleFirst").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("ParticleSecond").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("ParticleThird").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("ParticleFourth").GetComponent<ParticleSystem>().Stop();			
		}
}
