/*
 * Runs an outdoor cleaning scene in three phases. First the player taps ten objects. Then the
 * player drags thirteen pieces into a bin. Last, the player sweeps, mops and dusts two spots each
 * with draggable tools. Start fills the tap counter and starts looping hint pulses and button
 * wobbles. Every frame, Update checks each tool's and piece's position against fixed world
 * rectangles: it fades a spot's sprite alpha while its tool stays inside and sets a boolean latch
 * when the alpha reaches zero. When a phase's latches are all set, a once-only handoff block sends
 * the finished tool off to the left, slides the next tool in and shows its hint. Scene objects are
 * looked up by name with GameObject.Find each time they are used, so those names must match the
 * scene.
 */
using System.Collections;
using System.Collections.Generic;
using Facebook;
using Boomlagoon.JSON;
using UnityEngine;
using Prime31;

public class OutdoorScript : MonoBehaviour {

/// <summary>
/// Tap targets still left. Start sets it to 10, which matches the ten tap handlers below: three
/// chairs, one plant, five lights and the bench. Once it reaches 0, Update sets it to 100 so the
/// bin-phase setup runs only once.
/// </summary>
private int things_tap;
/// <summary>
/// Pieces still to go into the bin, counting down from 13. Once the bin phase begins, this count is
/// shown in the same "things_tap" text mesh as the tap count.
/// </summary>
private int things_bin;

/// <summary>
/// One latch per draggable piece bin1..bin13. It is set when that piece lands in the bin zone, so
/// each piece is counted once.
/// </summary>
private bool isbin1;
private bool isbin2;
private bool isbin3;
private bool isbin4;
private bool isbin5;
private bool isbin6;
private bool isbin7;
private bool isbin8;
private bool isbin9;
private bool isbin10;
private bool isbin11;
private bool isbin12;
private bool isbin13;

/// <summary>
/// Done latches for the two dirt spots (broom), the two water spots (mop) and the two wall spots
/// (duster). Both latches of a pair must be true before that phase's handoff block runs.
/// </summary>
private bool isdirt1;
private bool isdirt2;
private bool iswater1;
private bool iswater2;
private bool iswall1;
private bool iswall2;

/// <summary>
/// Opacity of each spot sprite. It starts at 1 and drops by 0.008 per frame while the matching tool
/// is inside that spot's zone.
/// </summary>
private float alpha_dirt1;
private float alpha_dirt2;
private float alpha_water1;
private float alpha_water2;
private float alpha_wall1;
private float alpha_wall2;

private float alpha_foot;
/// <summary>
/// Phase latches, each flipped once by its handoff block in Update, so that block's tweens,
/// sparkles and Destroy calls don't repeat on later frames.
/// </summary>
private bool iswall;
private bool iswater;
private bool isbin;
private bool isdirt;


