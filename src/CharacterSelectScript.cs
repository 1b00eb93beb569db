/*
 * Runs a four-choice selection screen. Start records scene number 1 in GameManager and shows or
 * hides the lock overlays for choices 3 and 4 from saved flags. The char1 to char4 coroutines each
 * store a character number and level name in GameManager, play a voice clip and sparkles, wait
 * three seconds and load scene 2. Choices 3 and 4 load scene 7 at once instead while their flag is
 * set. On Android, Escape, like back, destroys in_game_sound and loads scene 0.
 */
using UnityEngine;

public class CharacterSelectScript : MonoBehaviour {
	
	void Start () {
		GameManager.Instance.i_SceneNo=1;
	
	// A missing key reads as true, so on first run both choices count as locked; alpha 1 shows the
	// lock sprite and alpha 0 hides it.
	if(PlayerPrefsX.GetBool("LIVING_LOCKED",true)){
			GameObject.Find("lock_living").transform.GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		else
		{
			GameObject.Find("lock_living").transform.GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		} 
		
		if(PlayerPrefsX.GetBool("OUTDOOR_LOCKED",true))
		{
			GameObject.Find("lock_outdoor").transform.GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		else
		{
			GameObject.Find("lock_outdoor").transform.GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		}
	
		
	}
	
	void Update () {
		if(Application.platform==RuntimePlatform.Android){ 
			if(Input.GetKey (KeyCode.Escape))
			{ 
				Destroy (GameObject.Find("in_game_sound"));
				GameObject.Find("BtnPress").audio.Play ();
				Application.LoadLevel(0);
			}
		}
	}  
	
	private System.Collections.IEnumerator  char1(){
		GameObject.Find("ch1").audio.Play ();
		GameManager.Instance.i_SelectedCharacter = 1;
		GameManager.Instance.i_SelectedLevel= "dining";
		playfinalSparkles();
		// HideAdmob and the load of scene 2 happen only after this three-second pause.
		yield return new WaitForSeconds(3f);
		AdsHandler.Instance.HideAdmob();
		Application.LoadLevel(2);

	}

	private System.Collections.IEnumerator  char2(){
		GameObject.Find("ch2").audio.Play ();
		GameManager.Instance.i_SelectedCharacter = 2;
		GameManager.Instance.i_SelectedLevel= "kitchen";
		playfinalSparkles();
		yield return new WaitForSeconds(3f);
		AdsHandler.Instance.HideAdmob();
		Application.LoadLevel(2);

	}

	private System.Collections.IEnumerator  char3(){

		// This reads the same flag that Start used to set the lock_living overlay.
		if(PlayerPrefsX.GetBool("LIVING_LOCKED",true))
		{
			Application.LoadLevel(7);
		}
		else{
			GameObject.Find("ch3").audio.Play ();
			GameManager.Instance.i_SelectedCharacter = 3;
			GameManager.Instance.i_SelectedLevel= "living";
			playfinalSparkles();
			yield return new WaitForSeconds(3f);
			Application.LoadLevel(2);
		}
		// Reached in both branches, locked or not, because the LoadLevel call before it does not
		// end the coroutine.
		AdsHandler.Instance.HideAdmob();
	}

	private System.Collections.IEnumerator  char4(){
		if(PlayerPrefsX.GetBool("OUTDOOR_LOCKED",true))
		{
			Application.LoadLevel(7);
		}
		else{
		GameObject.Find("ch4").audio.Play ();
		GameManager.Instance.i_SelectedCharacter = 4;
		GameManager.Instance.i_SelectedLevel= "outdoor";
		playfinalSparkles();
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(2);
		}
		AdsHandler.Instance.HideAdmob();
		
	}
	 
	void back(){
		GameObject.Find ("BtnPress").audio.Play ();
		Destroy (GameObject.Find("in_game_sound"));
		Application.LoadLevel(0);
	}
	 
	/// <summary>
	/// Plays the sparkle sound and starts particle systems sp1 to sp3, setting each renderer's
	/// sortingOrder to 100 so it draws above lower-ordered renderers in its sorting layer.
	/// </summary>
	void playfinalSparkles()
	{	
		GameObject.Find ("sound_sparkles").audio.Play ();
		GameObject.Find("sp1").GetComponent<ParticleSystem>();
		GameObject.Find("sp1").renderer.sortingOrder = 100;
		GameObject.Find("sp1").GetComponent<ParticleSystem>().Play();      
		GameObject.Find("sp2").GetComponent<ParticleSystem>();
		GameObject.Find("sp2").renderer.sortingOrder = 100;
		GameObject.Find("sp2").GetComponent<ParticleSystem>().Play();          
		GameObject.Find("sp3").GetComponent<ParticleSystem>();
		GameObject.Find("sp3").renderer.sortingOrder = 100;
		GameObject.Find("sp3").GetComponent<ParticleSystem>().Play();
	}
}
