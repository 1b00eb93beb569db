/*
 * Plays the four rooms (levels 3 to 6) and tests the end of a room, the bin hand-off, the final
 * ad, the photo panel and sharing. Rooms holds each room's item names, litter count, tool zones
 * and patches, indexed by level. Clean replays one room from its data, and RoomPlaysToTheEnd
 * checks the state it leaves. The other tests start at a room or the splash and check printed
 * lines, positions and PlayerPrefs values.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The four rooms played to the end, the end of a room, the photo and the share.</summary>
public class RoomTests
{
	/// <summary>
	/// Taps are tapped in order, and Litter is the counter value expected after all taps and also
	/// the number of bins. Broom, Mop and Duster are (x, y) zone pairs, and Patches must all fade
	/// to alpha 0.
	/// </summary>
	class Room
	{
		public string Holder;
		public string[] Taps;
		public int Litter;
		public float[][] Broom, Mop, Duster;
		public string[] Patches;
	}

	/// <summary>
	/// Three nulls come first so that Rooms[level] lines up with scene indices 3 to 6.
	/// </summary>
	static readonly Room[] Rooms =
	{
		null, null, null,
		new Room
		{
			Holder = "DiningRoom",
			Taps = new[] { "chair1", "chair2", "chair3", "chair4", "lamp1", "lamp2", "cup1", "cup2", "frame1", "frame2", "frame3", "chandlier1", "chandlier2" },
			Litter = 10,
			Broom = new[] { new[] { -0.894f, -0.708f }, new[] { 1.086f, -0.765f } },
			Mop = new[] { new[] { 0.015f, -0.957f }, new[] { 3.072f, -0.938f } },
			Duster = new[] { new[] { 2.89f, 0.629f }, new[] { -1.793f, 0.745f } },
			Patches = new[] { "dirt1", "dirt2", "footprints", "water1", "water2", "wall1", "wall2" }
		},
		new Room
		{
			Holder = "Kitchen",
			Taps = new[] { "spoon1", "spoon2", "spoon3", "cup1", "cup2", "toaster", "juicer", "candle1", "candle2", "candle3", "chandlier" },
			Litter = 16,
			Broom = new[] { new[] { -0.982f, -1.042f }, new[] { 2.864f, -0.961f } },
			Mop = new[] { new[] { 0.95f, -1.376f }, new[] { 2.473f, -0.843f } },
			Duster = new[] { new[] { -3.124f, 1.046f }, new[] { 0.502f, -1.223f }, new[] { 3.311f, 0.823f }, new[] { -1.506f, -1.223f }, new[] { -2.25f, 0.525f }, new[] { 1.618f, 0.451f } },
			Patches = new[] { "dirt1", "dirt2", "water1", "water2", "wall1", "wall2", "wall3", "wall4", "wall5", "wall6" }
		},
		new Room
		{
			Holder = "LivingRoom",
			Taps = new[] { "cushion1", "cushion2", "cushion3", "cushion4", "cushion5", "cushion6", "telephone", "lamp", "vase", "table", "chandlier1", "chandlier2" },
			Litter = 16,
			Broom = new[] { new[] { -1.888f, -0.201f }, new[] { 1.022f, -0.6f } },
			Mop = new[] { new[] { 1.444f, -0.586f }, new[] { 3.415f, -0.346f } },
			Duster = new[] { new[] { 2.946f, 0.795f }, new[] { 1.269f, 1.148f }, new[] { -0.835f, -0.769f }, new[] { -1.482f, 1.199f }, new[] { 0.109f, 1.105f }, new[] { -2.68f, 0.744f } },
			Patches = new[] { "dirt1", "dirt2", "water1", "water2", "wall1", "wall2", "wall3", "wall4", "wall5", "wall6" }
		},
		new Room
		{
			Holder = "Outdoor",
			Taps = new[] { "chair1", "chair2", "chair3", "plant1", "light1", "light2", "light3", "light4", "light5", "bench" },
			Litter = 13,
			Broom = new[] { new[] { -0.948f, -0.446f }, new[] { 1.157f, -0.671f } },
			Mop = new[] { new[] { -0.007f, -0.437f }, new[] { 1.229f, -1.055f } },
			Duster = new[] { new[] { -2.016f, -0.653f }, new[] { 0.922f, -0.491f } },
			Patches = new[] { "dirt1", "dirt2", "water1", "water2", "wall1", "wall2" }
		}
	};

	/// <summary>Taps every item, bins the litter with bin1 last, then sweeps, mops and dusts every patch.</summary>
	static void Clean(int level)
	{
		Room room = Rooms[level];
		foreach (string item in room.Taps) Play.Run("tap " + item);
		// The counter after all taps must equal Litter; for example, the dining room goes from its
		// 13 items to 10.
		Assert.Equal(room.Litter.ToString(), Play.Text("things_tap"));
		Play.Run("wait 1");
		// i runs from 2 to Litter + 1, and the last value maps to bin1, so bin1 goes last. With
		// Litter 10 the order is bin2 to bin10, then bin1. Every bin goes to (-3.02, -0.8).
		for (int i = 2; i <= room.Litter + 1; i++) Play.Run("drag bin" + (i > room.Litter ? 1 : i) + " -3.02 -0.8");
		Play.Run("wait 1");
		Assert.Equal("0", Play.Text("things_tap"));
		// Each tool must be parked at x -3.18 before use and be at -5.667 two seconds after its
		// last zone, so the tools are used one after another.
		foreach ((string tool, float[][] zones) in new[] { ("broom", room.Broom), ("mop", room.Mop), ("duster", room.Duster) })
		{
			Assert.Equal(-3.18f, Play.Position(tool).x, 3);
			// Invariant formatting writes '.' decimals for the command parser. Each zone is held
			// for 130 frames.
			foreach (float[] zone in zones) Play.Run(string.Format(CultureInfo.InvariantCulture, "drag {0} {1} {2} 130", tool, zone[0], zone[1]));
			Play.Run("wait 2");
			Assert.Equal(-5.667f, Play.Position(tool).x, 3);
		}
	}

	[Theory]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	public void RoomPlaysToTheEnd(int level)
	{
		Play.Fresh(level);
		// The stars are hidden first, so alpha 1 at the end proves the room lit all six.
		for (int i = 1; i <= 6; i++) Play.Hide("stars" + i);
		Clean(level);
		// The counter must never be printed as a negative number during the run.
		Assert.DoesNotContain(Player.Output, line => line.StartsWith("[text] things_tap: -"));
		Assert.Equal("0", Play.Text("things_tap"));
		foreach (string patch in Rooms[level].Patches) Assert.True(Play.Alpha(patch) <= 0f, patch);
		Assert.False(Play.Object("sound_brush").audio.isPlaying);
		for (int i = 1; i <= 6; i++) Assert.Equal(1f, Play.Alpha("stars" + i));
		// Tapping an item after the end leaves the counter at 0.
		Play.Run("tap " + Rooms[level].Taps[0]);
		Assert.Equal("0", Play.Text("things_tap"));
		// next slides the frame to x 0.58 and fb_btns to -4.9, and moves btns down to y -8, all
		// within 1 second.
		Play.Run("tap next", "wait 1");
		Assert.Equal(0.58f, Play.Position("frame").x, 3);
		Assert.Equal(-4.9f, Play.Position("fb_btns").x, 3);
		Assert.Equal(-8f, Play.Position("btns").y, 3);
	}

	[Fact]
	public void BinHandOffRunsOnceWhenTheLastPieceIsStillFalling()
	{
		Play.Fresh(3);
		foreach (string item in Rooms[3].Taps) Play.Run("tap " + item);
		Play.Run("wait 1");
		for (int i = 2; i <= 10; i++) Play.Run("drag bin" + i + " -3.02 -0.8");
		Play.ClearOutput();
		// bin1 is dropped higher (y -0.3) after the output is cleared. The tap sound must play
		// exactly once, and the counter must end at 0.
		Play.Run("drag bin1 -3.02 -0.3", "wait 1");
		Assert.Equal("0", Play.Text("things_tap"));
		Assert.Single(Player.Output, line => line == "[sound] sound_tap plays");
	}

	[Fact]
	public void FinalAdShowsOnlyWhileAdsAreLocked()
	{
		Play.Fresh(6);
		Play.Run("tap next", "wait 1");
		Assert.True(Play.Printed("[ads] Chartboost interstitial shown at Default"));
		// Once ads are unlocked, relaunching level 6 and finishing shows no interstitial.
		PlayerPrefsX.SetBool("ADS_LOCKED", false);
		Play.Launch(6);
		Play.Run("tap next", "wait 1");
		Assert.False(Play.Printed("[ads] Chartboost interstitial shown"));
	}

	[Fact]
	public void PhotoPanelCaptureRestoreAndHome()
	{
		Play.Fresh(1);
		Play.Run("tap char1", "wait 3.5", "tap forward");
		Assert.Equal(3, Player.loadedLevel);
		// hint hides btns and slides the screenshot to x -0.03. cross brings btns back and moves
		// the screenshot to 10.003 within 3 seconds.
		Play.Run("tap hint", "wait 1");
		Assert.False(GameManager.Instance.btns.activeSelf);
		Assert.Equal(-0.03f, Play.Position("screenshot").x, 3);
		Play.Run("tap cross", "wait 3");
		Assert.True(GameManager.Instance.btns.activeSelf);
		Assert.Equal(10.003f, Play.Position("screenshot").x, 3);

		// Tapping White sets the DiningRoom's FSCMainScript as Instance. The white flash is at
		// alpha 1 and plays the camera sound, and it is at 0 after 0.5 seconds, by which time
		// screenshot.png exists in dataPath.
		Play.Run("tap White");
		Assert.Same(Play.Object("DiningRoom").GetComponent<FSCMainScript>(), FSCMainScript.Instance);
		Assert.Equal(1f, Play.Alpha("white"));
		Assert.True(Play.Object("camera").audio.isPlaying);
		Play.Run("wait 0.5");
		Assert.Equal(0f, Play.Alpha("white"));
		Assert.True(Play.Printed("[android] showProgressDialog()"));
		Assert.True(Play.Printed("[analytics] Flurry event Capture"));
		Assert.True(File.Exists(Path.Combine(Player.dataPath, "screenshot.png")));
		// This passes when fb_btns is either absent or inactive, because the expression gives an
		// object only when it is found and active.
		Assert.Null(Player.Look("fb_btns") is GameObject hidden && hidden.activeSelf ? hidden : null);
		// Sending screenShotCapture by hand shows fb_btns, saves to dataPath and prints the toast.
		Play.Run("send DiningRoom screenShotCapture");
		Assert.True(Play.Object("fb_btns").activeSelf);
		Assert.True(Play.Printed("[android] savePhoto(\"" + Player.dataPath + "\")"));
		Assert.True(Play.Printed("[android] showToast(\"Wallpaper personalized successfully !\")"));

		// Restore reloads level 3 with the counter back at 13, the number of dining-room items.
		Play.Run("tap chair1", "tap restore");
		Assert.Equal(3, Player.loadedLevel);
		Assert.Equal("13", Play.Text("things_tap"));
		// Both the home button and the escape key in a room lead to the menu without the music
		// object.
		Play.Run("tap home");
		Assert.Equal(0, Player.loadedLevel);
		Assert.Null(Player.Look("in_game_sound"));

		Play.Launch(1);
		Play.Run("tap char1", "wait 3.5", "tap forward", "key escape");
		Assert.Equal(0, Player.loadedLevel);
		Assert.Null(Player.Look("in_game_sound"));
	}

	[Fact]
	public void FacebookSharePostsTheScreenshotAndCountsDown()
	{
		Play.Fresh(8);
		// The test starts from the splash, then launches the kitchen, setting fb_dialog to 1
		// afterwards so the splash's value of 3 is replaced.
		Play.Launch(4);
		PlayerPrefs.SetInt("fb_dialog", 1);
		Play.Run("tap FacebookButtonUp", "wait 1");
		Assert.Equal(-4.9f, Play.Position("fb_btns").x, 3);
		Assert.True(Play.Printed("[android] isNetworkOnline()"));
		Assert.True(Play.Printed("[analytics] Flurry event facebook"));
		// CallFBInit is sent by hand to the room's holder after the share button is tapped.
		Play.Run("send Kitchen CallFBInit");
		Assert.True(Play.Printed("[facebook] signed in"));
		Assert.True(Play.Printed("[facebook] POST me/photos: image ("));
		Assert.True(Play.Printed("[android] showWaitDialog()"));
		Assert.True(Play.Printed("[android] hideWaitDialog()"));
		Assert.True(Play.Printed("[facebook] signed out"));
		Assert.True(Play.Printed("[android] showToast(\"Photo posted successfully !\")"));
		// The countdown reaching 0 prints the unlock toast, yet LIVING_LOCKED stays true.
		Assert.True(Play.Printed("[android] showToast(\"Character 3 Unlocked Successfully!\")"));
		Assert.Equal(0, PlayerPrefs.GetInt("fb_dialog", 0));
		Assert.True(Play.Object("fb_btns").activeSelf);
		Assert.True(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
	}

	[Fact]
	public void RefusedSignInBringsTheButtonsBackAndPostsNothing()
	{
		Play.Fresh(5);
		FB.refuseSignInForTest = true;
		// With sign-in refused, nothing is posted, the buttons come back and fb_dialog stays at 3.
		PlayerPrefs.SetInt("fb_dialog", 3);
		Play.Run("tap FacebookButtonUp", "send LivingRoom CallFBInit", "wait 1");
		Assert.True(Play.Printed("[facebook] sign-in refused"));
		Assert.False(Play.Printed("[facebook] POST"));
		Assert.True(Play.Object("fb_btns").activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("fb_dialog", 0));
	}
}
