/*
 * Shows three story panels for the selected level and slides them in one after another. The level
 * string picks a sprite name prefix: "dining" uses "dinning (n)" and "outdoor" uses "lawn (n)".
 * Any other value leaves the panels' current sprites in place. iTween oncomplete callbacks chain
 * story1, story2 and story3. back returns to scene 1, and forward loads scenes 3 to 6 by selected
 * character.
 */
using UnityEngine;

public class StoryBoardScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The comparisons are exact and case-sensitive. A mismatch falls through every branch
		// without an error.
		if(GameManager.Instance.i_SelectedLevel=="dining")
		{
			GameObject.Find("story1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("dinning (1)"));
			GameObject.Find("story2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("dinning (2)"));
			GameObject.Find("story3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("dinning (3)"));
		}
		else if(GameManager.Instance.i_SelectedLevel=="living")
		{
			GameObject.Find("story1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("living (1)"));
			GameObject.Find("story2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("living (2)"));
			GameObject.Find("story3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("living (3)"));
		}
		else if(GameManager.Instance.i_SelectedLevel=="kitchen")
		{
			GameObject.Find("story1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("kitchen (1)"));
			GameObject.Find("story2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("kitchen (2)"));
			GameObject.Find("story3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("kitchen (3)"));
		}
		else if(GameManager.Instance.i_SelectedLevel=="outdoor")
		{
			GameObject.Find("story1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("lawn (1)"));
			GameObject.Find("story2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("lawn (2)"));
			GameObject.Find("story3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("story3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("lawn (3)"));
		}
				// This is the first link of the animation chain. Each move lasts one second and,
				// on completion, calls the next Onstory method on this object.
				iTween.MoveTo(GameObject.Find("story1"), iTween.Hash("x", -1.71f, "easeType", iTween.EaseType.easeOutExpo, "time", 1f, "oncomplete", "Onstory1Complete", "oncompletetarget", this.transform.gameObject));

		
		// The alert is shown only while ADS_LOCKED is true, and that is assumed when the key has
		// never been written.
		if(PlayerPrefsX.GetBool("ADS_LOCKED",true)){
			AdsController.showLeadboltAlertManually();
		}

	}

	
	// Update is called once per frame
	void Update () {
	
	}
	private void Onstory1Complete()
	{

		iTween.MoveTo(GameObject.Find("story2"), iTween.Hash("x", 1.7f, "easeType", iTween.EaseType.easeOutExpo, "time", 1f, "oncomplete", "Onstory2Complete", "oncompletetarget", this.transform.gameObject));

	}
	private void Onstory2Complete()
	{

		// story3 moves on y, not x, so it comes in vertically and not sideways like the first two
		// panels.
		iTween.MoveTo(GameObject.Find("story3"), iTween.Hash("y", -1.3f, "easeType", iTween.EaseType.easeOutExpo, "time", 1f, "oncomplete", "Onstory3Complete", "oncompletetarget", this.transform.gameObject));
		
	}
	
	/// <summary>
	/// This ends the chain. Nothing runs after story3 arrives.
	/// </summary>
	private void Onstory3Complete()
	{

	}
	
	private void OnallstoryComplete()
	{
		
	}

	
	private void back()
	{
	
		GameObject.Find("BtnPress").audio.Play();

	Application.LoadLevel(1);
		
	}
	
	
	private void forward()
	{
		GameObject.Find("BtnPress").audio.Play();
	

		// Character 1 loads scene 3 and character 4 loads scene 6. Any other value plays the
		// button sound but loads no scene.
		if(GameManager.Instance.i_SelectedCharacter==1)
		{
			Application.LoadLevel(3);
		}
		else if(GameManager.Instance.i_SelectedCharacter==2)
		{
			Application.LoadLevel(4);
		}
		else if(GameManager.Instance.i_SelectedCharacter==3)
		{
			Application.LoadLevel(5);
		}
		else if(GameManager.Instance.i_SelectedCharacter==4)
		{
			Application.LoadLevel(6);
		}
		
	}
}