	/// <summary>
	/// Sets the counters, flags and alphas, shows 10 in the counter label and starts the looping
	/// tweens. It also stores the "btns" object on GameManager, which hint, cross and
	/// OndialogComplete later toggle, so those rely on Start having run first.
	/// </summary>
	void Start () {
		things_tap = 10;
		things_bin = 13;

		iswall = false;
		iswater = false;

		// isbin13, isbin and isdirt are not assigned here, but as bool fields they start out
		// false.
		isbin1 = false;
		isbin2 = false;
		isbin3 = false;
		isbin4 = false;
		isbin5 = false;
		isbin6 = false;
		isbin7 = false;
		isbin8 = false;
		isbin9 = false;
		isbin10 = false;
		isbin11 = false;
		isbin12 = false;


		isdirt1 = false;
		isdirt2 = false;
		iswater1 = false;
		iswater2 = false;
		iswall1 = false;
		iswall2 = false;

		alpha_dirt1 = 1;
		alpha_dirt2 = 1;
		alpha_water1 = 1;
		alpha_water2 = 1;
		alpha_wall1 = 1;
		alpha_wall2 = 1;


		alpha_foot = 1;

		// Concatenating with "" turns the int count into the label text.
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		Utils.ZoomInOutModifier (GameObject.Find ("indicator"), .5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_broom"), .5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_duster"), .5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_mop"), .5f, 1.1f, 1.1f, 1.1f);
		// Each of these four buttons swings to z = 10 and back endlessly through iTween's
		// ping-pong loop.
		iTween.RotateTo(GameObject.Find ("btn_home"), iTween.Hash("z",10,"speed",35,"time",2,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find ("btn_fb"), iTween.Hash("z",10,"speed",35,"time",2,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find ("btn_restore"), iTween.Hash("z",10,"speed",35,"time",2,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find ("btn_capture"), iTween.Hash("z",10,"speed",35,"time",2,"loopType",iTween.LoopType.pingPong));
		GameManager.Instance.btns = GameObject.Find ("btns");
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Android back key: the in-game music object is destroyed before scene 0 loads, the same
		// order home() uses.
		if (Application.platform == RuntimePlatform.Android) {
			if(Input.GetKey(KeyCode.Escape)) {
				Destroy(GameObject.Find("in_game_sound"));
				Application.LoadLevel(0);
			}
		}

		// Duster phase end, once both walls are clean and latched by iswall. The duster's DragSpa
		// is destroyed before its tween, so it can't be dragged back while it slides to x =
		// -5.667412. The six star sprites then become fully opaque and nxtbtn starts pulsing.
		if((iswall1==true)&&(iswall2==true)&&(iswall==false))
		{
			GameObject.Find("sound_dusting").audio.Stop();
			Utils.ZoomInOutModifier (GameObject.Find ("nxtbtn"), .5f, 1.1f, 1.1f, 1.1f);
			sparkles();
			Destroy(GameObject.Find("duster").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x" ,-5.667412,"speed",5));
			iswall = true;
			GameObject.Find ("stars1").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stars2").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stars3").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stars4").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stars5").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stars6").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}




		// Wall 1 zone: duster x in [-2.415845, -1.615845], 0.8 wide, and y strictly between
		// -1.1532868 and -0.1532868, 1.0 tall. The zone checks don't test the phase latches, so a
		// spot is cleaned whenever its tool is inside it.
		if((GameObject.Find ("duster").transform.position.x >=-2.415845f)&&(GameObject.Find ("duster").transform.position.x <= -1.615845f))
		{
			if((GameObject.Find ("duster").transform.position.y >-1.1532868f))
			{
				if((GameObject.Find ("duster").transform.position.y <-0.1532868f) && (iswall1==false))
				{

					// Hides the duster hint from the first frame the duster is inside a wall zone.
					GameObject.Find ("indicator_duster").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

					// Alpha is checked and then lowered by 0.008, so starting from 1 a wall needs
					// about 125 frames of contact (1 / 0.008). The last step can take it slightly
					// below 0, which trips the finish branch.
					if(alpha_wall1>=0f)
					{

						alpha_wall1 -= .008f;
						GameObject.Find ("wall1").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_wall1);
						// On finishing, the duster sparkle is drawn at sorting order 100 so it
						// sits above the scene sprites. iswall1 then blocks further fading,
						// because the zone test requires it to be false.
						if(alpha_wall1<=0f)
						{
							GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
							GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();

							iswall1=true;
						}
						
					}
				}
			}
		}

		// Wall 2 zone: x in [0.5218531, 1.3218531], y between -1.0912228 and 0.1087772, 1.2 tall.
		// Fade and latch work as for wall 1.
		if((GameObject.Find ("duster").transform.position.x >=0.5218531f)&&(GameObject.Find ("duster").transform.position.x <= 1.3218531f))
		{
			if((GameObject.Find ("duster").transform.position.y >-1.0912228f))
			{
				if((GameObject.Find ("duster").transform.position.y <0.1087772f) && (iswall2==false))
				{

					GameObject.Find ("indicator_duster").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

					if(alpha_wall2>=0f)
					{
						alpha_wall2 -= .008f;
						GameObject.Find ("wall2").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_wall2);
						if(alpha_wall2<=0f)
						{
							GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
							GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
							iswall2=true;
						}
						
					}
				}
			}
		}

		// Mop phase end: shows the duster hint, sends the mop off to the left and slides the
		// duster to x = -3.18, the slot each tool moves to when its turn starts.
		if((iswater1==true)&&(iswater2==true)&&(iswater==false))
		{
			GameObject.Find ("indicator_duster").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			sparkles();
			// Removing DragSpa first means the player can't grab the mop while it leaves.
			Destroy(GameObject.Find("mop").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x" ,-5.667412,"speed",5));
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x" ,-3.18,"speed",5));
			iswater = true;
		}


		// Water 1 zone: mop x in [-0.406777287, 0.393222713], y between -1.1867897 and 0.3132103,
		// 1.5 tall.
		if((GameObject.Find ("mop").transform.position.x >=-0.406777287f)&&(GameObject.Find ("mop").transform.position.x <= 0.393222713f))
		{
			if((GameObject.Find ("mop").transform.position.y >-1.1867897f))
			{
				if((GameObject.Find ("mop").transform.position.y <0.3132103f) && (iswater1==false))
				{

					GameObject.Find ("indicator_mop").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
					// The mop sound starts only if it isn't already playing, so staying in the
					// zone doesn't restart it every frame. The finish branch stops it.
					if(!GameObject.Find ("sound_mop").audio.isPlaying)GameObject.Find ("sound_mop").audio.Play();
					if(alpha_water1>=0f)
					{
						alpha_water1 -= .008f;

						GameObject.Find ("water1").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_water1);
						if(alpha_water1<=0f)
						{
							GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_mop").renderer.sortingOrder = 100;
							GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ().Play ();
							GameObject.Find ("sound_mop").audio.Stop();
							iswater1=true;
						}
						
					}
				}
			}
		}

		// Water 2 zone: x in [0.82874, 1.62874], y between -1.654552 and -0.454552, 1.2 tall.
		// Sound, fade and latch work as for water 1.
		if((GameObject.Find ("mop").transform.position.x >=0.82874f)&&(GameObject.Find ("mop").transform.position.x <= 1.62874f))
		{
			if((GameObject.Find ("mop").transform.position.y > -1.654552f))
			{
				if((GameObject.Find ("mop").transform.position.y <-0.454552f) && (iswater2==false))
				{

					GameObject.Find ("indicator_mop").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
					if(!GameObject.Find ("sound_mop").audio.isPlaying)GameObject.Find ("sound_mop").audio.Play();
					if(alpha_water2>=0f)
					{
						alpha_water2 -= .008f;
						GameObject.Find ("water2").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_water2);
						if(alpha_water2<=0f)
						{
							GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_mop").renderer.sortingOrder = 100;
							GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ().Play ();
							GameObject.Find ("sound_mop").audio.Stop();
							iswater2=true;
						}
						
					}
				}
			}
		}


		// Hands over from the broom to the mop once both dirt spots are swept. Like the other
		// stages it sets a latch, so this block runs once.
		if((isdirt1==true)&&(isdirt2==true)&&(isdirt==false))
		{
			// The mop's hint is shown as the mop arrives at x = -3.18 and the broom leaves for
			// -5.667412.
			GameObject.Find ("indicator_mop").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			sparkles();
			Destroy(GameObject.Find("broom").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x" ,-5.667412,"speed",5));
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x" ,-3.18,"speed",5));
			isdirt = true;
		}

		// Dirt 1 zone: broom x in [-1.3479582, -0.5479582], y between -0.9456732 and 0.0543268.
		// The brush sound uses the same start-only-if-silent check as the mop.
		if((GameObject.Find ("broom").transform.position.x >=-1.3479582f)&&(GameObject.Find ("broom").transform.position.x <= -0.5479582f))
		{
			if((GameObject.Find ("broom").transform.position.y >-0.9456732f))
			{
				if((GameObject.Find ("broom").transform.position.y <0.0543268f) && (isdirt1==false))
				{

					GameObject.Find ("indicator_broom").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
					if(!GameObject.Find ("sound_brush").audio.isPlaying)GameObject.Find ("sound_brush").audio.Play();
					if(alpha_dirt1>=0f)
					{
						alpha_dirt1 -= .008f;

						GameObject.Find ("dirt1").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_dirt1);
						if(alpha_dirt1<=0f)
						{
							GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_broom").renderer.sortingOrder = 100;
							GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ().Play ();
							GameObject.Find ("sound_brush").audio.Stop();
							isdirt1=true;
						}
						
					}
				}
			}
		}

		// Dirt 2 zone: x in [0.756706, 1.556706], y between -1.171173 and -0.171173.
		if((GameObject.Find ("broom").transform.position.x >=0.756706f)&&(GameObject.Find ("broom").transform.position.x <= 1.556706f))
		{
			if((GameObject.Find ("broom").transform.position.y >-1.171173f))
			{
				if((GameObject.Find ("broom").transform.position.y <-0.171173f) && (isdirt2==false))
				{
				
					GameObject.Find ("indicator_broom").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
					if(!GameObject.Find ("sound_brush").audio.isPlaying)GameObject.Find ("sound_brush").audio.Play();
					if(alpha_dirt2>=0f)
					{
						alpha_dirt2 -= .008f;
						
						GameObject.Find ("dirt2").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, alpha_dirt2);
						if(alpha_dirt2<=0f)
						{
							GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ();
							GameObject.Find ("spark_broom").renderer.sortingOrder = 100;
							GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ().Play ();
							GameObject.Find ("sound_brush").audio.Stop();
								isdirt2=true;
						}
						
					}
				}
			}
		}



