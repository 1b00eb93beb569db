/*
 * Holds state shared across scenes and scripts as one lazily created object that is not a
 * MonoBehaviour. Drag scripts write pointer flags and positions into it, and selection indices and
 * flags sit here for other scripts to read. loadDefaultObj resets only part of this state, and
 * loadADObj must run before adTest, _adTestObj or obj hold anything.
 */
using UnityEngine;
using System.Collections.Generic;
public class GameManager
{
	public bool sound = true;
	public bool rateusOnce = true;
	public GameObject pointer_sword1;
	public GameObject pointer_sword2;
	public GameObject pointer_bullet1;
	public GameObject pointer_bullet2;
	public GameObject pointer_rope;
	public GameObject pointer_bottle;
	public GameObject pointer_eye;
	public GameObject pointer_blotch1;
	public GameObject pointer_blotch2;
	public GameObject pointer_burn1;
	public GameObject pointer_burn2;
	public GameObject pointer_cut1;
	public GameObject pointer_cut2;
	public bool isgril;
	
	/// <summary>
	/// DragSpa and DragTool write this on every drag frame; DragTool copies it into one of the four
	/// fields below when an item is released.
	/// </summary>
	public Vector3 position;
	public Vector3 position_glasses;
	public Vector3 position_tie;
	public Vector3 position_hat;
	public Vector3 position_ring;
	/// <summary>
	/// Starts as "living" and is set back to "living" by loadDefaultObj.
	/// </summary>
	public string i_SelectedLevel = "living";
	
	public int i_SelectedCharacter = 2;
	public int i_SceneNo = 1;
	
	public GameObject pointer_cream;
	public GameObject pointer_feet;
	public GameObject pointer_tap;
	public GameObject pointer_cutter;
	public GameObject pointer_tweezer;
	public bool isfireTap;
	
	public bool isknife;
	public bool iscutter;
	public bool istweezer;
	public GameObject pointer_nail;
	public GameObject tap_bandage;
	public bool onceLaterPressed;
	
	/// <summary>
	/// Selection indices start at 1, matching the one-based numbering of the lock-state constants
	/// in AppConstants.
	/// </summary>
	public int i_Selectedbracelet = 1;
	public int i_Selectedmask = 1;
	public int i_Selectedhat = 1;
	public int i_Selectedring = 1;
	public int i_Selectedstick = 1;
	public int i_Selectedwing = 1;
	public int i_Selectedtie = 1;
	public int i_Selectednail = 1;
	public int i_Selectedbg = 1;
	public bool towelcomplete = true;
	public float Toweltime = 1f;
	
	public bool isToolMoveDone;
	/// <summary>
	/// Drag sets this to true but, unlike isdrag, no code here clears it, so it stays true after
	/// the first drag.
	/// </summary>
	public bool isDraged;
	
	public bool hairbrush = true;
	
	
	/// <summary>
	/// Set true on each Drag frame and cleared on release by Drag and DragTool.
	/// </summary>
	public bool isdrag;
	public bool iseyebag;
	
	
	public GameObject lipstick_upper;
	public string s_DialogObjectName = string.Empty;
	
	public AndroidJavaClass adTest;
	public AndroidJavaObject _adTestObj;
	public AndroidJavaObject obj;
	public AndroidJavaObject admobADObj;
	
	public int fb_share = 5;
	#region Singleton creation
	private static GameManager instance;
	/// <summary>
	/// The ?? creates the object on first access and returns the same one afterwards. The private
	/// constructor below keeps other code from making a second instance.
	/// </summary>
	public static GameManager Instance{get{return instance ?? (instance = new GameManager());}}


	private GameManager()
	{
		
	}
	#endregion
	
	#region Global variabiles' declaration
	
		public int i_Selecteddress;
		public int i_Selectednailcolor;
		public int i_Selectednail1;
		public int i_Selectednail2;
		public int i_Selectednail3;
		public int i_Selectednail4;
		public int i_Selectednail5;
		public int i_Selectednail6;
		public int i_Selectednail7;
		public int i_Selectednail8;
		public int i_Selectednail9;
		public int i_Selectednail10;
		
	#endregion
	
	#region PUBLIC VARIABLES
	
	
	public bool b_isFrameSelected;
	public bool b_isBackgroundSelected;
	public bool Renew;
	public bool IsShave;
	public bool b_isHairButtonClicked;
	
	GameObject gameSound;
	public List<GameObject> ItemsList = new List<GameObject>();
	
	
	#endregion
	
	
	/// <summary>
	/// Looks up the Java class, then takes one object from its static "instance" method and another
	/// from its static "_instance" field. AndroidJavaClass bridges to Java only on an Android
	/// player.
	/// </summary>
	public void loadADObj()
	{	
		adTest = new AndroidJavaClass("com.plum.tacomaker.AdsClass");
		_adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
		obj = adTest.GetStatic<AndroidJavaObject>("_instance");
	}
	
	public bool isdressupFirst;
	
	/// <summary>
	/// Only the fields assigned here return to defaults. Selections such as i_Selectedhat and the
	/// stored item positions keep their values across this call. The fields it uses may be declared
	/// below it, which C# allows.
	/// </summary>
	public void loadDefaultObj()
	{
		isToolMoveDone = false;
		
		isCotton = false;
		iseyebag = false;
		i_SelectedLevel = "living";
		i_Selectedbg = 1;
		f_MixingAlpha = 0f;
	}
	
	public bool isCotton;
	public bool b_isEyeshadeSelected;
	public bool b_isdressSelected;
	public bool b_isBagSelected;
	public bool b_isBlushonSelected;
	public bool b_isOtherstuffSelected;	
	public bool b_isveilSelected;
	public bool b_isTextureSelected;
	public bool b_isBorderSelected;
	
	
	public bool b_istailSelected;  
	
	
	public bool b_isshoeSelected;
	
	public bool b_iseyeshadeSelected;  
	
	public bool isdialog_open;
	
	public float f_MixingAlpha;  
	public ParticleSystem BubbleParticalsystem;
	public ParticleSystem DropwaterParticalSystem;
	
	public bool Showercomplete;
	public bool Shavefoamcomplete;
	
	public GameObject eyeshade_brush;
	
	public GameObject lipstick;
	public GameObject blushon_brush;
	
	public int i_SelectedItem;
	public int i_ItemCounter;
	
	public GameObject pointer;
	public GameObject buttons;
	public GameObject tap1;
	public GameObject tap2;
	
	public GameObject back;  
	public GameObject forward; 
	public GameObject finalbtns; 
	public GameObject btns; 
	
	public GameObject cotton_arrow;
	public GameObject eyebag_arrow;
	public GameObject cucumber1;
	public GameObject cucumber2;
	
	public List<GameObject> vegetableList; 
	
	public bool SelectionAdsFlag;
	public bool FinalAdsFlag;
	public bool final_scene_flag;
	public bool selection_scene_flag;
	public bool b_IsDialogClicked;
}
