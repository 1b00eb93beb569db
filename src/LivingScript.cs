/*
 * Runs a living-room cleaning level as a chain of stages that Update checks every frame. Tapping
 * the twelve tap objects counts things_tap down from 12. At zero, bin_outer moves in and the
 * sixteen bin pieces become draggable; each piece's first drop into the bin zone counts things_bin
 * down. When all bin latches are set, the broom moves in. Clearing both dirt patches swaps the
 * broom for the mop, clearing both water patches swaps the mop for the duster, and clearing all
 * six wall patches shows the stars and the next button. All progress lives in this class's
 * counters, per-patch flags, alpha values and once-only latches, and every scene object is found
 * by name with GameObject.Find, so renaming a scene object breaks the step that looks it up.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// State lives in plain instance fields set up in Start, and nothing here saves it, so it lasts
/// only as long as this component.
/// </summary>
public class LivingScript : MonoBehaviour {		
	/// <summary>
	/// Tap objects still to be tapped: 12 in Start and one less per tap handler. When it reaches 0
	/// it is set to 100 so that the bin-setup block in Update runs only once.
	/// </summary>
	int things_tap; 
	/// <summary>
	/// Bin pieces still to drop, 16 in Start. Each piece's first landing in the bin zone subtracts
	/// one, and the new value is shown in the things_tap text mesh.
	/// </summary>
	int things_bin;
	
	/// <summary>
	/// Per-piece latches, each set when that piece first lands in the bin zone so it is counted
	/// once. All sixteen true, with isbin still false, triggers the bin completion block.
	/// </summary>
	bool isbin1;
	bool isbin2;
	bool isbin3;
	bool isbin4;
	bool isbin5;
	bool isbin6;
	bool isbin7;
	bool isbin8;
	bool isbin9;
	bool isbin10;
	bool isbin11;
	bool isbin12;
	bool isbin13;
	bool isbin14;
	bool isbin15;
	bool isbin16;
	
	/// <summary>
	/// Set when dirt1 or dirt2 has faded to alpha 0 under the broom; both true triggers the
	/// handover from broom to mop.
	/// </summary>
	bool isdirt1;
	bool isdirt2;
	
	/// <summary>
	/// Set when water1 or water2 has faded out under the mop; both true triggers the handover from
	/// mop to duster.
	/// </summary>
	bool iswater1;
	bool iswater2;
	
	/// <summary>
	/// Set when each wall patch has faded out under the duster; all six true triggers the final
	/// wall block.
	/// </summary>
	bool iswall1;
	bool iswall2;
	bool iswall3;
	bool iswall4;
	bool iswall5;
	bool iswall6; 
	
	/// <summary>
	/// Current alpha of each patch sprite. It starts at 1 and drops by 0.008 per frame while its
	/// tool is inside the patch's zone, and the value is written into the sprite colour each frame
	/// so the patch visibly fades.
	/// </summary>
	float alpha_dirt1;
	float alpha_dirt2;
	
	float alpha_water1;
	float alpha_water2;
	
	float alpha_wall1;
	float alpha_wall2;
	float alpha_wall3;
	float alpha_wall4;
	float alpha_wall5;
	float alpha_wall6;
	
	float alpha_foot;
	
	/// <summary>
	/// Once-only latches for the wall, water, bin and broom completion blocks. Without them, the sparkles, the
	/// DragSpa removal and the slide-out tweens would repeat every frame once all patches are done.
	/// </summary>
	bool iswall;
	bool iswater;
	bool isbin;
	bool isdirt;
	// Use this for initialization
	void Start () {
		// Twelve matches the number of tap handlers below (cushion1 to cushion6, telephone, lamp,
		// vase, table, chandlier1, chandlier2), so the bin stage starts only after each of them
		// has fired once.
		things_tap = 12;
		things_bin = 16;
		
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
		isbin13 = false;
		isbin14 = false;
		isbin15 = false;
		isbin16 = false;
		
		isdirt1 = false;
		isdirt2 = false;
		
		iswater1 = false;
		iswater2 = false;
		
		iswall1 = false;
		iswall2 = false;
		iswall3 = false;
		iswall4 = false;
		iswall5 = false;
		iswall6 = false;
		
		
		alpha_dirt1 = 1;
		alpha_dirt2 = 1;
		
		alpha_water1 = 1;
		alpha_water2 = 1;
		
		alpha_wall1 = 1;
		alpha_wall2 = 1;
		alpha_wall3 = 1;
		alpha_wall4 = 1;
		alpha_wall5 = 1;
		alpha_wall6 = 1;
		
		// isbin and isdirt are not assigned here. As fields they start false, which is the value
		// their completion checks need.
		iswall = false;
		iswater = false;
		
		alpha_foot = 1;

		// The counter text first shows the tap count, 12. Update later reuses the same text mesh
		// for the bin count.
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
		// Pulses the four hint indicators. Update hides each one (alpha 0) when its tool starts
		// working and makes the next tool's indicator visible at each stage change.
		Utils.ZoomInOutModifier (GameObject.Find ("indicator"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_broom"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_duster"), 0.5f, 1.1f, 1.1f, 1.1f);
		Utils.ZoomInOutModifier (GameObject.Find ("indicator_mop"), 0.5f, 1.1f, 1.1f, 1.1f);
		// Swings the four menu buttons around z with a ping-pong loop, so they keep moving for the
		// rest of the scene.
		iTween.RotateTo (GameObject.Find ("btn_home"), iTween.Hash ("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo (GameObject.Find ("btn_fb"), iTween.Hash ("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo (GameObject.Find ("btn_restore"), iTween.Hash ("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		iTween.RotateTo (GameObject.Find ("btn_capture"), iTween.Hash ("z", 10, "speed", 35f, "time", 2f, "loopType", iTween.LoopType.pingPong));
		// Cached for hint, cross and OndialogComplete, which toggle this group, so they only work
		// once Start has run.
		GameManager.Instance.btns = GameObject.Find ("btns");
	}
	
	// Update is called once per frame
	void Update () {
		#region Android Back Key Press
		// On Android the back key leaves the level: the in-game music object is destroyed before
		// scene 0 loads. Input.GetKey reports true on every frame the key is held, not just the
		// first.
		if (Application.platform == RuntimePlatform.Android) {
			if (Input.GetKey (KeyCode.Escape)) {
				Destroy(GameObject.Find("in_game_sound"));
				Application.LoadLevel (0);
			}
		}
		#endregion
		
		// Wall completion, the last stage. It sits above the zone checks, so it fires on the frame
		// after the sixth patch latches. The iswall latch keeps the sparkles, the DragSpa removal
		// and the move-out from repeating.
		if (iswall1 == true && iswall2 == true && iswall3 == true && iswall4 == true && iswall5 == true && iswall6 == true && iswall == false) {
			GameObject.Find ("sound_dusting").audio.Stop ();
			Utils.ZoomInOutModifier (GameObject.Find ("nxtbtn"), 0.5f, 1.1f, 1.1f, 1.1f);
			sparkles ();
			// The DragSpa is removed before the MoveTo, so the player can't drag the duster while
			// it travels to x -5.667412.
			Destroy (GameObject.Find ("duster").GetComponent<DragSpa> ());
			iTween.MoveTo (GameObject.Find ("duster"), iTween.Hash ("x", -5.667412, "speed", 5f));
			// Once the latch is set, all six star sprites get full alpha at once.
			iswall = true;
			
			((GameObject.Find ("stars1").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			((GameObject.Find ("stars2").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			((GameObject.Find ("stars3").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			((GameObject.Find ("stars4").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			((GameObject.Find ("stars5").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			((GameObject.Find ("stars6").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
		}
		
		// Wall 6 zone: the duster must be in x (2.545628, 3.345628] and y (0.2953634, 1.2953634),
		// a 0.8 by 1.0 box. The nested ifs act as one AND, and each wall block below has the same
		// shape with its own box, sprite and flag.
		if (GameObject.Find ("duster").transform.position.x > 2.545628) {
			if (GameObject.Find ("duster").transform.position.x <= 3.345628) {
				if (GameObject.Find ("duster").transform.position.y > 0.2953634) {
					if (GameObject.Find ("duster").transform.position.y < 1.2953634) {
						// Once this patch has latched, the block is skipped, so the duster can
						// rest over a finished patch without restarting the sound or the fade.
						if (iswall6 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							// The loop plays only if it isn't already playing; otherwise it would
							// restart from the beginning on every frame the duster stays in the
							// zone.
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							// Fade step. From 1, the alpha reaches 0 after about 125 frames inside
							// the zone (1 / 0.008), roughly two seconds at 60 fps. Leaving the
							// zone only pauses the fade, because the value is kept in the field.
							// The check on the result below ends the patch.
							if (alpha_wall6 >= 0f) {
								alpha_wall6 -= 0.008f;
								((GameObject.Find ("wall6").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall6);
								// At or below zero the patch is done: the duster sparks play, the
								// dusting sound stops, and iswall6 latches so this zone's fade
								// never runs again.
								if (alpha_wall6 <= 0f) {
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									// Sorting order 100 draws the particles in front of renderers
									// with a lower order in the same sorting layer.
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									GameObject.Find ("sound_dusting").audio.Stop ();
									iswall6 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Wall 5 zone: x (0.869285, 1.669285] and y (0.64847, 1.64847). Same steps as wall 6.
		if (GameObject.Find ("duster").transform.position.x > 0.869285) {
			if (GameObject.Find ("duster").transform.position.x <= 1.669285) {
				if (GameObject.Find ("duster").transform.position.y > 0.64847) {
					if (GameObject.Find ("duster").transform.position.y < 1.64847) {
						if (iswall5 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							if (alpha_wall5 >= 0f) {
								alpha_wall5 -= 0.008f;
								((GameObject.Find ("wall5").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall5);
								if (alpha_wall5 <= 0f) {
									GameObject.Find ("sound_dusting").audio.Stop ();
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									iswall5 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Wall 4 zone: x [-1.2348961, -0.4348961] and y (-1.2686949, -0.2686949). This block and
		// the wall blocks after it use an inclusive lower x bound, while walls 6 and 5 use a
		// strict one.
		if (GameObject.Find ("duster").transform.position.x >= -1.2348961) {
			if (GameObject.Find ("duster").transform.position.x <= -0.4348961) {
				if (GameObject.Find ("duster").transform.position.y > -1.2686949) {
					if (GameObject.Find ("duster").transform.position.y < -0.2686949) {
						if (iswall4 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							if (alpha_wall4 >= 0f) {
								alpha_wall4 -= 0.008f;
								((GameObject.Find ("wall4").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall4);
								if (alpha_wall4 <= 0f) {
									GameObject.Find ("sound_dusting").audio.Stop ();
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									iswall4 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Wall 3 zone: x [-1.881904, -1.081904] and y (0.699286, 1.699286).
		if (GameObject.Find ("duster").transform.position.x >= -1.881904) {
			if (GameObject.Find ("duster").transform.position.x <= -1.081904) {
				if (GameObject.Find ("duster").transform.position.y > 0.699286) {
					if (GameObject.Find ("duster").transform.position.y < 1.699286) {
						if (iswall3 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							if (alpha_wall3 >= 0f) {
								alpha_wall3 -= 0.008f;
								((GameObject.Find ("wall3").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall3);
								if (alpha_wall3 <= 0f) {
									GameObject.Find ("sound_dusting").audio.Stop ();
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									iswall3 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Wall 1 zone: x [-0.2913436, 0.5086564] and y (0.604931, 1.604931).
		if (GameObject.Find ("duster").transform.position.x >= -0.2913436) {
			if (GameObject.Find ("duster").transform.position.x <= 0.5086564) {
				if (GameObject.Find ("duster").transform.position.y > 0.604931) {
					if (GameObject.Find ("duster").transform.position.y < 1.604931) {
						if (iswall1 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							if (alpha_wall1 >= 0f) {
								alpha_wall1 -= 0.008f;
								((GameObject.Find ("wall1").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall1);
								if (alpha_wall1 <= 0f) {
									GameObject.Find ("sound_dusting").audio.Stop ();
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									iswall1 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Wall 2 zone: x [-3.079665, -2.279665] and y (0.244372, 1.244372). The last wall to
		// latch, in any order, lets the completion block at the top fire on the next frame.
		if (GameObject.Find ("duster").transform.position.x >= -3.079665) {
			if (GameObject.Find ("duster").transform.position.x <= -2.279665) {
				if (GameObject.Find ("duster").transform.position.y > 0.244372) {
					if (GameObject.Find ("duster").transform.position.y < 1.244372) {
						if (iswall2 == false) {
							((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_dusting").audio.isPlaying == false) {
								GameObject.Find ("sound_dusting").audio.Play ();
							}
							if (alpha_wall2 >= 0f) {
								alpha_wall2 -= 0.008f;
								((GameObject.Find ("wall2").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_wall2);
								if (alpha_wall2 <= 0f) {
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_duster").renderer.sortingOrder = 100;
									GameObject.Find ("spark_duster").GetComponent<ParticleSystem> ().Play ();
									GameObject.Find ("sound_dusting").audio.Stop ();
									iswall2 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Water completion: makes the duster's indicator visible, moves the mop out to x -5.667412
		// and the duster in to x -3.18, which hands the wall stage to the duster. The iswater
		// latch keeps it to one run.
		if (iswater1 == true && iswater2 == true && iswater == false) {
			((GameObject.Find ("indicator_duster").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			sparkles ();
			Destroy (GameObject.Find ("mop").GetComponent<DragSpa> ());
			iTween.MoveTo (GameObject.Find ("mop"), iTween.Hash ("x", -5.667412, "speed", 5f));
			iTween.MoveTo (GameObject.Find ("duster"), iTween.Hash ("x", -3.18, "speed", 5f));
			iswater = true;
		}		
		
		// Water 1 zone for the mop: x [1.04363, 1.84363] and y (-1.0862729, -0.0862729). Same
		// fade-and-latch steps as the wall zones, using the mop's sound, sparks and indicator.
		if (GameObject.Find ("mop").transform.position.x >= 1.04363) {
			if (GameObject.Find ("mop").transform.position.x <= 1.84363) {
				if (GameObject.Find ("mop").transform.position.y > -1.0862729) {
					if (GameObject.Find ("mop").transform.position.y < -0.0862729) {
						if (iswater1 == false) {
							((GameObject.Find ("indicator_mop").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_mop").audio.isPlaying == false) {
								GameObject.Find ("sound_mop").audio.Play ();
							}
							if (alpha_water1 >= 0f) {
								alpha_water1 -= 0.008f;
								((GameObject.Find ("water1").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_water1);
								if (alpha_water1 <= 0f) {
									GameObject.Find ("sound_mop").audio.Stop ();
									GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_mop").renderer.sortingOrder = 100;
									GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ().Play ();
									iswater1 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Water 2 zone: x [3.014684, 3.814684] and y (-0.8459004, 0.1540996).
		if (GameObject.Find ("mop").transform.position.x >= 3.014684) {
			if (GameObject.Find ("mop").transform.position.x <= 3.814684) {
				if (GameObject.Find ("mop").transform.position.y > -0.8459004) {
					if (GameObject.Find ("mop").transform.position.y < 0.1540996) {
						if (iswater2 == false) {
							((GameObject.Find ("indicator_mop").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_mop").audio.isPlaying == false) {
								GameObject.Find ("sound_mop").audio.Play ();
							}
							if (alpha_water2 >= 0f) {
								alpha_water2 -= 0.008f;
								((GameObject.Find ("water2").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_water2);
								if (alpha_water2 <= 0f) {
									GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_mop").renderer.sortingOrder = 100;
									GameObject.Find ("spark_mop").GetComponent<ParticleSystem> ().Play ();
									GameObject.Find ("sound_mop").audio.Stop ();
									iswater2 = true;
								}
							}
						}
					}
				}
			}
		}
		
		// Dirt completion: makes indicator_mop visible again, removes the broom's DragSpa, moves
		// the broom out to x -5.667412 and the mop in to x -3.18. The isdirt latch keeps it to one
		// run.
		if (isdirt1 == true && isdirt2 == true && isdirt == false) {
			((GameObject.Find ("indicator_mop").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			sparkles ();
			Destroy (GameObject.Find ("broom").GetComponent<DragSpa> ());
			iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", -5.667412, "speed", 5f));
			iTween.MoveTo (GameObject.Find ("mop"), iTween.Hash ("x", -3.18, "speed", 5f));
			isdirt = true;
		}
		
		// Dirt 1 zone for the broom: x [-2.288053, -1.488053] and y (-0.7006161, 0.2993839). Same
		// 0.008-per-frame fade as the other patches, with the brush sound.
		if (GameObject.Find ("broom").transform.position.x >= -2.288053) {
			if (GameObject.Find ("broom").transform.position.x <= -1.488053) {
				if (GameObject.Find ("broom").transform.position.y > -0.7006161) {
					if (GameObject.Find ("broom").transform.position.y < 0.2993839) {
						if (isdirt1 == false) {
							((GameObject.Find ("indicator_broom").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_brush").audio.isPlaying == false) {
								GameObject.Find ("sound_brush").audio.Play ();
							}
					
							if (alpha_dirt1 >= 0f) {
								alpha_dirt1 -= 0.008f;
								((GameObject.Find ("dirt1").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_dirt1);
								if (alpha_dirt1 <= 0f) {
									GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_broom").renderer.sortingOrder = 100;
									GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ().Play ();
									GameObject.Find ("sound_brush").audio.Stop ();
									isdirt1 = true;
								}
							}
						}
					}
				}
			}
		}
				
		// Dirt 2 zone: x [0.622092, 1.422092] and y (-1.4705647, -0.4705647).
		if (GameObject.Find ("broom").transform.position.x >= 0.622092) {
			if (GameObject.Find ("broom").transform.position.x <= 1.422092) {
				if (GameObject.Find ("broom").transform.position.y > -1.4705647) {
					if (GameObject.Find ("broom").transform.position.y < -0.4705647) {
						if (isdirt2 == false) {
							((GameObject.Find ("indicator_broom").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
							if (GameObject.Find ("sound_brush").audio.isPlaying == false) {
								GameObject.Find ("sound_brush").audio.Play ();
							}
							if (alpha_dirt2 >= 0f) {
								alpha_dirt2 -= 0.008f;
								((GameObject.Find ("dirt2").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, alpha_dirt2);
								if (alpha_dirt2 <= 0f) {
									GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ();
									GameObject.Find ("spark_broom").renderer.sortingOrder = 100;
									GameObject.Find ("spark_broom").GetComponent<ParticleSystem> ().Play ();
									isdirt2 = true;
									GameObject.Find ("sound_brush").audio.Stop ();
								}
							}
						}
					}
				}
			}
		}
		
		// Bin drop zone shared by all sixteen pieces: x [-3.119834, -2.919834], a strip 0.2 wide,
		// and y (-1.2826823, -0.2826823). The checks run in the order 14, 15, 16, then 1 to 13. If
		// several pieces are in the zone in the same frame, each is counted.
		if (GameObject.Find ("bin14").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin14").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin14").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin14").transform.position.y < -0.2826823) {
						if (isbin14 == false) {
							// The feedback plays first. Then the piece's DragSpa is destroyed so
							// it can't be dragged again, its scale is punched, and it moves down
							// to y -1.93554.
							bin ();
							
							Destroy (GameObject.Find ("bin14").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin14"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin14"), iTween.Hash ("y", -1.93554, "speed", 5f));
							// Example: from 16, the first drop shows 15 in the things_tap text.
							// The isbin14 latch stops the piece from being counted again while it
							// passes through the zone on its way down.
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin14 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin15").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin15").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin15").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin15").transform.position.y < -0.2826823) {
						if (isbin15 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin15").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin15"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin15"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin15 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin16").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin16").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin16").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin16").transform.position.y < -0.2826823) {
						if (isbin16 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin16").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin16"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin16"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin16 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin1").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin1").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin1").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin1").transform.position.y < -0.2826823) {
						if (isbin1 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin1").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin1"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin1"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin1 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin2").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin2").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin2").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin2").transform.position.y < -0.2826823) {
						if (isbin2 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin2").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin2"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin2"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin2 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin3").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin3").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin3").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin3").transform.position.y < -0.2826823) {
						if (isbin3 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin3").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin3"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin3"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin3 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin4").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin4").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin4").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin4").transform.position.y < -0.2826823) {
						if (isbin4 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin4").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin4"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin4"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin4 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin5").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin5").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin5").transform.position.y > -1.2826823) {
					// Bins 5 to 9 use a taller zone: the upper y bound is 0.1173177 here, against
					// -0.2826823 for the other pieces.
					if (GameObject.Find ("bin5").transform.position.y < 0.1173177) {
						if (isbin5 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin5").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin5"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin5"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin5 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin6").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin6").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin6").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin6").transform.position.y < 0.1173177) {
						if (isbin6 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin6").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin6"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin6"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin6 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin7").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin7").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin7").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin7").transform.position.y < 0.1173177) {
						if (isbin7 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin7").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin7"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin7"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin7 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin8").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin8").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin8").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin8").transform.position.y < 0.1173177) {
						if (isbin8 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin8").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin8"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin8"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin8 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin9").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin9").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin9").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin9").transform.position.y < 0.1173177) {
						if (isbin9 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin9").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin9"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin9"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin9 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin10").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin10").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin10").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin10").transform.position.y < -0.2826823) {
						if (isbin10 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin10").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin10"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin10"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin10 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin11").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin11").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin11").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin11").transform.position.y < -0.2826823) {
						if (isbin11 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin11").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin11"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin11"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin11 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin12").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin12").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin12").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin12").transform.position.y < -0.2826823) {
						if (isbin12 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin12").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin12"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin12"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin12 = true;
						}
					}
				}
			}
		}
		
		if (GameObject.Find ("bin13").transform.position.x >= -3.119834) {
			if (GameObject.Find ("bin13").transform.position.x <= -2.919834) {
				if (GameObject.Find ("bin13").transform.position.y > -1.2826823) {
					if (GameObject.Find ("bin13").transform.position.y < -0.2826823) {
						if (isbin13 == false) {
							bin ();
							
							Destroy (GameObject.Find ("bin13").GetComponent<DragSpa> ());
							iTween.PunchScale (GameObject.Find ("bin13"), iTween.Hash ("x", 1, "y", 1));
							iTween.MoveTo (GameObject.Find ("bin13"), iTween.Hash ("y", -1.93554, "speed", 5f));
							things_bin -= 1;
							GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
							isbin13 = true;
						}
					}
				}
			}
		}
		
		
		// Bin setup, run once the twelfth tap brings the tap counter to zero. bin_outer moves to x
		// -3.18, the counter text switches to things_bin, and every bin piece gets a DragSpa so it
		// can be dragged.
		if (things_tap == 0) {
			iTween.MoveTo (GameObject.Find ("bin_outer"), iTween.Hash ("x", -3.18, "speed", 5f));
			GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_bin;
			// Only the latches of bin1 to bin10 are cleared here; bin11 to bin16 keep whatever
			// value they already had.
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
			
			GameObject.Find ("bin1").AddComponent<DragSpa> ();
			GameObject.Find ("bin2").AddComponent<DragSpa> ();
			GameObject.Find ("bin3").AddComponent<DragSpa> ();
			GameObject.Find ("bin4").AddComponent<DragSpa> ();
			GameObject.Find ("bin5").AddComponent<DragSpa> ();
			GameObject.Find ("bin6").AddComponent<DragSpa> ();
			GameObject.Find ("bin7").AddComponent<DragSpa> ();
			GameObject.Find ("bin8").AddComponent<DragSpa> ();
			GameObject.Find ("bin9").AddComponent<DragSpa> ();
			GameObject.Find ("bin10").AddComponent<DragSpa> ();
			GameObject.Find ("bin11").AddComponent<DragSpa> ();
			GameObject.Find ("bin12").AddComponent<DragSpa> ();
			GameObject.Find ("bin13").AddComponent<DragSpa> ();
			GameObject.Find ("bin14").AddComponent<DragSpa> ();
			GameObject.Find ("bin15").AddComponent<DragSpa> ();
			GameObject.Find ("bin16").AddComponent<DragSpa> ();
			// Moving the counter off zero stops this block from running again on the next frame.
			// By this point each tap handler has removed its own button, so nothing brings the
			// counter back down.
			things_tap = 100;
		}
		
		// Bin completion needs all sixteen piece latches and isbin still false. It makes the
		// broom's indicator visible and moves the score display to y -0.81.
		if (isbin1 == true && isbin2 == true && isbin3 == true && isbin4 == true && isbin5 == true && isbin6 == true && isbin7 == true && isbin8 == true && isbin9 == true && isbin10 == true && isbin11 == true && isbin12 == true && isbin13 == true && isbin14 == true && isbin15 == true && isbin16 == true && isbin == false) {
			((GameObject.Find ("indicator_broom").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);
			iTween.MoveTo (GameObject.Find ("score"), iTween.Hash ("y", -0.81, "speed", 5f));
			// Latches so the block runs only once, also while the last piece still falls through
			// the bin's zone.
			isbin = true;
			// bin_outer moves away to x -6.08, and every piece is hidden by setting its alpha to
			// 0. The broom then moves to x -3.18 to start the dirt stage.
			iTween.MoveTo (GameObject.Find ("bin_outer"), iTween.Hash ("x", -6.08, "speed", 5f));
			((GameObject.Find ("bin1").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin2").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin3").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin4").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin5").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin6").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin7").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin8").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin9").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin10").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin11").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin12").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin13").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin14").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin15").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			((GameObject.Find ("bin16").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
			iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", -3.18, "speed", 5f));
		}
	}

	/// <summary>
	/// Tap handler for cushion1. It hides the shared tap indicator, rotates the cushion to z 0 in
	/// 0.1 s, punches its scale and plays the general sparkles. Destroying its tk2dButton and
	/// BoxCollider stops it from being tapped again, so it lowers things_tap only once. Every tap
	/// handler below follows this pattern.
	/// </summary>
	void cushion1 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion1"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion1"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion1").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion1").GetComponent<BoxCollider> ());
		sparkles ();
		// Example: from 12, the first tap shows 11. The twelfth tap brings the counter to 0, and
		// Update turns that into the bin setup on its next frame.
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;	
	}
	
	/// <summary>
	/// Same steps as cushion1, applied to cushion2.
	/// </summary>
	void cushion2 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion2"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion2"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion2").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion2").GetComponent<BoxCollider> ());
		sparkles ();
		
		things_tap -= 1;
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;	
	}
	
	/// <summary>
	/// Same steps as cushion1, applied to cushion3.
	/// </summary>
	void cushion3 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion3"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion3"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion3").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion3").GetComponent<BoxCollider> ());
		sparkles ();
		
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same steps as cushion1, applied to cushion4.
	/// </summary>
	void cushion4 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion4"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion4"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion4").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion4").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same steps as cushion1, applied to cushion5.
	/// </summary>
	void cushion5 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion5"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion5"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion5").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion5").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same steps as cushion1, applied to cushion6.
	/// </summary>
	void cushion6 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("cushion6"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("cushion6"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("cushion6").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion6").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same tap pattern, applied to the telephone.
	/// </summary>
	void telephone ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("telephone"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("telephone"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("telephone").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("telephone").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same tap pattern, except that the lamp is rotated to its own fixed z angle instead of 0.
	/// </summary>
	void lamp ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("lamp"), iTween.Hash ("z", 305.4983, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("lamp"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("lamp").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("lamp").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same tap pattern with its own fixed z angle. Instead of sparkles() it plays the sparkle
	/// sound and its own spark_vase particles at sorting order 100.
	/// </summary>
	void vase ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("vase"), iTween.Hash ("z", 92, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("vase"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("vase").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("vase").GetComponent<BoxCollider> ());
		GameObject.Find ("sound_sparkles").audio.Play ();
		
		GameObject.Find ("spark_vase").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_vase").renderer.sortingOrder = 100;
		GameObject.Find ("spark_vase").GetComponent<ParticleSystem> ().Play ();
		
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Same tap pattern, applied to the table.
	/// </summary>
	void table ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		iTween.RotateTo (GameObject.Find ("table"), iTween.Hash ("z", 0, "time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.PunchScale (GameObject.Find ("table"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("table").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("table").GetComponent<BoxCollider> ());
		sparkles ();
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;
	}
	
	/// <summary>
	/// Instead of a rotation, chandlier1's sprite is swapped for the sprite named Living_Setting12
	/// in its own collection. spark_light1 plays with the sparkle sound, and the counter drops as
	/// in the other tap handlers.
	/// </summary>
	void chandlier1 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("chandlier1").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("chandlier1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Living_Setting12"));
		iTween.PunchScale (GameObject.Find ("chandlier1"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("chandlier1").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("chandlier1").GetComponent<BoxCollider> ());
		GameObject.Find ("sound_sparkles").audio.Play ();
		
		GameObject.Find ("spark_light1").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light1").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light1").GetComponent<ParticleSystem> ().Play ();
		
		things_tap -= 1;	
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;	
	}
	
	/// <summary>
	/// Same as chandlier1, using chandlier2 and the spark_light2 particles.
	/// </summary>
	void chandlier2 ()
	{
		((GameObject.Find ("indicator").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("chandlier2").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("chandlier2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Living_Setting12"));
		iTween.PunchScale (GameObject.Find ("chandlier2"), iTween.Hash ("x", 1, "y", 1));
		Destroy (GameObject.Find ("chandlier2").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("chandlier2").GetComponent<BoxCollider> ());
		GameObject.Find ("sound_sparkles").audio.Play ();
		
		GameObject.Find ("spark_light2").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_light2").renderer.sortingOrder = 100;
		GameObject.Find ("spark_light2").GetComponent<ParticleSystem> ().Play ();
		
		things_tap -= 1;
		GameObject.Find ("things_tap").GetComponent<tk2dTextMesh>().text = "" + things_tap;	
	}
	
	/// <summary>
	/// Drop feedback shared by all sixteen bin pieces: the tap sound and the spark_bin particles.
	/// Update calls it before destroying the piece's DragSpa.
	/// </summary>
	void bin ()
	{
		GameObject.Find ("sound_tap").audio.Play ();
			
		GameObject.Find ("spark_bin").GetComponent<ParticleSystem> ();
		GameObject.Find ("spark_bin").renderer.sortingOrder = 100;
		GameObject.Find ("spark_bin").GetComponent<ParticleSystem> ().Play ();
	}
	
	/// <summary>
	/// General feedback used by most tap handlers and by the three tool-stage completion blocks:
	/// the sparkle sound plus the sparkles particle system, raised to sorting order 100.
	/// </summary>
	void sparkles ()
	{
		GameObject.Find ("sound_sparkles").audio.Play ();
		GameObject.Find ("sparkles").GetComponent<ParticleSystem> ();
		GameObject.Find ("sparkles").renderer.sortingOrder = 100;
		GameObject.Find ("sparkles").GetComponent<ParticleSystem> ().Play ();
	}
	
	/// <summary>
	/// Ends the level. It strips DragSpa from every bin piece and tk2dButton from every tap object,
	/// so none of them can be dragged or tapped after this. Then it plays the sounds and moves
	/// frame, move, btns and fb_btns.
	/// </summary>
	void next ()
	{
		Destroy (GameObject.Find ("bin1").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin2").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin3").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin4").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin5").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin6").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin7").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin8").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin9").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin10").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin11").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin12").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin13").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin14").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin15").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("bin16").GetComponent<DragSpa> ());
		Destroy (GameObject.Find ("cushion1").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion2").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion3").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion4").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion5").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("cushion6").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("telephone").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("lamp").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("vase").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("table").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("chandlier1").GetComponent<tk2dButton> ());
		Destroy (GameObject.Find ("chandlier2").GetComponent<tk2dButton> ());
		
		playfinalSparkles();
		GameObject.Find ("btnpress").audio.Play ();
		iTween.MoveTo (GameObject.Find ("frame"), iTween.Hash ("x", 0.58f, "speed", 8f, "time", 0.5f));
		// The oncomplete callback is sent to this gameObject, so OnfinalComplete in this script
		// runs once the 0.1 s move finishes.
		iTween.MoveTo (GameObject.Find ("move"), iTween.Hash ("y", -8f, "time", 0.1f, "easeType", iTween.EaseType.linear, "oncomplete", "OnfinalComplete", "oncompletetarget", gameObject));
		iTween.MoveTo(GameObject.Find("btns"), iTween.Hash("y", -8f, "time", 0.5f, "easeType",iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("fb_btns"), iTween.Hash ("x", -4.9, "speed", 5f));
	}
	
	/// <summary>
	/// Hides the cached button group while the screenshot panel moves to x -0.03. cross reverses
	/// both steps.
	/// </summary>
	void hint ()
	{
		GameManager.Instance.btns.SetActive(false);
		GameObject.Find ("btnpress").audio.Play ();
		iTween.MoveTo (GameObject.Find ("screenshot"), iTween.Hash ("x", -0.03, "speed", 5f));
	}
	
	void cross ()
	{
		GameManager.Instance.btns.SetActive(true);
		GameObject.Find ("btnpress").audio.Play ();
		// Sends the panel back out to x 10.003 after the group is reactivated.
		iTween.MoveTo (GameObject.Find ("screenshot"), iTween.Hash ("x", 10.003, "speed", 5f));
	}
	
	/// <summary>
	/// Coroutine for the capture flash. It plays the camera sound, shows the white sprite at full
	/// alpha for 0.5 s, hides it again, and only then calls CaptureButtonUp. As an iterator it does
	/// nothing unless it is started as a coroutine.
	/// </summary>
	IEnumerator White ()
	{
		GameObject.Find ("camera").audio.Play ();
		((GameObject.Find ("white").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 1f);									
		yield return new WaitForSeconds (0.5f);
		((GameObject.Find ("white").transform).GetComponent<tk2dSprite> ()).color = new Color (1f, 1f, 1f, 0f);
		
		FSCMainScript.Instance.CaptureButtonUp ();
	}
	
	/// <summary>
	/// Runs when the move tween in next completes. GetBool returns its default of true when
	/// ADS_LOCKED has never been saved, so the ad shows unless that key is stored as false.
	/// </summary>
	void OnfinalComplete ()
	{
		if(PlayerPrefsX.GetBool("ADS_LOCKED", true)) {
			AdsController.ShowChartboostManually();
		}
	}
	
	/// <summary>
	/// Reactivates the cached button group, as cross does, but without the sound or the panel move.
	/// </summary>
	void OndialogComplete ()
	{
		GameManager.Instance.btns.SetActive(true);
	}
		
	/// <summary>
	/// Plays the button sound and loads scene index 5. Unlike home, it does not destroy
	/// in_game_sound first.
	/// </summary>
	void restore ()
	{
		GameObject.Find ("btnpress").audio.Play ();
		Application.LoadLevel (5);
	}
	
	/// <summary>
	/// Same exit as the Android back key, with the button sound added: destroy in_game_sound, then
	/// load scene 0.
	/// </summary>
	void home ()
	{
		GameObject.Find ("btnpress").audio.Play ();
		Destroy(GameObject.Find("in_game_sound"));
		Application.LoadLevel (0);
	}
	
	/// <summary>
	/// Plays only the sparkle sound. Unlike sparkles(), it starts no particle system.
	/// </summary>
	void playfinalSparkles()
	{
		GameObject.Find ("sound_sparkles").audio.Play();
	}
}