		// Bin landing zone used by every piece: x in [-3.119834, -2.919834], only 0.2 wide, and y
		// between -1.2826823 and -0.2826823. On landing, DragSpa is destroyed so the piece can't
		// be pulled out, and it punches and drops to y = -1.93554. things_bin then falls by one
		// and is shown, for example 13 - 3 = 10 after the third piece, and the latch stops a
		// repeat count.
		if((GameObject.Find ("bin1").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin1").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin1").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin1").transform.position.y <-0.2826823f) && (isbin1==false))
				{
					bin();
					Destroy(GameObject.Find("bin1").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin1"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin1"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin1 =true;
				}
			}
		}


		// Same landing logic as bin1, with bin2's own latch.
		if((GameObject.Find ("bin2").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin2").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin2").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin2").transform.position.y <-0.2826823f) && (isbin2==false))
				{
					bin();
					Destroy(GameObject.Find("bin2").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin2"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin2"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin2 =true;
				}
			}
		}





		if((GameObject.Find ("bin3").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin3").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin3").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin3").transform.position.y <-0.2826823f) && (isbin3==false))
				{
					bin();
					Destroy(GameObject.Find("bin3").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin3"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin3"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin3 =true;
				}
			}
		}



		if((GameObject.Find ("bin4").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin4").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin4").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin4").transform.position.y <-0.2826823f) && (isbin4==false))
				{
					bin();
					Destroy(GameObject.Find("bin4").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin4"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin4"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin4 =true;
				}
			}
		}



