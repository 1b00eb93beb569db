/*
 * Collects string constants for dialog item identifiers, store identifiers, event names and
 * per-item lock-state strings. The class derives from MonoBehaviour but declares only const
 * members, which C# treats as static, so callers read them as AppConstants.NAME without an
 * instance or scene object. Each lock group pairs a prefix constant with numbered strings that
 * start with that prefix. Const values are copied into every call site when compiled, so changing
 * one changes the string that code compares against or passes on.
 */
using UnityEngine;

public class AppConstants : MonoBehaviour {
	
	/// <summary>
	/// Comparisons see the string values, not the constant names: DIALOG_ITEM_NAILART holds
	/// "glasses" and DIALOG_ITEM_SANDAL holds "stick", so match on the value when adding a new
	/// comparison.
	/// </summary>
	public const string DIALOG_ITEM_NAILCOLOR = "nailcolor";	
	public const string DIALOG_ITEM_MASK = "mask";
	public const string DIALOG_ITEM_HAT = "hat";
	public const string DIALOG_ITEM_WING = "wing";
	public const string DIALOG_ITEM_SANDAL = "stick";
	public const string DIALOG_ITEM_NAILART = "glasses";
	public const string DIALOG_ITEM_RING = "ring";
	
	/// <summary>
	/// The value "bracelet" is lowercase while the lock group below uses the prefix "BRACELET_";
	/// default C# string comparison is case-sensitive, so the two strings are not equal to each
	/// other.
	/// </summary>
	public const string DIALOG_ITEM_ANKLET = "bracelet";
	public const string KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	
	public const string IS_FIRST_TIME = "isFirstTime";
	/// <summary>
	/// Both literals are constants, so the + joins them when compiled and the result is still a
	/// const; the "\n" makes the second literal start on its own line.
	/// </summary>
	public const string FACEBOOK_TEXT = "The party is over and there is mess all around. Help the princess clean up the house with this free party clean up game. Download now for free and enjoy!\n"+
		"https://play.google.com/store/apps/details?id=com.zalvozo.party.cleanup";
	public const string FB_DIALOG = "fb_dialog";
	public const string RATING_DIALOG = "rating_dialog";
	
	
	public const string PLAY_COUNT = "play_count";
	
	/// <summary>
	/// These strings are distinct from the FLURRY_STORE_ strings below, even where the names line
	/// up: STORE_UNLOCK_ADS is "ppc_unlock_ads" while FLURRY_STORE_UNLOCK_ADS is
	/// "flurry_ppw_unlock_ads". The two sets are not interchangeable.
	/// </summary>
	public const string STORE_UNLOCK_ALL = "ppc_unlock_all";
	public const string STORE_UNLOCK_LIVING = "ppc_unlock_living_room";
	public const string STORE_UNLOCK_OUTDOOR = "ppc_unlock_outdoor_room";
	public const string STORE_UNLOCK_ADS = "ppc_unlock_ads";
	
	
	
	/// <summary>
	/// Case differs between entries ("Store", "facebook", "home"), and the exact value, including
	/// case, is what gets passed on. Keep the casing when reusing or adding a name.
	/// </summary>
	public const string FLURRY_STORE = "Store";
	public const string FLURRY_STORE_UNLOCK_ALL = "flurry_ppw_unlock_all";
	public const string FLURRY_STORE_UNLOCK_SCENE3 = "flurry_ppw_unlock_scene3";
	public const string FLURRY_STORE_UNLOCK_SCENE4 = "flurry_ppw_unlock_scene4";
	public const string FLURRY_STORE_UNLOCK_ADS = "flurry_ppw_unlock_ads";
	
	public const string FLURRY_MOREFUN = "MoreFun";
	public const string FLURRY_CAPTURE = "Capture";
	public const string FLURRY_REPLAY = "Replay";
	public const string FLURRY_FACEBOOK = "facebook";
	public const string FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
	public const string FLURRY_HOME = "home";
	public const string FLURRY_PALLETE = "pallete";
	public const string FLURRY_RESET = "Reset";
	
	
	
	
	
	
	/// <summary>
	/// The prefix plus a suffix rebuilds the locked string: "LIVING_" + "LOCKED" gives
	/// "LIVING_LOCKED", equal to LIVING_LOCKED. The OUTDOOR_ and ADS_ pairs below follow the same
	/// form.
	/// </summary>
	public const string CHECK_LIVING_UNLOCK_STATE="LIVING_";
	public const string LIVING_LOCKED="LIVING_LOCKED";
	
