/*
 * Tests for the splash (scene 8), the main menu (0), the character select (1), the storyboards (2)
 * and the store (7). They check which level is loaded, what the game printed, object positions and
 * alphas, and the counters and locks kept in PlayerPrefs and PlayerPrefsX. GetBool is always read
 * with a default of true, so an unset lock counts as locked. Play.Launch starts a scene again
 * without clearing PlayerPrefs, which lets several tests carry counters across launches.
 */
using UnityEngine;
using Xunit;

/// <summary>Splash, main menu, character select, storyboard and store.</summary>
public class MenuTests
{
	[Fact]
	public void SplashLightsTheStarsCountsTheLaunchAndGoesToTheCharacterSelect()
	{
		Play.Fresh(8);
		// The stars are hidden first so that alpha 1 proves the splash lit them: star1 is lit by 4
		// seconds, star3 by 8.
		foreach (string star in new[] { "star1", "star2", "star3" }) Play.Hide(star);
		Play.Run("wait 4");
		Assert.Equal(1f, Play.Alpha("star1"));
		Assert.Equal(0f, Play.Alpha("star3"));
		Play.Run("wait 4");
		Assert.Equal(1f, Play.Alpha("star3"));
		// The splash is still showing at 8 seconds and has moved to the character select by 12.
		Assert.Equal(8, Player.loadedLevel);
		Play.Run("wait 4");
		Assert.Equal(1, Player.loadedLevel);
		Assert.True(Play.Printed("[ads] Chartboost interstitial cached at Default"));
		Assert.True(Play.Printed("[ads] Heyzap started"));
		Assert.True(Play.Printed("[particles] tacos play"));
		// One splash run leaves rating_dialog at 1, play_count at 3 and fb_dialog at 3.
		Assert.Equal(1, PlayerPrefs.GetInt("rating_dialog", 0));
		Assert.Equal(3, PlayerPrefs.GetInt("play_count", 0));
		Assert.Equal(3, PlayerPrefs.GetInt("fb_dialog", 0));
	}

	[Fact]
	public void ShareCountdownIsSetOnTheFirstLaunchOnly()
	{
		Play.Fresh(8);
		// A preset fb_dialog of 1 survives Play.Launch(8), while the fresh run above ends with 3.
		PlayerPrefs.SetInt("fb_dialog", 1);
		Play.Launch(8);
		Assert.Equal(1, PlayerPrefs.GetInt("fb_dialog", 0));
	}

	[Fact]
	public void RateUsShowsOnTheThirdLaunchOnceARun()
	{
		Play.Fresh(8);
		Play.Run("wait 12");
		Play.Launch(8);
		Play.Run("wait 12");
		Play.Launch(0);
		// After two splash runs, the main menu shows no rating dialog.
		Assert.Null(Player.Look("RatingDialog"));
		Play.Launch(8);
		Play.Run("wait 12");
		Play.Launch(0);
		Play.Run("wait 1.5");
		// After the third splash run, the dialog appears and sits at y -0.72 once 1.5 seconds have
		// passed.
		Assert.Equal(-0.72f, Play.Position("RatingDialog").y, 3);
		// With the dialog up, the tap, the escape key and the wait leave level 0 loaded and the
		// dialog gone.
		Play.Run("tap OnPlay", "key escape", "wait 1.5");
		Assert.Equal(0, Player.loadedLevel);
		Assert.Null(Player.Look("RatingDialog"));
	}