		// For bin5 to bin9 the zone's top edge is 0.1173177 instead of -0.2826823, so these pieces
		// count anywhere in a 1.4-tall band rather than 1.0.
		if((GameObject.Find ("bin5").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin5").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin5").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin5").transform.position.y <0.1173177f) && (isbin5==false))
				{
					bin();
					Destroy(GameObject.Find("bin5").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin5"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin5"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin5 =true;
				}
			}
		}



		if((GameObject.Find ("bin6").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin6").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin6").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin6").transform.position.y <0.1173177f) && (isbin6==false))
				{
					bin();
					Destroy(GameObject.Find("bin6").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin6"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin6"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin6 =true;
				}
			}
		}



		if((GameObject.Find ("bin7").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin7").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin7").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin7").transform.position.y <0.1173177f) && (isbin7==false))
				{
					bin();
					Destroy(GameObject.Find("bin7").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin7"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin7"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin7 =true;
				}
			}
		}



		if((GameObject.Find ("bin8").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin8").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin8").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin8").transform.position.y <0.1173177f) && (isbin8==false))
				{
					bin();
					Destroy(GameObject.Find("bin8").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin8"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin8"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin8 =true;
				}
			}
		}



		if((GameObject.Find ("bin9").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin9").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin9").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin9").transform.position.y <0.1173177f) && (isbin9==false))
				{
					bin();
					Destroy(GameObject.Find("bin9").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin9"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin9"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin9 =true;
				}
			}
		}




		if((GameObject.Find ("bin10").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin10").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin10").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin10").transform.position.y <-0.2826823f) && (isbin10==false))
				{
					bin();
					Destroy(GameObject.Find("bin10").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin10"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin10"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin10 =true;
				}
			}
		}



		if((GameObject.Find ("bin11").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin11").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin11").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin11").transform.position.y <-0.2826823f) && (isbin11==false))
				{
					bin();
					Destroy(GameObject.Find("bin11").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin11"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin11"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin11 =true;
				}
			}
		}



		if((GameObject.Find ("bin12").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin12").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin12").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin12").transform.position.y <-0.2826823f) && (isbin12==false))
				{
					bin();
					Destroy(GameObject.Find("bin12").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin12"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin12"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin12 =true;
				}
			}
		}