	public const string CHECK_OUTDOOR_UNLOCK_STATE="OUTDOOR_";
	public const string OUTDOOR_LOCKED="OUTDOOR_LOCKED";
	
	public const string CHECK_ADS_UNLOCK_STATE="ADS_";
	public const string ADS_LOCKED="ADS_LOCKED";
	
	
	/// <summary>
	/// Only nine numbered entries exist here, one to nine, while the later groups run to fifteen.
	/// Building a key as CHECK_BG_UNLOCK_STATE + 3 + "_LOCKED" gives "BG_3_LOCKED", equal to
	/// BG_3_LOCKED, but the same form with 10 gives "BG_10_LOCKED", which has no constant here.
	/// </summary>
	public const string CHECK_BG_UNLOCK_STATE="BG_";
	public const string BG_1_LOCKED="BG_1_LOCKED";
	public const string BG_2_LOCKED="BG_2_LOCKED";
	public const string BG_3_LOCKED="BG_3_LOCKED";
	public const string BG_4_LOCKED="BG_4_LOCKED";
	public const string BG_5_LOCKED="BG_5_LOCKED";
	public const string BG_6_LOCKED="BG_6_LOCKED";
	public const string BG_7_LOCKED="BG_7_LOCKED";
	public const string BG_8_LOCKED="BG_8_LOCKED";
	public const string BG_9_LOCKED="BG_9_LOCKED";
	
	/// <summary>
	/// Numbers are not zero-padded, so "STICK_1" is a prefix of both "STICK_1_LOCKED" and
	/// "STICK_10_LOCKED"…"STICK_15_LOCKED". Any prefix test on these strings must include the
	/// trailing "_LOCKED" or an exact match to tell item 1 from items 10 to 15.
	/// </summary>
	public const string CHECK_STICK_UNLOCK_STATE="STICK_";
	public const string STICK_1_LOCKED="STICK_1_LOCKED";
	public const string STICK_2_LOCKED="STICK_2_LOCKED";
	public const string STICK_3_LOCKED="STICK_3_LOCKED";
	public const string STICK_4_LOCKED="STICK_4_LOCKED";
	public const string STICK_5_LOCKED="STICK_5_LOCKED";
	public const string STICK_6_LOCKED="STICK_6_LOCKED";
	public const string STICK_7_LOCKED="STICK_7_LOCKED";
	public const string STICK_8_LOCKED="STICK_8_LOCKED";
	public const string STICK_9_LOCKED="STICK_9_LOCKED";
	public const string STICK_10_LOCKED="STICK_10_LOCKED";
	public const string STICK_11_LOCKED="STICK_11_LOCKED";
	public const string STICK_12_LOCKED="STICK_12_LOCKED";
	public const string STICK_13_LOCKED="STICK_13_LOCKED";
	public const string STICK_14_LOCKED="STICK_14_LOCKED";
	public const string STICK_15_LOCKED="STICK_15_LOCKED";
	
