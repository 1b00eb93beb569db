/*
 * Plays the background sound only when the stored scene number is 0. It shows or hides the banner
 * ad according to ADS_LOCKED, which defaults to true, and CrossButtonUp returns to the stored
 * scene.
 */
using UnityEngine;

public class StoreSound : MonoBehaviour 
{
	private GameObject BgSound;

	void Start () 
	{
		BgSound=GameObject.Find("sound");
		if(GameManager.Instance.i_SceneNo==0)
		{
			Debug.Log("HERE");
			BgSound.audio.Play();
		}


		if(PlayerPrefsX.GetBool("ADS_LOCKED",true)){
			AdsHandler.Instance.VisibleAdmob();
		}else{
			AdsHandler.Instance.HideAdmob();
		}
		
		
		
	}
	public void CrossButtonUp()
	{
		Application.LoadLevel(GameManager.Instance.i_SceneNo);
	}
	void Update () 
	{
	}
}
