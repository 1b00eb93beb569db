/*
 * Runs a kitchen clean-up scene. The player works through eleven item handlers, sixteen bin
 * pieces, and three tools (broom, mop and duster) that fade dirt, water and wall patches. Start
 * sets the counters, flags and patch alphas and starts looping button and indicator effects. Each
 * frame, Update tests the positions of the tools and pieces against fixed world-space boxes,
 * fading patches and counting pieces. For each stage, a latched completion block removes the
 * finished object's DragSpa, moves it away and brings in the next tool with its indicator, in the
 * chain bins, broom, mop, duster. The duster's completion animates nxtbtn, and next() then strips
 * the input components and slides the scene out, with OnfinalComplete running at the end of that
 * slide. Every object is looked up by name with GameObject.Find each time it is used, so each
 * named object must exist and be active in the scene, or the lookup returns null and the line
 * throws.
 */
using UnityEngine;
using System.Collections;

public class KitchenScript : MonoBehaviour {

	
	/// <summary>
	/// Items left to handle. Start sets it to 11, which matches the eleven item handlers below, and
	/// each handler subtracts 1. Update's reset block fires when it is exactly 0 and then sets it
	/// to 100.
	/// </summary>
	int things_tap;
	/// <summary>
	/// Pieces not yet counted into the bin. It starts at 16 and Update subtracts 1 per piece, so it
	/// reads 0 after all sixteen. Its value is written into the same label that shows things_tap.
	/// </summary>
	int things_bin;	
			
	/// <summary>
	/// Per-piece done flags for bin1 to bin16. A set flag fails that piece's zone test, so a piece
	/// is counted once. All sixteen set together trigger the all-bins block, and the reset block
	/// clears only flags 1 to 10.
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
	/// Done flags for the broom's two dirt patches, the mop's two water patches and the duster's
	/// six wall patches. Each is set on the frame its patch alpha reaches 0 or below, and from then
	/// on it keeps that patch's box test false.
	/// </summary>
	bool isdirt1;
	bool isdirt2;
	bool iswater1;
	bool iswater2;
	bool iswall1;
	bool iswall2;
	bool iswall3;
	bool iswall4;
	bool iswall5;
	bool iswall6;
	
	

	
	/// <summary>
	/// Current alpha of each patch sprite, counting down from 1 (opaque). Update takes 0.008 off
	/// per frame while the matching tool is inside the patch's box and writes the new value to the
	/// sprite. The value is kept when the tool leaves, so fading resumes where it stopped.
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
	/// Latches for the whole duster, mop, bin and broom stages. Without them, the completion blocks in Update
	/// would fire again every frame once all their patches are done.
	/// </summary>
	bool iswall;
	bool iswater;
	bool isbin;
	bool isdirt;