	[Fact]
	public void MainMenuGiftRemoveAdsAndExit()
	{
		Play.Fresh(0);
		Assert.True(Play.Printed("[android] showAdmob()"));
		Assert.True(Play.Printed("[ads] Heyzap interstitial shown"));
		// No product is granted, so the purchase fails and ads stay locked.
		Play.Run("tap removeAds", "wait 0.1");
		Assert.True(Play.Printed("**** purchaseFailedEvent"));
		Assert.True(PlayerPrefsX.GetBool("ADS_LOCKED", true));
		PlayerPrefs.SetInt("play_count", 3);
		// The gift shows play_count as text, and the panel slides in to x 0.02. After cross and 2
		// seconds it is back at -8.94.
		Play.Run("tap onGift", "wait 0.5");
		Assert.Equal("3", Play.Text("play_time"));
		Assert.Equal(0.02f, Play.Position("fb_dialog").x, 3);
		Play.Run("tap cross", "wait 2");
		Assert.Equal(-8.94f, Play.Position("fb_dialog").x, 3);
		Play.Run("tap onTitle", "tap OnMorefun");
		Assert.True(Play.Object("tacos").GetComponent<ParticleSystem>().isPlaying);
		Assert.True(Play.Printed("[android] loadMoreFun()"));
		Play.Run("tap OnStore");
		Assert.Equal(7, Player.loadedLevel);
		Play.Launch(0);
		// Three escape presses must print the exit alert exactly once. The game quits only when
		// exitGame arrives with "yes".
		Play.Run("key escape 3");
		Assert.Single(Player.Output, line => line == "[android] showAlert(\"exitGame\", \"MainMenu\", \"Are you sure you want to exit ?\")");
		Assert.False(Player.hasQuit);
		Play.Run("send MainMenu exitGame yes");
		Assert.True(Player.hasQuit);
	}