	/// <summary>
	/// Fifteen entries, BRACELET_1_LOCKED to BRACELET_15_LOCKED, each equal to the prefix, the
	/// number and "_LOCKED".
	/// </summary>
	public const string CHECK_BRACELET_UNLOCK_STATE="BRACELET_";
	public const string BRACELET_1_LOCKED="BRACELET_1_LOCKED";
	public const string BRACELET_2_LOCKED="BRACELET_2_LOCKED";
	public const string BRACELET_3_LOCKED="BRACELET_3_LOCKED";
	public const string BRACELET_4_LOCKED="BRACELET_4_LOCKED";
	public const string BRACELET_5_LOCKED="BRACELET_5_LOCKED";
	public const string BRACELET_6_LOCKED="BRACELET_6_LOCKED";
	public const string BRACELET_7_LOCKED="BRACELET_7_LOCKED";
	public const string BRACELET_8_LOCKED="BRACELET_8_LOCKED";
	public const string BRACELET_9_LOCKED="BRACELET_9_LOCKED";
	public const string BRACELET_10_LOCKED="BRACELET_10_LOCKED";
	public const string BRACELET_11_LOCKED="BRACELET_11_LOCKED";
	public const string BRACELET_12_LOCKED="BRACELET_12_LOCKED";
	public const string BRACELET_13_LOCKED="BRACELET_13_LOCKED";
	public const string BRACELET_14_LOCKED="BRACELET_14_LOCKED";
	public const string BRACELET_15_LOCKED="BRACELET_15_LOCKED";
	
	
	/// <summary>
	/// Fifteen entries under the "GLASSES_" prefix; the lowercase word "glasses" is the value of
	/// DIALOG_ITEM_NAILART above, not of any constant named for glasses.
	/// </summary>
	public const string CHECK_GLASSES_UNLOCK_STATE="GLASSES_";
	public const string GLASSES_1_LOCKED="GLASSES_1_LOCKED";
	public const string GLASSES_2_LOCKED="GLASSES_2_LOCKED";
	public const string GLASSES_3_LOCKED="GLASSES_3_LOCKED";
	public const string GLASSES_4_LOCKED="GLASSES_4_LOCKED";
	public const string GLASSES_5_LOCKED="GLASSES_5_LOCKED";
	public const string GLASSES_6_LOCKED="GLASSES_6_LOCKED";
	public const string GLASSES_7_LOCKED="GLASSES_7_LOCKED";
	public const string GLASSES_8_LOCKED="GLASSES_8_LOCKED";
	public const string GLASSES_9_LOCKED="GLASSES_9_LOCKED";
	public const string GLASSES_10_LOCKED="GLASSES_10_LOCKED";
	public const string GLASSES_11_LOCKED="GLASSES_11_LOCKED";
	public const string GLASSES_12_LOCKED="GLASSES_12_LOCKED";
	public const string GLASSES_13_LOCKED="GLASSES_13_LOCKED";
	public const string GLASSES_14_LOCKED="GLASSES_14_LOCKED";
	public const string GLASSES_15_LOCKED="GLASSES_15_LOCKED";
	
	
	/// <summary>
	/// Fifteen entries under "HAT_"; DIALOG_ITEM_HAT holds "hat", the same word in lowercase, so a
	/// case-sensitive comparison between the two fails.
	/// </summary>
	public const string CHECK_HAT_UNLOCK_STATE="HAT_";
	public const string HAT_1_LOCKED="HAT_1_LOCKED";
	public const string HAT_2_LOCKED="HAT_2_LOCKED";
	public const string HAT_3_LOCKED="HAT_3_LOCKED";
	public const string HAT_4_LOCKED="HAT_4_LOCKED";
	public const string HAT_5_LOCKED="HAT_5_LOCKED";
	public const string HAT_6_LOCKED="HAT_6_LOCKED";
	public const string HAT_7_LOCKED="HAT_7_LOCKED";
	public const string HAT_8_LOCKED="HAT_8_LOCKED";
	public const string HAT_9_LOCKED="HAT_9_LOCKED";
	public const string HAT_10_LOCKED="HAT_10_LOCKED";
	public const string HAT_11_LOCKED="HAT_11_LOCKED";
	public const string HAT_12_LOCKED="HAT_12_LOCKED";
	public const string HAT_13_LOCKED="HAT_13_LOCKED";
	public const string HAT_14_LOCKED="HAT_14_LOCKED";
	public const string HAT_15_LOCKED="HAT_15_LOCKED";
	
	
	/// <summary>
	/// Fifteen entries under "WING_", numbered one to fifteen without padding, like the groups
	/// above.
	/// </summary>
	public const string CHECK_WING_UNLOCK_STATE="WING_";
	public const string WING_1_LOCKED="WING_1_LOCKED";
	public const string WING_2_LOCKED="WING_2_LOCKED";
	public const string WING_3_LOCKED="WING_3_LOCKED";
	public const string WING_4_LOCKED="WING_4_LOCKED";
	public const string WING_5_LOCKED="WING_5_LOCKED";
	public const string WING_6_LOCKED="WING_6_LOCKED";
	public const string WING_7_LOCKED="WING_7_LOCKED";
	public const string WING_8_LOCKED="WING_8_LOCKED";
	public const string WING_9_LOCKED="WING_9_LOCKED";
	public const string WING_10_LOCKED="WING_10_LOCKED";
	public const string WING_11_LOCKED="WING_11_LOCKED";
	public const string WING_12_LOCKED="WING_12_LOCKED";
	public const string WING_13_LOCKED="WING_13_LOCKED";
	public const string WING_14_LOCKED="WING_14_LOCKED";
	public const string WING_15_LOCKED="WING_15_LOCKED";
	