	/// <summary>
	/// Puts the counters, flags and alphas at their starting values and starts the looping effects.
	/// It must run before Update reads these values, which Unity ensures by calling Start before
	/// the first Update.
	/// </summary>
	void Start () {
	
			
		// Only the wall and water latches are assigned here. The isbin and isdirt latches keep
		// their field default of false, which has the same effect.
		iswall=false;
		iswater=false;

	//things
		

		things_tap=11;
		// Sixteen matches the pieces bin1 to bin16 tested in Update, so things_bin reaches 0
		// exactly when every piece has been counted once.
		things_bin=16;
		
		//boolean
		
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
		isbin11=false;
		isbin12=false;
		isbin13=false;
		isbin14=false;
		isbin15=false;
		isbin16=false;


		// Patch flags start false, so no stage can complete until every one of its patches has
		// faded.
		isdirt1=false;
		isdirt2=false;
		iswater1=false;
		iswater2=false;
		iswall1=false;
		iswall2=false;
		iswall3=false;
		iswall4=false;
		iswall5=false;
		iswall6=false;
	
		
		
		
		
		//alpha

		
		alpha_dirt1=1;
		alpha_dirt2=1;
		alpha_water1=1;
		alpha_water2=1;
		alpha_wall1=1;
		alpha_wall2=1;
		alpha_wall3=1;
		alpha_wall4=1;
		alpha_wall5=1;
		alpha_wall6=1;
		alpha_foot=1;
		
		
		
		
		
		// The label shows things_tap (11) at start. The bin drops and the reset block in Update
		// later write things_bin into this same label.
		GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
	
		// zoom
		
		Utils.ZoomInOutModifier(GameObject.Find("indicator"),0.5f,1.1f,1.1f,1.1f);
		
			
		// The three tool indicators get the same arguments as the item indicator above. Their
		// alpha is later set to 0 or 1 by Update as stages start and finish.
		Utils.ZoomInOutModifier(GameObject.Find("indicator_broom"),0.5f,1.1f,1.1f,1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("indicator_duster"),0.5f,1.1f,1.1f,1.1f);
		Utils.ZoomInOutModifier(GameObject.Find("indicator_mop"),0.5f,1.1f,1.1f,1.1f);
		
		
		// rotate		
		
		iTween.RotateTo(GameObject.Find("btn_home"),iTween.Hash("z",10,"speed",35f,"time",2f,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_fb"),iTween.Hash("z",10,"speed",35f,"time",2f,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_restore"),iTween.Hash("z",10,"speed",35f,"time",2f,"loopType",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("btn_capture"),iTween.Hash("z",10,"speed",35f,"time",2f,"loopType",iTween.LoopType.pingPong));

	// Stores btns for hint(), cross() and OndialogComplete(). GameObject.Find does not return
	// inactive objects, so after hint() deactivates btns, this stored reference is the only way
	// cross() can reach it to turn it back on.
	GameManager.Instance.btns=GameObject.Find("btns");	
		
	}

	


	/// <summary>
	/// Each frame it runs, in order: the Android back key, the duster, mop and broom patch tests
	/// with their completion blocks, the sixteen bin zone tests, the reset block, and the all-bins
	/// block. Nothing here is scaled by Time.deltaTime, so fade speed and the time a tool must stay
	/// on a patch depend on the frame rate.
	/// </summary>
	void Update () {

		
		if(Application.platform==RuntimePlatform.Android)
		{				
				// On Android the back button arrives as KeyCode.Escape. Holding it destroys the
				// in_game_sound object and loads scene 0, the same steps as home().
				if(Input.GetKey(KeyCode.Escape))
				{
					Destroy(GameObject.Find("in_game_sound"));
					Application.LoadLevel(0);				
				}	
		}
		
		///////////////////////// START DUSTER /////////////////////////

		
						

	
					
		if(iswall1&&iswall2&&iswall3&&iswall4&&iswall5&&iswall6&&!iswall)
		{
			
			// Runs on the first frame all six wall flags are set. The iswall latch set below keeps
			// it from repeating on later frames. It stops the dusting sound, animates nxtbtn,
			// removes the duster's DragSpa, moves the duster out to x -5.667412 and makes the six
			// star sprites opaque.
			GameObject.Find("sound_dusting").audio.Stop();
			Utils.ZoomInOutModifier(GameObject.Find("nxtbtn"),0.5f,1.1f,1.1f,1.1f);
     		sparkles();
			Destroy(GameObject.Find("duster").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x", -5.667412, "speed", 5f));
			iswall=true;
			GameObject.Find("stars1").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameObject.Find("stars2").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameObject.Find("stars3").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameObject.Find("stars4").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameObject.Find("stars5").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameObject.Find("stars6").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			
			
		}
		
				
		
		
						
		
		// Wall 6 box: x above -3.524205 up to -2.724205, and y between 0.545819 and 1.545819. Like
		// all six wall boxes, it is 0.8 wide and 1.0 tall, and no two of them overlap, so the
		// duster fades at most one wall patch per frame. The four nested ifs act as one AND, and
		// the done flag in the last one ends the test.
		if(GameObject.Find("duster").transform.position.x>-3.524205)
				{
				if(GameObject.Find("duster").transform.position.x<=-2.724205)
				{
				if(GameObject.Find("duster").transform.position.y>0.545819)
				{
				if(GameObject.Find("duster").transform.position.y<1.545819&&!iswall6)
				{					
					// Any frame inside a wall box hides the duster indicator by setting its alpha
					// to 0. Only the mop stage's completion block makes it visible again.
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					// Checking isPlaying keeps the clip from restarting on every frame the duster
					// stays inside the box.
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				// Worked example: from 1, subtracting 0.008 per frame takes about 125 frames
				// inside the box to reach 0, about two seconds at 60 frames per second. Leaving
				// the box pauses the fade without losing progress.
				if(alpha_wall6>=0)
				{
					alpha_wall6-=0.008f;
					GameObject.Find("wall6").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall6);					
						// The frame the alpha drops to 0 or below plays the duster sparks, stops
						// the sound and sets the flag. From the next frame the flag fails the box
						// test, so these steps happen once per patch.
						if(alpha_wall6<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								// Sorting order 100 is set before Play, so the particles draw
								// above renderers with a lower sorting order in the same layer.
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall6=true;
							}
					}
			
				}
				}
				}
				}
				
				// Wall 5 box: x above 0.102475 up to 0.902475, and y between -1.723181 and
				// -0.723181. The fade steps are the same as for wall 6.
				if(GameObject.Find("duster").transform.position.x>0.102475)
				{
				if(GameObject.Find("duster").transform.position.x<=0.902475)
				{
				if(GameObject.Find("duster").transform.position.y>-1.723181)
				{
				if(GameObject.Find("duster").transform.position.y<-0.723181&&!iswall5)
				{					
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				if(alpha_wall5>=0)
				{
					alpha_wall5-=0.008f;
					GameObject.Find("wall5").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall5);					
						if(alpha_wall5<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall5=true;
							}
					}
			
				}
				}
				}
				}
				
				
				// Wall 4 box: x from 2.910827 to 3.710827, and y between 0.3226391 and 1.3226391.
				if(GameObject.Find("duster").transform.position.x>=2.910827)
				{
				if(GameObject.Find("duster").transform.position.x<=3.710827)
				{
				if(GameObject.Find("duster").transform.position.y>0.3226391)
				{
				if(GameObject.Find("duster").transform.position.y<1.3226391&&!iswall4)
				{					
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				if(alpha_wall4>=0)
				{
					alpha_wall4-=0.008f;
					GameObject.Find("wall4").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall4);					
						if(alpha_wall4<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall4=true;
							}
					}
			
				}
				}
				}
				}
				
