/*
 * Runs a dining-room cleaning scene in stages, driven mostly by position checks made on every
 * frame in Update. Tapping each of thirteen objects counts things_tap down; at zero, Update slides
 * the bin in and gives ten pieces a DragSpa component, and each piece moved into the bin's zone
 * counts things_bin down. Once all ten are in, the broom, then the mop, then the duster are
 * brought in one at a time. Holding each tool over its two spots fades those sprites out, and
 * finishing a stage sends the tool away and shows the next tool's indicator. The text object named
 * things_tap shows whichever counter is current, and Start stores btns in GameManager for hint,
 * cross and OndialogComplete.
 */
using UnityEngine;

/// <summary>
/// Keeps no object references between frames: every scene object is looked up by name with
/// GameObject.Find each time it is used. Each name here must therefore match a scene object
/// exactly, since Find returns null for a missing name and the member access that follows then
/// throws.
/// </summary>
public class DiningRoomScript : MonoBehaviour {
	/// <summary>
	/// Count of tap targets still untouched. Start sets it to 13, which equals the thirteen tap
	/// handlers below (four chairs, two lamps, two cups, three frames, two chandliers). Update
	/// treats 0 as the trigger for the bin stage and then parks it at 100.
	/// </summary>
	private int things_tap;
	/// <summary>
	/// Count of bin pieces not yet moved into the bin's zone, starting at 10 for bin1 through
	/// bin10. It is shown in the things_tap text once the tap stage is over.
	/// </summary>
	private int things_bin;
	/// <summary>
	/// One latch per bin piece, set when that piece first enters the bin's zone. It keeps the piece
	/// from being counted again on later frames while it is still inside the zone or falling
	/// through it.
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
	/// <summary>
	/// Per-spot completion latches for the broom (dirt), mop (water) and duster (wall) stages, each
	/// set when its sprite's alpha reaches zero.
	/// </summary>
	private bool isdirt1;
	private bool isdirt2;
	private bool iswater1;
	private bool iswater2;
	private bool iswall1;
	private bool iswall2;
	/// <summary>
	/// Sprite alphas for the six spots. Each starts at 1 and drops by 0.008 on every frame its tool
	/// is inside the spot's zone, so a spot clears after about 125 frames there (1 / 0.008).
	/// </summary>
	private float alpha_dirt1;
	private float alpha_dirt2;
	private float alpha_water1;
	private float alpha_water2;
	private float alpha_wall1;
	private float alpha_wall2;
	/// <summary>
	/// Alpha of the footprints sprite. It is lowered in both dirt zones, so the footprints fade
	/// while either patch is being swept and reach zero after about 125 frames of sweeping in
	/// total.
	/// </summary>
	private float alpha_foot;
	/// <summary>
	/// Stage latches: each is set the first time both of its spots (or all ten bin pieces) are
	/// done. This makes the hand-off block for that stage run only once, since the per-spot flags
	/// stay true afterward.
	/// </summary>
	private bool iswall;
	private bool iswater;
	private bool isbin;
	private bool isdirt;
	/// <summary>
	/// Sets the counters and flags for a fresh scene, shows the starting tap count, starts the
	/// looping indicator and button animations, and publishes btns to GameManager.
	/// </summary>
	private void Start() {
		this.things_tap = 13;
		this.things_bin = 10;
		this.isbin1 = false;
		this.isbin2 = false;
		this.isbin3 = false;
		this.isbin4 = false;
		this.isbin5 = false;
		this.isbin6 = false;
		this.isbin7 = false;
		this.isbin8 = false;
		this.isbin9 = false;
		this.isbin10 = false;
		this.isdirt1 = false;
		this.isdirt2 = false;
		this.iswater = false;
		this.iswater1 = false;
		this.iswater2 = false;
		this.iswall = false;
		this.iswall1 = false;
		this.iswall2 = false;
		this.alpha_dirt1 = 1f;
		this.alpha_dirt2 = 1f;
		this.alpha_water1 = 1f;
		this.alpha_water2 = 1f;
		this.alpha_wall1 = 1f;
		this.alpha_wall2 = 1f;
		this.alpha_foot = 1f;
		// Prefixing the empty string turns the int into its decimal text, so 13 is shown as "13".
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
		Utils.ZoomInOutModifier(GameObject.Find("indicator"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("indicator_broom"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("indicator_duster"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("indicator_mop"), 0.5f, 1.1f, 1.1f, 1.1f);
		// With pingPong looping, each corner button rocks back and forth between its starting
		// rotation and z 10 without end.
		iTween.RotateTo(GameObject.Find("btn_home"), iTween.Hash("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_fb"), iTween.Hash("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_restore"), iTween.Hash("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_capture"), iTween.Hash("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		// hint, cross and OndialogComplete reach btns through GameManager, so they rely on Start
		// having run first.
		GameManager.Instance.btns = GameObject.Find("btns");
	}
	/// <summary>
	/// Order of the checks in each frame: each stage's completion check comes before the zone
	/// checks that set its per-spot flags. A stage therefore hands off on the frame after its last
	/// spot clears. All zone checks run on every frame whatever the stage; once a spot's flag is
	/// set, its check does nothing.
	/// </summary>
	private void Update() {
		// On Android the back key arrives as KeyCode.Escape. The scene's music object is destroyed
		// before scene 0 loads, the same steps home() takes.
		if((Application.platform == RuntimePlatform.Android) && Input.GetKey(KeyCode.Escape)) {
			Object.Destroy(GameObject.Find("in_game_sound"));
			Application.LoadLevel(0);
		}
		// Duster stage done: stop its sound, pulse the next button and play the sparkles. The
		// duster's DragSpa is removed and it is sent to x -5.667412, the x every finished tool is
		// sent to. The six star sprites are then made fully opaque.
		if(((this.iswall1 && this.iswall2) && this.iswall == false)) {
			GameObject.Find("sound_dusting").audio.Stop();
			Utils.ZoomInOutModifier(GameObject.Find("nxtbtn"), 0.5f, 1.1f, 1.1f, 1.1f);
			this.sparkles();
			Object.Destroy(GameObject.Find("duster").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x", -5.667412, "speed", 5f));
			this.iswall = true;
			GameObject.Find("stars1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("stars2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("stars3").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("stars4").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("stars5").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("stars6").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		}
		// Wall1 zone for the duster: x from 2.490156 to 3.290156 inclusive (0.8 wide), y strictly
		// between 0.1292444 and 1.1292444 (1.0 tall). The same nested pattern is repeated for each
		// spot below, with its own bounds.
		if((GameObject.Find("duster").transform.position.x >= 2.490156)) {
			if((GameObject.Find("duster").transform.position.x <= 3.290156)) {
				if((GameObject.Find("duster").transform.position.y > 0.1292444)) {
					if(((GameObject.Find("duster").transform.position.y < 1.1292444) && this.iswall1 == false)) {
						// Entering any spot's zone hides that tool's indicator by setting its
						// alpha to 0.
						GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						// The sound is started only if it is not already playing, so staying in
						// the zone keeps one clip running instead of restarting it every frame.
						if(GameObject.Find("sound_dusting").audio.isPlaying == false) {
							GameObject.Find("sound_dusting").audio.Play();
						}
						// The alpha falls by 0.008 per frame, for example 1 → 0.992 → 0.984. When
						// it reaches zero or below, the spot is latched as done and the spark
						// burst plays once.
						if((this.alpha_wall1 >= 0f)) {
							this.alpha_wall1 -= 0.008f;
							GameObject.Find("wall1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_wall1);
							if((this.alpha_wall1 <= 0f)) {
								GameObject.Find("sound_dusting").audio.Stop();
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								// Sorting order 100 draws the spark particles above sprites with
								// lower orders.
								GameObject.Find("spark_duster").renderer.sortingOrder = 100;
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
								this.iswall1 = true;
							}
						}
					}
				}
			}
		}
		// Wall2 zone for the duster: x from -2.192649 to -1.392649, y between 0.245347 and
		// 1.245347.
		if((GameObject.Find("duster").transform.position.x >= -2.192649)) {
			if((GameObject.Find("duster").transform.position.x <= -1.392649)) {
				if((GameObject.Find("duster").transform.position.y > 0.245347)) {
					if(((GameObject.Find("duster").transform.position.y < 1.245347) && this.iswall2 == false)) {
						GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						if(GameObject.Find("sound_dusting").audio.isPlaying == false) {
							GameObject.Find("sound_dusting").audio.Play();
						}
						if((this.alpha_wall2 >= 0f)) {
							this.alpha_wall2 -= 0.008f;
							GameObject.Find("wall2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_wall2);
							if((this.alpha_wall2 <= 0f)) {
								GameObject.Find("sound_dusting").audio.Stop();
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder = 100;
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
								this.iswall2 = true;
							}
						}
					}
				}
			}
		}
		// Mop stage done: show the duster's indicator, remove the mop's DragSpa, and send the mop
		// out to x -5.667412. The duster is sent in to x -3.18, the x each next tool is brought
		// to.
		if(((this.iswater1 && this.iswater2) && this.iswater == false)) {
			GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			this.sparkles();
			Object.Destroy(GameObject.Find("mop").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", -5.667412, "speed", 5f));
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x", -3.18, "speed", 5f));
			this.iswater = true;
		}
		// Water1 zone for the mop: x from -0.38521787 to 0.41478213, y between -1.4572272 and
		// -0.4572272.
		if((GameObject.Find("mop").transform.position.x >= -0.38521787)) {
			if((GameObject.Find("mop").transform.position.x <= 0.41478213)) {
				if((GameObject.Find("mop").transform.position.y > -1.4572272)) {
					if(((GameObject.Find("mop").transform.position.y < -0.4572272) && this.iswater1 == false)) {
						GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						if(GameObject.Find("sound_mop").audio.isPlaying == false) {
							GameObject.Find("sound_mop").audio.Play();
						}
						if((this.alpha_water1 >= 0f)) {
							this.alpha_water1 -= 0.008f;
							GameObject.Find("water1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_water1);
							// Unlike the duster and broom, the mop branch starts the spark burst
							// before stopping the sound; both happen in the same frame.
							if((this.alpha_water1 <= 0f)) {
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>();
								GameObject.Find("spark_mop").renderer.sortingOrder = 100;
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>().Play();
								GameObject.Find("sound_mop").audio.Stop();
								this.iswater1 = true;
							}
						}
					}
				}
			}
		}
		// Water2 zone for the mop: x from 2.67215 to 3.47215, y between -1.4378768 and -0.4378768.
		if((GameObject.Find("mop").transform.position.x >= 2.67215)) {
			if((GameObject.Find("mop").transform.position.x <= 3.47215)) {
				if((GameObject.Find("mop").transform.position.y > -1.4378768)) {
					if(((GameObject.Find("mop").transform.position.y < -0.4378768) && this.iswater2 == false)) {
						GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						if(GameObject.Find("sound_mop").audio.isPlaying == false) {
							GameObject.Find("sound_mop").audio.Play();
						}
						if((this.alpha_water2 >= 0f)) {
							this.alpha_water2 -= 0.008f;
							GameObject.Find("water2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_water2);
							if((this.alpha_water2 <= 0f)) {
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>();
								GameObject.Find("spark_mop").renderer.sortingOrder = 100;
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>().Play();
								GameObject.Find("sound_mop").audio.Stop();
								this.iswater2 = true;
							}
						}
					}
				}
			}
		}
		// Broom stage done: show the mop's indicator, remove the broom's DragSpa, send the broom
		// out, and bring the mop in to x -3.18.
		if((this.isdirt1 && this.isdirt2) && this.isdirt == false) {
			GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			this.sparkles();
			Object.Destroy(GameObject.Find("broom").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", -5.667412, "speed", 5f));
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", -3.18, "speed", 5f));
			// This latch keeps the block from repeating on every frame.
			this.isdirt = true;
		}
		// Dirt1 zone for the broom: x from -1.2936474 to -0.4936474, y between -1.207808 and
		// -0.207808.
		if((GameObject.Find("broom").transform.position.x >= -1.2936474)) {
			if((GameObject.Find("broom").transform.position.x <= -0.4936474)) {
				if((GameObject.Find("broom").transform.position.y > -1.207808)) {
					if(((GameObject.Find("broom").transform.position.y < -0.207808) && this.isdirt1 == false)) {
						GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						if(GameObject.Find("sound_brush").audio.isPlaying == false) {
							GameObject.Find("sound_brush").audio.Play();
						}
						if((this.alpha_dirt1 >= 0f)) {
							this.alpha_dirt1 -= 0.008f;
							// Both dirt zones lower the same footprints alpha, so sweeping either
							// patch fades the footprints.
							this.alpha_foot -= 0.008f;
							GameObject.Find("footprints").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_foot);
							GameObject.Find("dirt1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_dirt1);
							if((this.alpha_dirt1 <= 0f)) {
								GameObject.Find("sound_brush").audio.Stop();
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>();
								GameObject.Find("spark_broom").renderer.sortingOrder = 100;
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>().Play();
								this.isdirt1 = true;
							}
						}
					}
				}
			}
		}
		// Dirt2 zone for the broom: x from 0.68589 to 1.48589, y between -1.2651312 and
		// -0.2651312.
		if((GameObject.Find("broom").transform.position.x >= 0.68589)) {
			if((GameObject.Find("broom").transform.position.x <= 1.48589)) {
				if((GameObject.Find("broom").transform.position.y > -1.2651312)) {
					if(((GameObject.Find("broom").transform.position.y < -0.2651312) && this.isdirt2 == false)) {
						GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
						if(GameObject.Find("sound_brush").audio.isPlaying == false) {
							GameObject.Find("sound_brush").audio.Play();
						}
						if((this.alpha_dirt2 >= 0f)) {
							this.alpha_dirt2 -= 0.008f;
							this.alpha_foot -= 0.008f;
							GameObject.Find("footprints").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_foot);
							GameObject.Find("dirt2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, this.alpha_dirt2);
							if((this.alpha_dirt2 <= 0f)) {
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>();
								GameObject.Find("spark_broom").renderer.sortingOrder = 100;
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>().Play();
								GameObject.Find("sound_brush").audio.Stop();
								this.isdirt2 = true;
							}
						}
					}
				}
			}
		}
		// Bin stage done when all ten pieces are latched: show the broom's indicator, move the
		// score display to y -0.81, and slide the bin out to x -6.08. All ten pieces are made
		// transparent and the broom is brought in to x -3.18.
		if((((((((((this.isbin1 && this.isbin2) && this.isbin3) && this.isbin4) && this.isbin5) && this.isbin6) && this.isbin7) && this.isbin8) && this.isbin9) && this.isbin10) && this.isbin == false) {
			GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			iTween.MoveTo(GameObject.Find("score"), iTween.Hash("y", -0.81, "speed", 5f));
			// This latch makes the hand-off run only once, also while the last piece still falls
			// through the bin's zone.
			this.isbin = true;
			iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x", -6.08, "speed", 5f));
			GameObject.Find("bin1").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin2").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin3").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin4").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin5").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin6").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin7").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin8").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin9").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("bin10").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", -3.18, "speed", 5f));
		}
		// Bin zone: x from -3.119834 to -2.919834 (0.2 wide), y between -1.2826823 and -0.2826823.
		// Bins 5 through 9 use a taller band, up to y 0.1173177.
		if((GameObject.Find("bin1").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin1").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin1").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin1").transform.position.y < -0.2826823) && this.isbin1 == false)) {
						// Accepting a piece plays the tap sound and spark, removes its DragSpa,
						// punches its scale, and drops it to y -1.93554. That is below the zone's
						// lower edge, so the piece falls out of the zone, and the latch set at the
						// end keeps it from counting again on the way down.
						this.bin();
						Object.Destroy(GameObject.Find("bin1").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin1"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin1"), iTween.Hash("y", -1.93554, "speed", 5f));
						// For example, the third accepted piece takes the count from 8 to 7, and
						// the shared counter text then shows "7".
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin1 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin2").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin2").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin2").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin2").transform.position.y < -0.2826823) && this.isbin2 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin2").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin2"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin2"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin2 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin3").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin3").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin3").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin3").transform.position.y < -0.2826823) && this.isbin3 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin3").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin3"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin3"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin3 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin4").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin4").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin4").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin4").transform.position.y < -0.2826823) && this.isbin4 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin4").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin4"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin4"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin4 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin5").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin5").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin5").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin5").transform.position.y < 0.1173177) && this.isbin5 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin5").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin5"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin5"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin5 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin6").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin6").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin6").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin6").transform.position.y < 0.1173177) && this.isbin6 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin6").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin6"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin6"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin6 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin7").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin7").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin7").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin7").transform.position.y < 0.1173177) && this.isbin7 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin7").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin7"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin7"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin7 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin8").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin8").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin8").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin8").transform.position.y < 0.1173177) && this.isbin8 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin8").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin8"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin8"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin8 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin9").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin9").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin9").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin9").transform.position.y < 0.1173177) && this.isbin9 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin9").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin9"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin9"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin9 = true;
					}
				}
			}
		}
		if((GameObject.Find("bin10").transform.position.x >= -3.119834)) {
			if((GameObject.Find("bin10").transform.position.x <= -2.919834)) {
				if((GameObject.Find("bin10").transform.position.y > -1.2826823)) {
					if(((GameObject.Find("bin10").transform.position.y < -0.2826823) && this.isbin10 == false)) {
						this.bin();
						Object.Destroy(GameObject.Find("bin10").GetComponent<DragSpa>());
						iTween.PunchScale(GameObject.Find("bin10"), iTween.Hash("x", 1, "y", 1));
						iTween.MoveTo(GameObject.Find("bin10"), iTween.Hash("y", -1.93554, "speed", 5f));
						this.things_bin = this.things_bin - 1;
						GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
						this.isbin10 = true;
					}
				}
			}
		}
		// Tap stage done: bring the bin in to x -3.18 and switch the counter text to things_bin.
		// The bin latches are cleared so no piece counts as already binned, and each piece gets a
		// fresh DragSpa.
		if((this.things_tap == 0)) {
			iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x", -3.18, "speed", 5f));
			GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_bin;
			this.isbin1 = false;
			this.isbin2 = false;
			this.isbin3 = false;
			this.isbin4 = false;
			this.isbin5 = false;
			this.isbin6 = false;
			this.isbin7 = false;
			this.isbin8 = false;
			this.isbin9 = false;
			this.isbin10 = false;
			GameObject.Find("bin1").AddComponent<DragSpa>();
			GameObject.Find("bin2").AddComponent<DragSpa>();
			GameObject.Find("bin3").AddComponent<DragSpa>();
			GameObject.Find("bin4").AddComponent<DragSpa>();
			GameObject.Find("bin5").AddComponent<DragSpa>();
			GameObject.Find("bin6").AddComponent<DragSpa>();
			GameObject.Find("bin7").AddComponent<DragSpa>();
			GameObject.Find("bin8").AddComponent<DragSpa>();
			GameObject.Find("bin9").AddComponent<DragSpa>();
			GameObject.Find("bin10").AddComponent<DragSpa>();
			// Setting the count to 100 moves it off zero, so this block runs only on the frame the
			// last tap lands. No tap handler can lower it again, because each target has already
			// lost its collider.
			this.things_tap = 100;
		}
	}
	/// <summary>
	/// Tap handler for chair1, following the pattern shared by every chair, lamp, frame and
	/// chandlier handler. It hides the tap indicator, rotates the object upright to z 0 over 0.1 s,
	/// punches its scale, and plays the sparkle sound and the object's own spark. It then lowers
	/// things_tap by one and shows the new value. Removing the tk2dButton and BoxCollider takes the
	/// object out of further collider hits, so its count drops only once.
	/// </summary>
	private void chair1() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair1"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("chair1"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chair1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_chair1").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chair1").renderer.sortingOrder = 100;
		GameObject.Find("spark_chair1").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void chair2() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair2"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("chair2"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chair2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair2").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_chair2").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chair2").renderer.sortingOrder = 100;
		GameObject.Find("spark_chair2").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void chair3() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair3"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("chair3"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chair3").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair3").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_chair3").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chair3").renderer.sortingOrder = 100;
		GameObject.Find("spark_chair3").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void chair4() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("chair4"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("chair4"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chair4").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair4").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_chair4").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chair4").renderer.sortingOrder = 100;
		GameObject.Find("spark_chair4").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void lamp1() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("lamp1"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("lamp1"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("lamp1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("lamp1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_lamp1").GetComponent<ParticleSystem>();
		GameObject.Find("spark_lamp1").renderer.sortingOrder = 100;
		GameObject.Find("spark_lamp1").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void lamp2() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("lamp2"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("lamp2"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("lamp2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("lamp2").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_lamp2").GetComponent<ParticleSystem>();
		GameObject.Find("spark_lamp2").renderer.sortingOrder = 100;
		GameObject.Find("spark_lamp2").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	/// <summary>
	/// Same pattern as the chair handlers, but the cups have no spark burst; only the sparkle sound
	/// plays, and it plays first.
	/// </summary>
	private void cup1() {
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("cup1"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("cup1"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("cup1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("cup1").GetComponent<BoxCollider>());
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void cup2() {
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("cup2"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("cup2"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("cup2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("cup2").GetComponent<BoxCollider>());
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void frame1() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("frame1"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("frame1"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("frame1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_frame1").GetComponent<ParticleSystem>();
		GameObject.Find("spark_frame1").renderer.sortingOrder = 100;
		GameObject.Find("spark_frame1").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void frame2() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("frame2"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("frame2"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("frame2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame2").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_frame2").GetComponent<ParticleSystem>();
		GameObject.Find("spark_frame2").renderer.sortingOrder = 100;
		GameObject.Find("spark_frame2").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void frame3() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("frame3"), iTween.Hash("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale(GameObject.Find("frame3"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("frame3").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame3").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_frame3").GetComponent<ParticleSystem>();
		GameObject.Find("spark_frame3").renderer.sortingOrder = 100;
		GameObject.Find("spark_frame3").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	/// <summary>
	/// Instead of rotating upright, the chandlier swaps its sprite for the frame named
	/// Dinning_Screen_Setting7_7 in its own sprite collection, then follows the usual count-down
	/// steps.
	/// </summary>
	private void chandlier1() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("chandlier1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chandlier1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Dinning_Screen_Setting7_7"));
		iTween.PunchScale(GameObject.Find("chandlier1"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chandlier1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chandlier1").GetComponent<BoxCollider>());
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("spark_chandlier1").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chandlier1").renderer.sortingOrder = 100;
		GameObject.Find("spark_chandlier1").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	private void chandlier2() {
		GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("chandlier2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chandlier2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Dinning_Screen_Setting7_7"));
		iTween.PunchScale(GameObject.Find("chandlier2"), iTween.Hash("x", 1, "y", 1));
		Object.Destroy(GameObject.Find("chandlier2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chandlier2").GetComponent<BoxCollider>());
		GameObject.Find("spark_chandlier2").GetComponent<ParticleSystem>();
		GameObject.Find("spark_chandlier2").renderer.sortingOrder = 100;
		GameObject.Find("spark_chandlier2").GetComponent<ParticleSystem>().Play();
		this.things_tap = this.things_tap - 1;
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text = string.Empty + this.things_tap;
	}
	/// <summary>
	/// Feedback shared by all ten bin pieces: the tap sound plus one burst from the single
	/// spark_bin emitter at the bin.
	/// </summary>
	private void bin() {
		GameObject.Find("sound_tap").audio.Play();
		GameObject.Find("spark_bin").GetComponent<ParticleSystem>();
		GameObject.Find("spark_bin").renderer.sortingOrder = 100;
		GameObject.Find("spark_bin").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Stage-complete feedback used by the three tool hand-offs: the sparkle sound and the
	/// full-scene sparkles particle burst.
	/// </summary>
	private void sparkles() {
		GameObject.Find("sound_sparkles").audio.Play();
		GameObject.Find("sparkles").GetComponent<ParticleSystem>();
		GameObject.Find("sparkles").renderer.sortingOrder = 100;
		GameObject.Find("sparkles").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Ends the scene's interaction: removes DragSpa from every bin piece and tk2dButton from every
	/// tap target, plays sparkles and the button sound, and slides the frame in. It moves the move
	/// object, btns and fb_btns away.
	/// </summary>
	private void next() {
		Object.Destroy(GameObject.Find("bin1").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin2").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin3").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin4").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin5").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin6").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin7").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin8").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin9").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("bin10").GetComponent<DragSpa>());
		Object.Destroy(GameObject.Find("chair1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair3").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chair4").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("lamp1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("lamp2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("cup1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("cup2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame2").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("frame3").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chandlier1").GetComponent<tk2dButton>());
		Object.Destroy(GameObject.Find("chandlier2").GetComponent<tk2dButton>());
		this.playfinalSparkles();
		GameObject.Find("btnpress").audio.Play();
		iTween.MoveTo(GameObject.Find("frame"), iTween.Hash("x", 0.58f, "speed", 8f, "time", 0.5f));
		// This 0.1 s tween calls OnfinalComplete on this component's GameObject when it finishes,
		// so the ad check runs right after the content moves away.
		iTween.MoveTo(GameObject.Find("move"), iTween.Hash("y", -8f, "time", 0.1f, "easeType", iTween.EaseType.linear, "oncomplete", "OnfinalComplete", "oncompletetarget", this.transform.gameObject));
		iTween.MoveTo(GameObject.Find("btns"), iTween.Hash("y", -8f, "time", 0.5f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("fb_btns"), iTween.Hash("x", -4.9, "speed", 5f));
	}
	/// <summary>
	/// Hides the main buttons through the GameManager reference set in Start and slides the
	/// screenshot panel on screen to x -0.03; cross reverses both steps.
	/// </summary>
	private void hint() {
		GameManager.Instance.btns.SetActive(false);
		GameObject.Find("btnpress").audio.Play();
		iTween.MoveTo(GameObject.Find("screenshot"), iTween.Hash("x", -0.03, "speed", 5f));
	}
	private void cross() {
		GameManager.Instance.btns.SetActive(true);
		GameObject.Find("btnpress").audio.Play();
		// x 10.003 moves the screenshot panel back out of view, the reverse of hint's slide.
		iTween.MoveTo(GameObject.Find("screenshot"), iTween.Hash("x", 10.003, "speed", 5f));
	}
	/// <summary>
	/// Coroutine flash: plays the camera sound and shows the white overlay fully opaque for 0.5 s.
	/// The capture call comes only after the overlay is transparent again.
	/// </summary>
	private System.Collections.IEnumerator White() {
		GameObject.Find("camera").audio.Play();
		GameObject.Find("white").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("white").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		FSCMainScript.Instance.CaptureButtonUp();
	}
	/// <summary>
	/// Shows the ad only when the stored ADS_LOCKED flag is true; the second argument makes a
	/// missing key count as true.
	/// </summary>
	private void OnfinalComplete() {
		if(PlayerPrefsX.GetBool("ADS_LOCKED", true)) {
			AdsController.ShowChartboostManually();
		}
	}
	private void OndialogComplete() {
		GameManager.Instance.btns.SetActive(true);
	}
	/// <summary>
	/// Loads scene index 3 after the button sound. Unlike home(), it keeps the in_game_sound
	/// object.
	/// </summary>
	private void restore() {
		GameObject.Find("btnpress").audio.Play();
		Application.LoadLevel(3);
	}
	/// <summary>
	/// Destroying in_game_sound before loading scene 0 stops the scene music from carrying over;
	/// the Android back key in Update takes the same steps.
	/// </summary>
	private void home() {
		GameObject.Find("btnpress").audio.Play();
		Object.Destroy(GameObject.Find("in_game_sound"));
		Application.LoadLevel(0);
	}
	/// <summary>
	/// Only the sound is played here; the particle burst is separate, in sparkles().
	/// </summary>
	private void playfinalSparkles() {
		GameObject.Find("sound_sparkles").audio.Play();
	}
}