	/// <summary>
	/// Fifteen entries under "RING_". Note that "RING_1" is also a prefix of
	/// "RING_10_LOCKED"…"RING_15_LOCKED".
	/// </summary>
	public const string CHECK_RING_UNLOCK_STATE="RING_";
	public const string RING_1_LOCKED="RING_1_LOCKED";
	public const string RING_2_LOCKED="RING_2_LOCKED";
	public const string RING_3_LOCKED="RING_3_LOCKED";
	public const string RING_4_LOCKED="RING_4_LOCKED";
	public const string RING_5_LOCKED="RING_5_LOCKED";
	public const string RING_6_LOCKED="RING_6_LOCKED";
	public const string RING_7_LOCKED="RING_7_LOCKED";
	public const string RING_8_LOCKED="RING_8_LOCKED";
	public const string RING_9_LOCKED="RING_9_LOCKED";
	public const string RING_10_LOCKED="RING_10_LOCKED";
	public const string RING_11_LOCKED="RING_11_LOCKED";
	public const string RING_12_LOCKED="RING_12_LOCKED";
	public const string RING_13_LOCKED="RING_13_LOCKED";
	public const string RING_14_LOCKED="RING_14_LOCKED";
	public const string RING_15_LOCKED="RING_15_LOCKED";
	
	/// <summary>
	/// Fifteen entries under "NAILCOLOR_", numbered one to fifteen; DIALOG_ITEM_NAILCOLOR holds the
	/// lowercase "nailcolor".
	/// </summary>
	public const string CHECK_NAILCOLOR_UNLOCK_STATE="NAILCOLOR_";
	public const string NAILCOLOR_1_LOCKED="NAILCOLOR_1_LOCKED";
	public const string NAILCOLOR_2_LOCKED="NAILCOLOR_2_LOCKED";
	public const string NAILCOLOR_3_LOCKED="NAILCOLOR_3_LOCKED";
	public const string NAILCOLOR_4_LOCKED="NAILCOLOR_4_LOCKED";
	public const string NAILCOLOR_5_LOCKED="NAILCOLOR_5_LOCKED";
	public const string NAILCOLOR_6_LOCKED="NAILCOLOR_6_LOCKED";
	public const string NAILCOLOR_7_LOCKED="NAILCOLOR_7_LOCKED";
	public const string NAILCOLOR_8_LOCKED="NAILCOLOR_8_LOCKED";
	public const string NAILCOLOR_9_LOCKED="NAILCOLOR_9_LOCKED";
	public const string NAILCOLOR_10_LOCKED="NAILCOLOR_10_LOCKED";
	public const string NAILCOLOR_11_LOCKED="NAILCOLOR_11_LOCKED";
	public const string NAILCOLOR_12_LOCKED="NAILCOLOR_12_LOCKED";
	public const string NAILCOLOR_13_LOCKED="NAILCOLOR_13_LOCKED";
	public const string NAILCOLOR_14_LOCKED="NAILCOLOR_14_LOCKED";
	public const string NAILCOLOR_15_LOCKED="NAILCOLOR_15_LOCKED";
	
	/// <summary>
	/// Fifteen numbered entries follow this prefix. Read each constant's value directly when
	/// comparing against it.
	/// </summary>
	public const string CHECK_TIE_UNLOCK_STATE="TIE_";
	public const string TIE_1_LOCKED="TIE_1_LOCKED";
	public const string TIE_2_LOCKED="TIE_2_LOCKED";
	public const string TIE_3_LOCKED="TIE_3_LOCKED";
	public const string TIE_4_LOCKED="TIE_4_LOCKED";
	public const string TIE_5_LOCKED="TIE_5_LOCKED";
	public const string TIE_6_LOCKED="TIE_6_LOCKED";
	public const string TIE_7_LOCKED="GTIE_7_LOCKED";
	public const string TIE_8_LOCKED="TIE_8_LOCKED";
	public const string TIE_9_LOCKED="TIE_9_LOCKED";
	public const string TIE_10_LOCKED="TIE_10_LOCKED";
	public const string TIE_11_LOCKED="TIE_11_LOCKED";
	public const string TIE_12_LOCKED="TIE_12_LOCKED";
	public const string TIE_13_LOCKED="TIE_13_LOCKED";
	public const string TIE_14_LOCKED="TIE_14_LOCKED";
	public const string TIE_15_LOCKED="TIE_15_LOCKED";
	