	[Fact]
	public void BoughtProductsUnlockWhatTheySellThroughPurchaseAndInventory()
	{
		Play.Fresh(0);
		// Granting one product unlocks only its own lock: ads open while the living room stays
		// locked.
		GoogleIAB.grantForTest("ppc_unlock_ads");
		Play.Run("tap removeAds", "wait 0.1");
		Assert.False(PlayerPrefsX.GetBool("ADS_LOCKED", true));
		Assert.True(PlayerPrefsX.GetBool("LIVING_LOCKED", true));

		// After a new user with two grants, launching the menu restores only the ads lock. The
		// living room opens only once LockInApps runs on the store's Content.
		Play.NewUser();
		GoogleIAB.grantForTest("ppc_unlock_ads");
		GoogleIAB.grantForTest("ppc_unlock_living_room");
		Play.Launch(0);
		Play.Run("wait 0.1");
		Assert.False(PlayerPrefsX.GetBool("ADS_LOCKED", true));
		Assert.True(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
		Play.Run("tap OnStore", "add Content LockInApps", "wait 0.1");
		Assert.False(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
		Assert.True(PlayerPrefsX.GetBool("OUTDOOR_LOCKED", true));

		Play.Fresh(7);
		GoogleIAB.grantForTest("ppc_unlock_outdoor_room");
		// Only outdoor is granted, so tapping both buy buttons unlocks outdoor alone. The later
		// unlock-all grant opens the living room too.
		Play.Run("tap Buy_Living_ButtonClick", "tap Buy_Outdoor_ButtonClick", "wait 0.1");
		Assert.True(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
		Assert.False(PlayerPrefsX.GetBool("OUTDOOR_LOCKED", true));
		Assert.True(PlayerPrefsX.GetBool("ADS_LOCKED", true));
		GoogleIAB.grantForTest("ppc_unlock_all");
		Play.Run("tap Buy_All_ButtonClick", "wait 0.1");
		Assert.False(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
	}

	[Fact]
	public void CharacterSelectShowsLocksAndSendsLockedRoomsToTheStore()
	{
		Play.Fresh(1);
		// On a fresh profile both room locks show, and char3 leads to the store instead of a
		// storyboard.
		Assert.Equal(1f, Play.Alpha("lock_living"));
		Assert.Equal(1f, Play.Alpha("lock_outdoor"));
		Play.Run("tap char3");
		Assert.Equal(7, Player.loadedLevel);
		Play.Run("tap Buy_Living_ButtonClick", "wait 0.1");
		Assert.True(Play.Printed("**** purchaseFailedEvent"));
		Assert.True(PlayerPrefsX.GetBool("LIVING_LOCKED", true));
		Play.Run("tap backButton");
		Assert.Equal(1, Player.loadedLevel);

		// With outdoor unlocked, its lock shows alpha 0. char4 is still on level 1 at 2.5 seconds
		// and on the storyboard by 3.5.
		PlayerPrefsX.SetBool("OUTDOOR_LOCKED", false);
		Play.Launch(1);
		Assert.Equal(0f, Play.Alpha("lock_outdoor"));
		Play.Run("tap char4", "wait 2.5");
		Assert.Equal(1, Player.loadedLevel);
		Play.Run("wait 1");
		Assert.Equal(2, Player.loadedLevel);
		Assert.Equal(4, GameManager.Instance.i_SelectedCharacter);
		Assert.True(Play.Printed("[android] hideAdmob()"));
	}

	[Fact]
	public void BackKeyOnTheCharacterSelectGoesToTheMenuWithoutTheMusic()
	{
		Play.Fresh(1);
		// The escape key on the character select goes to the menu and removes the music object;
		// the back button also goes to level 0.
		Assert.True(Play.Object("in_game_sound").audio.isPlaying);
		Play.Run("key escape");
		Assert.Equal(0, Player.loadedLevel);
		Assert.Null(Player.Look("in_game_sound"));
		Play.Launch(1);
		Play.Run("tap back");
		Assert.Equal(0, Player.loadedLevel);
	}

	[Fact]
	public void CharacterLeadsToItsStoryboardAndForwardToItsRoom()
	{
		Play.Fresh(0);
		Play.Run("tap OnPlay", "tap char2", "wait 3.5");
		Assert.Equal(2, Player.loadedLevel);
		Assert.Equal("kitchen (1)", Play.Sprite("story1"));
		Play.Run("tap forward");
		Assert.Equal(4, Player.loadedLevel);
		// The kitchen room starts its counter at 11, the number of kitchen items RoomTests taps.
		Assert.Equal("11", Play.Text("things_tap"));
	}

	[Theory]
	[InlineData(1, "dinning", 3)]
	[InlineData(3, "living", 5)]
	[InlineData(4, "lawn", 6)]
	public void StoryboardSlidesInTheLevelsSprites(int character, string sprites, int room)
	{
		// The data pairs each character with its storyboard sprite prefix and its room level: 1
		// dining room 3, 3 living room 5, 4 lawn 6. Both locks are cleared first, so chars 3 and 4
		// don't lead to the store.
		Play.Fresh(1);
		PlayerPrefsX.SetBool("LIVING_LOCKED", false);
		PlayerPrefsX.SetBool("OUTDOOR_LOCKED", false);
		Play.Run("tap char" + character, "wait 3.5");
		Assert.True(Play.Printed("[android] showLeadboltAlert()"));
		// After 3 more seconds the sprites have slid to their final places, checked below to
		// within three decimals.
		Play.Run("wait 3");
		for (int i = 1; i <= 3; i++)
			Assert.Equal(sprites + " (" + i + ")", Play.Sprite("story" + i));
		Assert.Equal(-1.71f, Play.Position("story1").x, 3);
		Assert.Equal(1.7f, Play.Position("story2").x, 3);
		Assert.Equal(-1.3f, Play.Position("story3").y, 3);
		Play.Run("tap back");
		Assert.Equal(1, Player.loadedLevel);
		Play.Run("tap char" + character, "wait 3.5", "tap forward");
		Assert.Equal(room, Player.loadedLevel);
	}

	[Fact]
	public void StoreLaysOutItemsAndReturnsWhereItCameFrom()
	{
		Play.Fresh(0);
		Play.ClearOutput();
		Play.Run("tap OnStore");
		Assert.True(Play.Object("sound").audio.isPlaying);
		Assert.True(Play.Printed("[android] showAdmob()"));
		// The items are spaced 1.2 apart from x 2, and no item4 exists, so exactly three are laid
		// out.
		Assert.Equal(new[] { 2f, 3.2f, 4.4f }, new[] { Play.Position("item1").x, Play.Position("item2").x, Play.Position("item3").x });
		Assert.Equal("item2", Play.Sprite("item2"));
		Assert.Null(Player.Look("item4"));
		Play.Run("tap CrossButtonUp");
		Assert.Equal(0, Player.loadedLevel);
		// Outdoor is still locked, so char4 opens the store; escape from there returns to the
		// character select rather than the menu.
		Play.Run("tap OnPlay", "tap char4");
		Assert.Equal(7, Player.loadedLevel);
		Assert.False(Play.Object("sound").GetComponent<AudioSource>().isPlaying);
		Play.Run("key escape");
		Assert.Equal(1, Player.loadedLevel);
	}
}