		if((GameObject.Find ("bin13").transform.position.x >=-3.119834f)&&(GameObject.Find ("bin13").transform.position.x <= -2.919834f))
		{
			if((GameObject.Find ("bin13").transform.position.y >-1.2826823f))
			{
				if((GameObject.Find ("bin13").transform.position.y <-0.2826823f) && (isbin13==false))
				{
					bin();
					Destroy(GameObject.Find("bin13").GetComponent<DragSpa>());

					iTween.PunchScale(GameObject.Find ("bin13"),iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin13"), iTween.Hash("y" ,-1.93554,"speed",5));
					things_bin= things_bin -1;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
					isbin13 =true;
				}
			}
		}





		// Tap phase end, on the frame after the tenth tap handler brings things_tap to 0. It
		// slides the bin in, switches the shared label to the bin count of 13, clears bin latches
		// and gives each piece a new DragSpa so it can be dragged. Setting things_tap to 100 keeps
		// this block from running again, since each tap handler has already removed its own
		// button.
		if(things_tap==0)
		{
			iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x" ,-3.18,"speed",5));
			GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
			isbin1=false;
			isbin2=false;
			isbin3=false;
			isbin4=false;
			isbin5=false;
			isbin6=false;
			isbin7=false;
			isbin8=false;
			isbin9=false;
			isbin10=false;
			// AddComponent attaches a new DragSpa to each piece.
			GameObject.Find ("bin1").AddComponent<DragSpa>();
			GameObject.Find ("bin2").AddComponent<DragSpa>();
			GameObject.Find ("bin3").AddComponent<DragSpa>();
			GameObject.Find ("bin4").AddComponent<DragSpa>();
			GameObject.Find ("bin5").AddComponent<DragSpa>();
			GameObject.Find ("bin6").AddComponent<DragSpa>();
			GameObject.Find ("bin7").AddComponent<DragSpa>();
			GameObject.Find ("bin8").AddComponent<DragSpa>();
			GameObject.Find ("bin9").AddComponent<DragSpa>();
			GameObject.Find ("bin10").AddComponent<DragSpa>();
			GameObject.Find ("bin11").AddComponent<DragSpa>();
			GameObject.Find ("bin12").AddComponent<DragSpa>();
			GameObject.Find ("bin13").AddComponent<DragSpa>();
			things_tap = 100;
		}


		
		// Bin stage finished when all 13 items are in. The isbin latch makes this block run only
		// once, also while the last piece still falls through the bin's zone.
		if((isbin1==true)&&(isbin2==true)&&(isbin3==true)&&(isbin4==true)&&(isbin5==true)&&(isbin6==true)&&(isbin7==true)&&(isbin8==true)&&(isbin9==true)
		   &&(isbin10==true)&&(isbin11==true)&&(isbin12==true)&&(isbin13==true)&&(isbin==false))
		{
			// Pieces are hidden by setting their sprite alpha to 0, not destroyed, since next()
			// still looks them up by name. The bin then moves out to x = -6.08, the score panel
			// drops to y = -0.81 and the broom comes in with its hint.
			GameObject.Find ("indicator_broom").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			iTween.MoveTo(GameObject.Find("score"), iTween.Hash("y" ,-0.81,"speed",5));
			isbin=true;
			iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x" ,-6.08,"speed",5));
			GameObject.Find ("bin1").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin2").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin3").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin4").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin5").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin6").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin7").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin8").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin9").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin10").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin11").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin12").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			GameObject.Find ("bin13").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x" ,-3.18,"speed",5));
		
		}
		
	}





	/// <summary>
	/// The tap handlers from chair1 to bench share one pattern. Each hides the tap hint, animates
	/// its object, and destroys that object's tk2dButton and BoxCollider so it can't be tapped
	/// twice. It then plays a sound and lowers things_tap by one, updating the label. The count
	/// relies on that removal, since a second call would count the same object again.
	/// </summary>
	private void chair1()
	{


		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// Turns the chair to z = 23 over 0.1 s with linear easing, while chair2 turns to 344.3308.
		iTween.RotateTo(GameObject.Find("chair1"),iTween.Hash("z" ,23,"time",0.1,"easeType",iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find ("chair1"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("chair1").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("chair1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_chair1").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_chair1").renderer.sortingOrder = 100;
		GameObject.Find ("spark_chair1").GetComponent<ParticleSystem> ().Play ();
		
		// Update picks up a value of 0 on its next frame and starts the bin phase.
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}

	
	private void chair2()
	{


		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair2"),iTween.Hash("z" ,344.3308,"time",0.1,"easeType",iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find ("chair2"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("chair2").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("chair2").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_chair2").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_chair2").renderer.sortingOrder = 100;
		GameObject.Find ("spark_chair2").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void chair3()
	{

	

		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair3"),iTween.Hash("z" ,23,"time",0.1,"easeType",iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find ("chair3"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("chair3").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("chair3").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_chair3").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_chair3").renderer.sortingOrder = 100;
		GameObject.Find ("spark_chair3").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void plant1()
	{


		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// The plant is set to z = 0 and plays the plain button sound, without a sparkle.
		iTween.RotateTo(GameObject.Find("plant1"),iTween.Hash("z" ,0,"time",0.1,"easeType",iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find ("plant1"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("plant1").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("plant1").GetComponent<BoxCollider>());
		GameObject.Find("btnpress").audio.Play();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void light1()
	{

	
		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// Swaps light1 to the sprite named "OutDoor_Setting1_!", whose id is found by name in its
		// sprite collection, so that exact sprite name must exist there.
		GameObject.Find("light1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("light1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("OutDoor_Setting1_!"));
		iTween.PunchScale(GameObject.Find ("light1"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("light1").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_light1").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light1").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light1").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}



	private void light2()
	{


		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// The lit sprite id is looked up in light1's collection and set on light2, so light1 must
		// still be in the scene.
		GameObject.Find("light2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("light1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("OutDoor_Setting1_!"));
		iTween.PunchScale(GameObject.Find ("light2"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("light2").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light2").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_light2").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light2").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light2").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void light3()
	{


		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find("light3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("light1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("OutDoor_Setting1_!"));
		iTween.PunchScale(GameObject.Find ("light3"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("light3").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light3").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_light3").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light3").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light3").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void light4()
	{

	
		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find("light4").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("light1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("OutDoor_Setting1_!"));
		iTween.PunchScale(GameObject.Find ("light4"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("light4").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light4").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("spark_light4").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light4").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light4").GetComponent<ParticleSystem> ().Play ();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void light5()
	{

	
		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// light5 plays its tk2dSpriteAnimator's default clip instead of swapping to a single
		// sprite.
		GameObject.Find("light5").GetComponent<tk2dSpriteAnimator>().Play();
		iTween.PunchScale(GameObject.Find ("light5"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("light5").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light5").GetComponent<BoxCollider>());
		GameObject.Find("btnpress").audio.Play();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	private void bench()
	{

		GameObject.Find ("indicator").transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// The bench switches to the sprite "OutDoor_Setting6_6" from its own collection.
		GameObject.Find("bench").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("bench").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("OutDoor_Setting6_6"));
		iTween.PunchScale(GameObject.Find ("bench"),iTween.Hash("x",1,"y",1));
		Destroy (GameObject.Find ("bench").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("bench").GetComponent<BoxCollider>());
		GameObject.Find("btnpress").audio.Play();
		
		things_tap--;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		
	}


	/// <summary>
	/// Shared feedback when a piece lands: the tap sound plus the bin sparkle at sorting order 100.
	/// Update calls it before removing that piece's DragSpa and setting its latch.
	/// </summary>
	private void bin()
	{

		GameObject.Find("sound_tap").audio.Play();
		GameObject.Find ("spark_bin").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_bin").renderer.sortingOrder = 100;
		GameObject.Find ("spark_bin").GetComponent<ParticleSystem> ().Play ();
		
		
	}





	/// <summary>
	/// Phase-complete effect used by each tool handoff block. The single "sparkles" system is
	/// replayed each time.
	/// </summary>
	private void sparkles()
	{
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find ("sparkles").GetComponent<ParticleSystem> ();
		GameObject.Find ("sparkles").renderer.sortingOrder = 100;
		GameObject.Find ("sparkles").GetComponent<ParticleSystem> ().Play ();

	}
	
	
	
	
	
	/// <summary>
	/// Ends play in the scene. It removes DragSpa from all 13 pieces and tk2dButton from the ten
	/// tap targets so nothing reacts underneath. It then slides the frame in, sends "move" and
	/// "btns" down to y = -8 and brings fb_btns in to x = -4.9.
	/// </summary>
	private void next()
	{
		Destroy (GameObject.Find ("bin1").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin2").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin3").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin4").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin5").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin6").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin7").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin8").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin9").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin10").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin11").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin12").GetComponent<DragSpa>());
		Destroy (GameObject.Find ("bin13").GetComponent<DragSpa>());
		
		Destroy (GameObject.Find ("chair1").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("chair2").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("chair3").GetComponent<tk2dButton>());
		
		
		Destroy (GameObject.Find ("plant1").GetComponent<tk2dButton>());
		
		
		Destroy (GameObject.Find ("light1").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light2").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light3").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light4").GetComponent<tk2dButton>());
		Destroy (GameObject.Find ("light5").GetComponent<tk2dButton>());
		
		Destroy (GameObject.Find ("bench").GetComponent<tk2dButton>());
		
		playfinalSparkles();
		
		GameObject.Find("btnpress").audio.Play();
		iTween.MoveTo(GameObject.Find("frame"), iTween.Hash("x" ,0.58f,"speed",8,"time",0.5));

		// iTween calls OnfinalComplete by name on this gameObject when this 0.1 s tween ends, so
		// renaming that method breaks the link without any compile error.
		iTween.MoveTo(GameObject.Find("move"), iTween.Hash("y" ,-8f,"time",0.1, "easeType", iTween.EaseType.linear,"oncomplete","OnfinalComplete","oncompletetarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("btns"), iTween.Hash("y" ,-8f,"time",0.5, "easeType", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("fb_btns"), iTween.Hash("x" ,-4.9,"speed",5));



		
		
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Hides the stored btns object and slides the screenshot panel in to x = -0.03. cross() undoes
	/// both, moving the panel to x = 10.003.
	/// </summary>
	private void hint()
	{
			
			GameManager.Instance.btns.SetActive (false);
		
			GameObject.Find("btnpress").audio.Play();
			iTween.MoveTo(GameObject.Find("screenshot"), iTween.Hash("x" ,-0.03,"speed",5));
		
	}
	
	
	
	private void cross()
	{
		GameManager.Instance.btns.SetActive (true);
		GameObject.Find ("btnpress").audio.Play ();
		iTween.MoveTo (GameObject.Find ("screenshot"), iTween.Hash ("x", 10.003, "speed", 5));
		
	}

	/// <summary>
	/// Photo flash coroutine: shows the white sprite fully opaque for 0.5 s, hides it, then calls
	/// CaptureButtonUp, so the flash is gone before that call. It has to be started with
	/// StartCoroutine to run past the yield.
	/// </summary>
	private IEnumerator White()
	{
			GameObject.Find ("camera").audio.Play();
			GameObject.Find ("white").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,1f);
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("white").transform.GetComponent<tk2dSprite> ().color=new Color(1f,1f,1f,0f);
			FSCMainScript.Instance.CaptureButtonUp();
		
	}
	
	
	
	
	/// <summary>
	/// PlayerPrefsX.GetBool's second argument is the default, so with no saved "ADS_LOCKED" value
	/// the Chartboost ad is shown.
	/// </summary>
	private void OnfinalComplete()
	{
			if (PlayerPrefsX.GetBool ("ADS_LOCKED", true)) {
				AdsController.ShowChartboostManually();	
			}
	}

	/// <summary>
	/// Re-enables btns, undoing what hint() hides.
	/// </summary>
	private void OndialogComplete()
	{
		GameManager.Instance.btns.SetActive (true);
	}



	/// <summary>
	/// Loads scene 6 by build index. Unlike home(), it leaves in_game_sound alive.
	/// </summary>
	private void restore()
	{
		GameObject.Find ("btnpress").audio.Play ();
		Application.LoadLevel (6);
	}
	
	
	
	/// <summary>
	/// Destroys in_game_sound before loading scene 0, the same path the Android back key takes in
	/// Update.
	/// </summary>
	private void home()
	{
		GameObject.Find ("btnpress").audio.Play ();
		Destroy(GameObject.Find("in_game_sound"));
		Application.LoadLevel (0);
	}
	
	
	
	
	
	private void playfinalSparkles()
	{
		
		
	}



}