	/// <summary>
	/// Fifteen entries under "BOYHAIRSTYLE_", numbered one to fifteen.
	/// </summary>
	public const string CHECK_BOYHAIRSTYLE_UNLOCK_STATE="BOYHAIRSTYLE_";
	public const string BOYHAIRSTYLE_1_LOCKED="BOYHAIRSTYLE_1_LOCKED";
	public const string BOYHAIRSTYLE_2_LOCKED="BOYHAIRSTYLE_2_LOCKED";
	public const string BOYHAIRSTYLE_3_LOCKED="BOYHAIRSTYLE_3_LOCKED";
	public const string BOYHAIRSTYLE_4_LOCKED="BOYHAIRSTYLE_4_LOCKED";
	public const string BOYHAIRSTYLE_5_LOCKED="BOYHAIRSTYLE_5_LOCKED";
	public const string BOYHAIRSTYLE_6_LOCKED="BOYHAIRSTYLE_6_LOCKED";
	public const string BOYHAIRSTYLE_7_LOCKED="BOYHAIRSTYLE_7_LOCKED";
	public const string BOYHAIRSTYLE_8_LOCKED="BOYHAIRSTYLE_8_LOCKED";
	public const string BOYHAIRSTYLE_9_LOCKED="BOYHAIRSTYLE_9_LOCKED";
	public const string BOYHAIRSTYLE_10_LOCKED="BOYHAIRSTYLE_10_LOCKED";
	public const string BOYHAIRSTYLE_11_LOCKED="BOYHAIRSTYLE_11_LOCKED";
	public const string BOYHAIRSTYLE_12_LOCKED="BOYHAIRSTYLE_12_LOCKED";
	public const string BOYHAIRSTYLE_13_LOCKED="BOYHAIRSTYLE_13_LOCKED";
	public const string BOYHAIRSTYLE_14_LOCKED="BOYHAIRSTYLE_14_LOCKED";
	public const string BOYHAIRSTYLE_15_LOCKED="BOYHAIRSTYLE_15_LOCKED";
	
	/// <summary>
	/// Fifteen entries under "GIRLSHOES_", numbered one to fifteen, the last lock group in the
	/// class.
	/// </summary>
	public const string CHECK_GIRLSHOES_UNLOCK_STATE="GIRLSHOES_";
	public const string GIRLSHOES_1_LOCKED="GIRLSHOES_1_LOCKED";
	public const string GIRLSHOES_2_LOCKED="GIRLSHOES_2_LOCKED";
	public const string GIRLSHOES_3_LOCKED="GIRLSHOES_3_LOCKED";
	public const string GIRLSHOES_4_LOCKED="GIRLSHOES_4_LOCKED";
	public const string GIRLSHOES_5_LOCKED="GIRLSHOES_5_LOCKED";
	public const string GIRLSHOES_6_LOCKED="GIRLSHOES_6_LOCKED";
	public const string GIRLSHOES_7_LOCKED="GIRLSHOES_7_LOCKED";
	public const string GIRLSHOES_8_LOCKED="GIRLSHOES_8_LOCKED";
	public const string GIRLSHOES_9_LOCKED="GIRLSHOES_9_LOCKED";
	public const string GIRLSHOES_10_LOCKED="GIRLSHOES_10_LOCKED";
	public const string GIRLSHOES_11_LOCKED="GIRLSHOES_11_LOCKED";
	public const string GIRLSHOES_12_LOCKED="GIRLSHOES_12_LOCKED";
	public const string GIRLSHOES_13_LOCKED="GIRLSHOES_13_LOCKED";
	public const string GIRLSHOES_14_LOCKED="GIRLSHOES_14_LOCKED";
	public const string GIRLSHOES_15_LOCKED="GIRLSHOES_15_LOCKED";
	
	
}