				// Wall 3 box: x from -1.906148 to -1.106148, and y between -1.723181 and
				// -0.723181, the same height band as wall 5 but to the left.
				if(GameObject.Find("duster").transform.position.x>=-1.906148)
				{
				if(GameObject.Find("duster").transform.position.x<=-1.106148)
				{
				if(GameObject.Find("duster").transform.position.y>-1.723181)
				{
				if(GameObject.Find("duster").transform.position.y<-0.723181&&!iswall3)
				{					
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				if(alpha_wall3>=0)
				{
					alpha_wall3-=0.008f;
					GameObject.Find("wall3").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall3);					
						if(alpha_wall3<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall3=true;
							}
					}
			
				}
				}
				}
				}
				
				// Wall 1 box: x from -2.650082 to -1.850082, and y between 0.0250653 and
				// 1.0250653. It starts just right of wall 6's box, which ends at x -2.724205.
				if(GameObject.Find("duster").transform.position.x>=-2.650082)
				{
				if(GameObject.Find("duster").transform.position.x<=-1.850082)
				{
				if(GameObject.Find("duster").transform.position.y>0.0250653)
				{
				if(GameObject.Find("duster").transform.position.y<1.0250653&&!iswall1)
				{					
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				if(alpha_wall1>=0)
				{
					alpha_wall1-=0.008f;
					GameObject.Find("wall1").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall1);					
						if(alpha_wall1<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall1=true;
							}
					}
			
				}
				}
				}
				}
				
				// Wall 2 box: x from 1.218376 to 2.018376, and y between -0.0493281 and 0.9506719.
				// Once this patch and the other five are done, the completion block above fires on
				// the next frame.
				if(GameObject.Find("duster").transform.position.x>=1.218376)
				{
				if(GameObject.Find("duster").transform.position.x<=2.018376)
				{
				if(GameObject.Find("duster").transform.position.y>-0.0493281)
				{
				if(GameObject.Find("duster").transform.position.y<0.9506719&&!iswall2)
				{					
					GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_dusting").audio.isPlaying)
					{
						GameObject.Find("sound_dusting").audio.Play();
					}
					
				if(alpha_wall2>=0)
				{
					alpha_wall2-=0.008f;
					GameObject.Find("wall2").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_wall2);					
						if(alpha_wall2<=0)
							{	
								
								GameObject.Find("spark_duster").GetComponent<ParticleSystem>();
								GameObject.Find("spark_duster").renderer.sortingOrder=100;
					 			GameObject.Find("spark_duster").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_dusting").audio.Stop();

								
								iswall2=true;
							}
					}
			
				}
				}
				}
				}
		
		
		///////////////////////// START MOP /////////////////////////
		
		if(iswater1&&iswater2&&!iswater)
		{
				// Runs once, when both water flags are set, latched by iswater. It makes the
				// duster indicator visible, removes the mop's DragSpa, moves the mop out to x
				// -5.667412 and brings the duster in to x -3.18, handing over the next tool.
				GameObject.Find("indicator_duster").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
     			sparkles();
			Destroy(GameObject.Find("mop").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", -5.667412, "speed", 5f));
			iTween.MoveTo(GameObject.Find("duster"), iTween.Hash("x", -3.18, "speed", 5f));
			iswater=true;
		}
		
		// Water 1 box: x from 0.4500666 to 1.4500666, which is 1.0 wide where the other patch
		// boxes are 0.8, and y between -1.875792 and -0.875792. The fade follows the wall steps,
		// using sound_mop and spark_mop.
		if(GameObject.Find("mop").transform.position.x>=0.4500666)
				{
				if(GameObject.Find("mop").transform.position.x<=1.4500666)
				{
				if(GameObject.Find("mop").transform.position.y>-1.875792)
				{
				if(GameObject.Find("mop").transform.position.y<-0.875792&&!iswater1)
				{					
					// Being in either water box hides the mop indicator. Only the broom stage's
					// completion block sets it back to full alpha.
					GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_mop").audio.isPlaying)
					{
						GameObject.Find("sound_mop").audio.Play();
					}
					
				if(alpha_water1>=0)
				{
					alpha_water1-=0.008f; 
					GameObject.Find("water1").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_water1);					
						if(alpha_water1<=0)
							{	
								
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>();
								GameObject.Find("spark_mop").renderer.sortingOrder=100;
					 			GameObject.Find("spark_mop").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_mop").audio.Stop();

								
								iswater1=true;
							}
					}
			
				}
				}
				}
				}
				
				// Water 2 box: x from 2.073307 to 2.873307, and y between -1.342962 and -0.342962.
				// It does not overlap water 1, so one frame fades at most one water patch.
				if(GameObject.Find("mop").transform.position.x>=2.073307)
				{
				if(GameObject.Find("mop").transform.position.x<=2.873307)
				{
				if(GameObject.Find("mop").transform.position.y>-1.342962)
				{
				if(GameObject.Find("mop").transform.position.y<-0.342962&&!iswater2)
				{					
					GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_mop").audio.isPlaying)
					{
						GameObject.Find("sound_mop").audio.Play();
					}
					
				if(alpha_water2>=0)
				{
					alpha_water2-=0.008f; 
					GameObject.Find("water2").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_water2);					
						if(alpha_water2<=0)
							{	
								
								GameObject.Find("spark_mop").GetComponent<ParticleSystem>();
								GameObject.Find("spark_mop").renderer.sortingOrder=100;
					 			GameObject.Find("spark_mop").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_mop").audio.Stop();

								
								iswater2=true;
							}
					}
			
				}
				}
				}
				}
				
				
				///////////////////////// START BRUSH /////////////////////////
				
		if(isdirt1&&isdirt2&&!isdirt)
		{
				// Runs once, when both dirt flags are set. It makes the mop indicator visible,
				// removes the broom's DragSpa, moves the broom out to x -5.667412 and brings the
				// mop in to x -3.18.
				GameObject.Find("indicator_mop").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
     			sparkles();
			Destroy(GameObject.Find("broom").GetComponent<DragSpa>());
			iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", -5.667412, "speed", 5f));
			iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", -3.18, "speed", 5f));
			// The latch keeps this block from repeating; isdirt1 stays set, so the dirt1 box stays
			// done when the broom passes back through it.
			isdirt=true;
		}

				// Dirt 1 box: x from -1.3818664 to -0.5818664, and y between -1.542192 and
				// -0.542192. The fade uses sound_brush and spark_broom and takes about 125 frames
				// in the box.
				if(GameObject.Find("broom").transform.position.x>=-1.3818664)
				{
				if(GameObject.Find("broom").transform.position.x<=-0.5818664)
				{
				if(GameObject.Find("broom").transform.position.y>-1.542192)
				{
				if(GameObject.Find("broom").transform.position.y<-0.542192&&!isdirt1)
				{					
					// Entering a dirt box hides the broom indicator. The all-bins block is what
					// shows it first.
					GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_brush").audio.isPlaying)
					{
						GameObject.Find("sound_brush").audio.Play();
					}
					
				if(alpha_dirt1>=0)
				{
					alpha_dirt1-=0.008f; 
					GameObject.Find("dirt1").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_dirt1);					
						if(alpha_dirt1<=0)
							{	
								
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>();
								GameObject.Find("spark_broom").renderer.sortingOrder=100;
					 			GameObject.Find("spark_broom").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_brush").audio.Stop();

								
								isdirt1=true;
							}
					}
			
				}
				}
				}
				}
				 
				// Dirt 2 box: x from 2.464385 to 3.264385, and y between -1.4607033 and
				// -0.4607033, well to the right of dirt 1.
				if(GameObject.Find("broom").transform.position.x>=2.464385)
				{
				if(GameObject.Find("broom").transform.position.x<=3.264385)
				{
				if(GameObject.Find("broom").transform.position.y>-1.4607033)
				{
				if(GameObject.Find("broom").transform.position.y<-0.4607033&&!isdirt2)
				{					
					GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
										
					if(!GameObject.Find("sound_brush").audio.isPlaying)
					{
						GameObject.Find("sound_brush").audio.Play();
					}
					
				if(alpha_dirt2>=0)
				{
					alpha_dirt2-=0.008f; 
					GameObject.Find("dirt2").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,alpha_dirt2);					
						if(alpha_dirt2<=0)
							{	
								
								GameObject.Find("spark_broom").GetComponent<ParticleSystem>();
								GameObject.Find("spark_broom").renderer.sortingOrder=100;
					 			GameObject.Find("spark_broom").GetComponent<ParticleSystem>().Play();
							
								GameObject.Find("sound_brush").audio.Stop();

								
								isdirt2=true;
							}
					}
			
				}
				}
				}
				}
				
				
				///////////////////////// START DIGIT BIN /////////////////////////
				
				
			if	(GameObject.Find("bin14").transform.position.x>=-3.419834)
				{
				// Bin14's zone starts at x -3.419834, making it 0.5 wide; the other pieces' zones
				// start at -3.119834 and are 0.2 wide. All end at x -2.919834 and are bounded in y
				// from -1.2826823 up to an upper limit.
				if(GameObject.Find("bin14").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin14").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin14").transform.position.y<-0.2826823&&!isbin14)
				{
					// A piece counts on the first frame its position is inside the zone. bin()
					// plays the tap sound and bin sparks, the piece loses its DragSpa, gets a
					// scale punch and moves down to y -1.93554, below the zone's lower bound, and
					// things_bin drops by one.
					bin ();					
					
					Destroy(GameObject.Find("bin14").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin14"), iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin14"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					// Writes the piece count into the label named things_tap. For example, the
					// first piece counted turns 16 into 15.
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					// Setting the flag fails this test from the next frame on, so the piece is not
					// counted again while it falls through the zone.
					isbin14=true;
				}				
				}
				}
				}
				
				// Bin15 uses the common zone, x from -3.119834 to -2.919834 and y between
				// -1.2826823 and -0.2826823. The steps are the same as for bin14.
				if(GameObject.Find("bin15").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin15").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin15").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin15").transform.position.y<-0.2826823&&!isbin15)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin15").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin15"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin15"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin15=true;
				}				
				}
				}
				}
				
				// Bin16 uses the common zone. The order of these tests does not matter for
				// counting, since each piece has its own flag.
				if(GameObject.Find("bin16").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin16").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin16").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin16").transform.position.y<-0.2826823&&!isbin16)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin16").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin16"), iTween.Hash("x",1,"y",1));
					iTween.MoveTo(GameObject.Find("bin16"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin16=true;
				}				
				}
				}
				}
				
					
			// Bin1 uses the common zone. Pieces 1 to 4 and 10 to 16 all share this box, apart from
			// bin14's wider left edge.
			if(GameObject.Find("bin1").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin1").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin1").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin1").transform.position.y<-0.2826823&&!isbin1)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin1").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin1"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin1"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin1=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin2").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin2").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin2").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin2").transform.position.y<-0.2826823&&!isbin2)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin2").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin2"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin2"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin2=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin3").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin3").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin3").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin3").transform.position.y<-0.2826823&&!isbin3)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin3").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin3"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin3"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin3=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin4").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin4").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin4").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin4").transform.position.y<-0.2826823&&!isbin4)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin4").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin4"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin4"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin4=true;
				}				
				}
				}
				}
				
				// Pieces 5 to 9 use a taller zone that reaches up to y 0.1173177, making it 1.4
				// high instead of 1.0, so they count from higher positions than the rest.
				if(GameObject.Find("bin5").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin5").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin5").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin5").transform.position.y<0.1173177&&!isbin5)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin5").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin5"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin5"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin5=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin6").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin6").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin6").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin6").transform.position.y<0.1173177&&!isbin6)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin6").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin6"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin6"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin6=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin7").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin7").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin7").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin7").transform.position.y<0.1173177&&!isbin7)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin7").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin7"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin7"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin7=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin8").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin8").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin8").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin8").transform.position.y<0.1173177&&!isbin8)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin8").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin8"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin8"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin8=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin9").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin9").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin9").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin9").transform.position.y<0.1173177&&!isbin9)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin9").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin9"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin9"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin9=true;
				}				
				}
				}
				}
				
				// Bin10 returns to the common zone, with the upper bound at y -0.2826823.
				if(GameObject.Find("bin10").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin10").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin10").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin10").transform.position.y<-0.2826823&&!isbin10)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin10").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin10"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin10"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin10=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin11").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin11").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin11").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin11").transform.position.y<-0.2826823&&!isbin11)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin11").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin11"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin11"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin11=true;
				}				
				}
				}
				}
				
				if(GameObject.Find("bin12").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin12").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin12").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin12").transform.position.y<-0.2826823&&!isbin12)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin12").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin12"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin12"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin12=true;
				}				
				}
				}
				}
				
				// Bin13 is the last piece test. All sixteen flags set together trigger the
				// all-bins block below, on the same frame as the sixteenth drop.
				if(GameObject.Find("bin13").transform.position.x>=-3.119834)
				{
				if(GameObject.Find("bin13").transform.position.x<=-2.919834)
				{
				if(GameObject.Find("bin13").transform.position.y>-1.2826823)
				{
				if(GameObject.Find("bin13").transform.position.y<-0.2826823&&!isbin13)
				{
					bin ();					
					
					Destroy(GameObject.Find("bin13").GetComponent<DragSpa>());
					iTween.PunchScale(GameObject.Find("bin13"), iTween.Hash("x",1,"y",1));					
					iTween.MoveTo(GameObject.Find("bin13"), iTween.Hash("y", -1.93554, "speed", 5f));
					things_bin--;
					GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
					isbin13=true;
				}				
				}
				}
				}
				
								
				
				
				/////// START RESET BIN ///////
				
			if(things_tap==0)
			{				
				// Runs when the eleventh item handler takes things_tap from 11 to 0. It moves the
				// bin in to x -3.18, switches the label to things_bin, clears some piece flags and
				// gives every piece a DragSpa.
				iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x", -3.18, "speed", 5f));
				// From here on, the shared label shows the piece count, not the item count.
				GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_bin;
				
				// Only the flags of pieces 1 to 10 are cleared; the flags of pieces 11 to 16 keep
				// their values. A cleared flag makes that piece's zone test live again, while
				// things_bin keeps its current value.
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

				// AddComponent adds a new DragSpa to each of the sixteen pieces, including any
				// whose DragSpa was destroyed by a drop.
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
				GameObject.Find("bin11").AddComponent<DragSpa>(); 
				GameObject.Find("bin12").AddComponent<DragSpa>(); 
				GameObject.Find("bin13").AddComponent<DragSpa>(); 
				GameObject.Find("bin14").AddComponent<DragSpa>(); 
				GameObject.Find("bin15").AddComponent<DragSpa>(); 
				GameObject.Find("bin16").AddComponent<DragSpa>(); 
							
				
				// The block fires only when things_tap is exactly 0, so setting it to 100 keeps it
				// from running again on the next frame.
				things_tap=100;
				
			}
			
			
			
			
			
			////////////////////////////////// END BIN RESET //////////////////////////////////
			
			
			
			
				
				
				if(isbin1&&isbin2&&isbin3&&isbin4&&isbin5&&isbin6&&isbin7&&isbin8&&isbin9&&isbin10&&isbin11&&isbin12&&isbin13&&isbin14&&isbin15&&isbin16&&!isbin)
				{
					// Runs once, on the first frame all sixteen piece flags are set, latched by
					// isbin. It makes the broom indicator visible and moves score to y -0.810.
					GameObject.Find("indicator_broom").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
					
							

					iTween.MoveTo(GameObject.Find("score"), iTween.Hash("y", -0.810, "speed", 5f));
			
					
					// This latch stops this block from firing again on later frames, also while the
					// last piece still falls through the bin's zone.
					isbin=true;
					
     			// The same sparkles effect marks the end of every stage and every item handler.
     			sparkles();
		
					
					// It moves the bin out to x -6.08 and makes every piece transparent, then
					// brings the broom in to x -3.18. That starts the broom, mop and duster chain
					// in Update.
					iTween.MoveTo(GameObject.Find("bin_outer"), iTween.Hash("x", -6.08, "speed", 5f));
					GameObject.Find("bin1").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin2").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin3").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin4").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin5").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin6").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin7").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin8").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin9").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin10").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin11").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin12").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin13").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin14").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin15").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					GameObject.Find("bin16").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
					iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", -3.18, "speed", 5f));	
									
				}

				

				
			}
							
								
							
	
 	///////////////
	///  SPOON1 ///
    //////////////
									
							
							void  spoon1(){
							// Handles spoon1. It hides the shared indicator, turns the item to a z
							// angle of 0 over 0.1 seconds, punches its scale, removes its
							// tk2dButton and BoxCollider, plays the sparkles and subtracts one
							// from things_tap.
							GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("spoon1"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("spoon1"), iTween.Hash("x",1,"y",1));
							// The reset block in Update needs things_tap to step from 11 to
							// exactly 0, one per item. Removing the item's tk2dButton and
							// BoxCollider here is what each handler relies on for that.
							Destroy(GameObject.Find("spoon1").GetComponent<tk2dButton>());							
							Destroy(GameObject.Find("spoon1").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							// Shows the new count in the shared label. For example, the first item
							// handled turns 11 into 10.
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							///////////////
							/// SPOON2 ////
							//////////////
							
							
							void  spoon2(){
							   // Spoon2 follows the same steps as spoon1, on its own object.
							   GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("spoon2"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("spoon2"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("spoon2").GetComponent<tk2dButton>());						
							Destroy(GameObject.Find("spoon2").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							//////////////
							/// SPOON3 ///
							/////////////
							
							void  spoon3(){
							  // Spoon3 follows the same steps, on its own object.
							  GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("spoon3"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("spoon3"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("spoon3").GetComponent<tk2dButton>());								
							Destroy(GameObject.Find("spoon3").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							/////////////
							/// CUP1  ///
							/////////////
							
							void  cup1(){
							 // Cup1 follows the same steps: hide the indicator, rotate to z 0,
							 // punch the scale, remove the input components, then count.
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("cup1"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("cup1"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("cup1").GetComponent<tk2dButton>());							
							Destroy(GameObject.Find("cup1").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							////////////
							/// CUP2 ///
							///////////
							
							
							void  cup2(){
							 // Cup2 follows the same steps, on its own object.
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("cup2"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("cup2"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("cup2").GetComponent<tk2dButton>());							
							Destroy(GameObject.Find("cup2").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							
							/////////////
							/// TOASTER
							/////////////
							
							void  toaster(){
							 // The toaster follows the same steps as the other items.
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("toaster"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("toaster"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("toaster").GetComponent<tk2dButton>());
								
							Destroy(GameObject.Find("toaster").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							//////////////
							/// JUICER ///
							//////////////
							
							void  juicer(){
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							// Unlike the other rotating items, the juicer turns to z 88.80478
							// instead of 0.
							iTween.RotateTo(GameObject.Find("juicer"), iTween.Hash("z",88.80478, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("juicer"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("juicer").GetComponent<tk2dButton>());								
							Destroy(GameObject.Find("juicer").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							/////////////////////
							/// CANDLE1
							////////////////////
							
							void  candle1(){
							// Candle1 follows the same steps as spoon1.
							GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("candle1"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("candle1"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("candle1").GetComponent<tk2dButton>());						
							Destroy(GameObject.Find("candle1").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							//////////////
							// CANDLE2 ///
							//////////////														
							void  candle2(){
							 // Candle2 follows the same steps, on its own object.
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("candle2"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("candle2"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("candle2").GetComponent<tk2dButton>());								
							Destroy(GameObject.Find("candle2").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							///////////////
							/// CANDLE3 ///
							///////////////	
							void  candle3(){
							 // Candle3 follows the same steps, on its own object.
							 GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);							
							iTween.RotateTo(GameObject.Find("candle3"), iTween.Hash("z",0, "time", 0.1f,"easeType",iTween.EaseType.linear));				
							iTween.PunchScale(GameObject.Find("candle3"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("candle3").GetComponent<tk2dButton>());								
							Destroy(GameObject.Find("candle3").GetComponent<BoxCollider>());
							sparkles();
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							}
							
							/////////////////
							/// CHANDLIER ///
							/////////////////
							
							void  chandlier(){
							GameObject.Find("indicator").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);
							
							// Instead of rotating, the chandlier switches to the sprite named
							// Kitchen_Screen_Lampon, looked up by name in its own sprite
							// collection.
							GameObject.Find("chandlier").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("chandlier").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Kitchen_Screen_Lampon"));
					
							iTween.PunchScale(GameObject.Find("chandlier"), iTween.Hash("x",1,"y",1));
							Destroy(GameObject.Find("chandlier").GetComponent<tk2dButton>());
								
							Destroy(GameObject.Find("chandlier").GetComponent<BoxCollider>());
						
							sparkles();
							// The chandlier is the eleventh handler. Whichever item is handled
							// last, the eleventh subtraction brings things_tap to 0 and triggers
							// the reset block in Update.
							things_tap-=1;
							GameObject.Find("things_tap").GetComponent<tk2dTextMesh>().text=""+things_tap;
							
							}
							
							///////////////
							/// DUSTBIN ///
							///////////////
							
							void bin(){
							
							// Feedback for one counted piece: the tap sound and the spark_bin
							// particles, drawn at sorting order 100. It is called before the
							// piece's DragSpa is removed.
							GameObject.Find("sound_tap").audio.Play();
							GameObject.Find("spark_bin").GetComponent<ParticleSystem>();
							GameObject.Find("spark_bin").renderer.sortingOrder=100;
					 		GameObject.Find("spark_bin").GetComponent<ParticleSystem>().Play();
							
							
							}
							
							void  sparkles(){

							// Shared success effect: the sparkles sound plus the sparkles particle
							// system, raised to sorting order 100 before it plays.
							GameObject.Find("sound_sparkles").audio.Play();
					
							GameObject.Find("sparkles").GetComponent<ParticleSystem>();
							GameObject.Find("sparkles").renderer.sortingOrder=100;
					 		GameObject.Find("sparkles").GetComponent<ParticleSystem>().Play();
							}
							
							///////////////////////
							/// next
							///////////////////////
							
							void next(){
							// Ends play in the scene. It removes the DragSpa of all sixteen pieces
							// and the tk2dButton of all eleven items, plays the final sound and
							// the button sound, and slides the scene out.
							Destroy(GameObject.Find("bin1").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin2").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin3").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin4").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin5").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin6").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin7").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin8").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin9").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin10").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin11").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin12").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin13").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin14").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin15").GetComponent<DragSpa>()); 
							Destroy(GameObject.Find("bin16").GetComponent<DragSpa>()); 
							
							
							// These lines remove only the item buttons. Items already handled lost
							// theirs in their handler.
							Destroy(GameObject.Find("spoon1").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("spoon2").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("spoon3").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("cup1").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("cup2").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("toaster").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("juicer").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("candle1").GetComponent<tk2dButton>());							
							Destroy(GameObject.Find("candle2").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("candle3").GetComponent<tk2dButton>());
							Destroy(GameObject.Find("chandlier").GetComponent<tk2dButton>());
							
							
							playfinalSparkles();
							GameObject.Find("btnpress").audio.Play();
							
							// Slides frame to x 0.580, moves move and btns down to y -8, and
							// slides fb_btns to x -4.90.
							iTween.MoveTo(GameObject.Find("frame"), iTween.Hash("x", 0.580f, "speed", 8f,"time",0.5f));
							// Only this tween names a completion callback. When move finishes its
							// 0.1-second slide, iTween calls OnfinalComplete on this GameObject.
							iTween.MoveTo(GameObject.Find("move"),iTween.Hash("y",-8f,"time",0.1f,"easeType",iTween.EaseType.linear,"oncomplete","OnfinalComplete","oncompletetarget",gameObject));
							iTween.MoveTo(GameObject.Find("btns"),iTween.Hash("y",-8f,"time",0.5f,"easeType",iTween.EaseType.linear));
							iTween.MoveTo(GameObject.Find("fb_btns"), iTween.Hash("x", -4.90, "speed", 5f));	
							
							
							}

							void hint(){
							// Hides btns through the reference stored in Start and slides
							// screenshot in to x -0.030. cross() undoes both.
							GameManager.Instance.btns.SetActive(false);					
							GameObject.Find("btnpress").audio.Play();
							iTween.MoveTo(GameObject.Find("screenshot"),iTween.Hash("x",-0.030,"speed",5f));
							
							}
							
							void cross(){
							// Reactivates btns and slides screenshot out to x 10.003. The stored
							// reference is needed here because GameObject.Find would not return
							// the inactive object.
							GameManager.Instance.btns.SetActive(true);										
							GameObject.Find("btnpress").audio.Play();
							iTween.MoveTo(GameObject.Find("screenshot"),iTween.Hash("x",10.003,"speed",5f));
							
							}
							
							
							////////////////////
							IEnumerator White() {
							
							// Plays the camera sound and shows the white sprite at full alpha for
							// 0.5 seconds. It hides the sprite before calling CaptureButtonUp, so
							// that call comes only after the flash is cleared. The wait works only
							// when the method is run as a coroutine.
							GameObject.Find("camera").audio.Play();																					
							GameObject.Find("white").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
							yield return new WaitForSeconds (0.5f);							
							GameObject.Find("white").transform.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,0f);	
							 FSCMainScript.Instance.CaptureButtonUp();
							}
							
				
							
							
							void OnfinalComplete()
							{
								
								// PlayerPrefsX.GetBool falls back to true when ADS_LOCKED has no
								// stored value, so the ad call runs unless the key was saved as
								// false.
								if (PlayerPrefsX.GetBool ("ADS_LOCKED", true)) {
									AdsController.ShowChartboostManually();
								}
							}
							
							void OndialogComplete()
							{
								// Reactivates btns through the stored reference, the same as
								// cross() but without the sound or the screenshot move.
								GameManager.Instance.btns.SetActive(true);				
							}
							
							
							void restore(){
							GameObject.Find("btnpress").audio.Play();
							
							// Loads scene 4. Unlike home(), this does not destroy in_game_sound
							// first.
							Application.LoadLevel(4);
							}
							
							void home(){
							GameObject.Find("btnpress").audio.Play();
							// The sound object is destroyed before scene 0 loads, matching the
							// Android back key path in Update.
							Destroy(GameObject.Find("in_game_sound"));
							Application.LoadLevel(0);
							}
							
							void playfinalSparkles(){

							// Plays only the sparkles sound, without the particle system that
							// sparkles() also starts.
							GameObject.Find("sound_sparkles").audio.Play();
					
							
							}
							
}
