/*
 * Tests for the drag scripts, the button effects, fading and the music object. Each test starts
 * with Play.Fresh at a scene index and drives the game with Player calls and with command lines in
 * the syntax Commands lists. Scripts under test are put on objects with the add command and
 * fetched back by name. Results are read from the objects' transforms, audio and materials, and
 * from fields on GameManager.Instance.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Dragging, button effects and the music object.</summary>
public class EffectsTests
{
	/// <summary>
	/// The script must be a full type name deriving from MonoBehaviour; otherwise the add command
	/// only prints a message and no component is added.
	/// </summary>
	static GameObject Add(string name, string script)
	{
		Play.Run("add " + name + " " + script);
		return Play.Object(name);
	}

	[Fact]
	public void DragSpaFollowsThePointerAndSnapsHome()
	{
		Play.Fresh(3);
		GameObject extinguisher = Add("fire_extinguisher", "DragSpa");
		// The start position is set by hand, so the asserts after release check a return to
		// exactly (-2, 1).
		extinguisher.transform.position = new Vector3(-2f, 1f, 0f);
		Assert.False(GameManager.Instance.isfireTap);
		// isfireTap turns true on the press itself, before any frame has run.
		Player.Press(extinguisher);
		Assert.True(GameManager.Instance.isfireTap);
		Player.MoveTo(new Vector3(1f, 0.5f, 0f));
		Player.Frames(2);
		// After the pointer moves to (1, 0.5) and two frames run, the object's x follows, and
		// GameManager.position holds the pointer's y.
		Assert.Equal(1f, extinguisher.transform.position.x, 3);
		Assert.Equal(0.5f, GameManager.Instance.position.y, 3);
		Player.Release();
		// The snap home happens inside Release, with no further frame run.
		Assert.Equal(-2f, extinguisher.transform.position.x, 3);
		Assert.Equal(1f, extinguisher.transform.position.y, 3);

		GameObject broom = Play.Object("broom");
		Player.Press(broom);
		// These coordinates are the first broom zone of the dining room in RoomTests. The brush
		// sound plays only while the broom is held and stops on release, leaving the broom at
		// Scenes.ToolParkX.
		Player.MoveTo(new Vector3(-0.894f, -0.708f, 0f));
		Player.Frames(10);
		Assert.True(Play.Object("sound_brush").audio.isPlaying);
		Player.Release();
		Assert.False(Play.Object("sound_brush").audio.isPlaying);
		Assert.Equal(Start.Scenes.ToolParkX, broom.transform.position.x, 3);
	}

	[Fact]
	public void DragMovesOnlyXInsideItsRange()
	{
		Play.Fresh(0);
		GameObject slider = Add("slider", "Drag");
		Player.Press(slider);
		Player.MoveTo(new Vector3(-2f, 1f, 0f));
		Player.Frames(1);
		// The pointer is at y 1, yet the slider stays at y 0, so only x follows. Comparing strings
		// means the printed form, with -0 shown as 0, is what must match.
		Assert.Equal(new Vector3(-2f, 0f, 0f).ToString(), slider.transform.position.ToString());
		Assert.True(GameManager.Instance.isdrag);
		Player.MoveTo(new Vector3(2f, 1f, 0f));
		Player.Frames(1);
		// A move to x 2 is not followed, and the slider stays at -2.
		Assert.Equal(-2f, slider.transform.position.x, 3);
		Player.Release();
		Assert.False(GameManager.Instance.isdrag);
		// isdrag clears on release, but isDraged stays true afterwards.
		Assert.True(GameManager.Instance.isDraged);
	}

	[Fact]
	public void DragToolKeepsEachAccessorysLastPosition()
	{
		Play.Fresh(0);
		Add("tie", "DragTool");
		Add("glasses", "DragTool");
		// The tie drags for the default single frame and the glasses for 3 frames. Each object's
		// last position lands in its own GameManager field.
		Play.Run("drag tie 1.5 -1", "drag glasses -1 2 3");
		Assert.Equal(new Vector3(1.5f, -1f, 0f).ToString(), GameManager.Instance.position_tie.ToString());
		Assert.Equal(new Vector3(-1f, 2f, 0f).ToString(), GameManager.Instance.position_glasses.ToString());
		Assert.Equal(new Vector3(1.5f, -1f, 0f).ToString(), Play.Position("tie").ToString());
	}

	[Fact]
	public void ButtonEffectSwingsBetweenPlusAndMinusFiveDegrees()
	{
		Play.Fresh(0);
		GameObject swing = Add("swing", "ButtonEffect");
		float low = 0f, high = 0f;
		for (int i = 0; i < 60; i++)
		{
			Player.Frame();
			float z = swing.transform.eulerAngles.z;
			// eulerAngles.z lies in 0 to 360, so values above 180 are shifted down; for example,
			// 355 becomes -5. low and high start at 0, so both asserts need the swing to cross to
			// each side within 60 frames.
			z = z > 180f ? z - 360f : z;
			low = System.Math.Min(low, z);
			high = System.Math.Max(high, z);
		}
		Assert.Equal(-5f, low, 3);
		Assert.Equal(5f, high, 3);
	}

	[Fact]
	public void FadeMaterialsFadesOutAndInOverThreeSeconds()
	{
		Play.Fresh(0);
		GameObject glass = Add("glass", "FadeMaterials");
		// The fade takes three seconds: alpha is between 0.4 and 0.6 halfway through and exactly 0
		// at the end. FadeIn likewise ends at exactly 1.
		Play.Run("send glass FadeOut", "wait 1.5");
		Assert.InRange(glass.renderer.materials[0].color.a, 0.4f, 0.6f);
		Play.Run("wait 1.5");
		Assert.Equal(0f, glass.renderer.materials[0].color.a);
		Play.Run("send glass FadeIn", "wait 3");
		Assert.Equal(1f, glass.renderer.materials[0].color.a);
	}

	[Fact]
	public void MusicObjectLivesAcrossScenesAndIsRemadeAfterHome()
	{
		Play.Fresh(0);
		Play.Run("tap OnPlay");
		GameObject music = Play.Object("in_game_sound");
		Play.Run("tap char1", "wait 3.5");
		// The same music instance survives the move to the storyboard, and going back leaves
		// exactly one object of that name.
		Assert.Same(music, Play.Object("in_game_sound"));
		Play.Run("tap back");
		Assert.Equal(1, Player.loadedLevel);
		Assert.Single(Player.objects, o => o.name == "in_game_sound");
		Assert.True(music.audio.isPlaying);
		// Going through the room and home, then playing again, gives a new music object that
		// plays.
		Play.Run("tap char1", "wait 3.5", "tap forward", "tap home", "tap OnPlay");
		GameObject again = Play.Object("in_game_sound");
		Assert.NotSame(music, again);
		Assert.True(again.audio.isPlaying);
	}

	[Fact]
	public void StoreItemRaisesItsClickOnlyForAReleaseInsideIt()
	{
		Play.Fresh(7);
		int clicks = 0;
		// The handler is attached directly to item1's event. After one tap, tapping Content and
		// then item2 must not raise it again.
		Play.Object("item1").GetComponent<SSButton>().TouchDown_Click_Event += () => clicks++;
		Play.Run("tap item1");
		Assert.Equal(1, clicks);
		Play.Run("tap Content", "tap item2");
		Assert.Equal(1, clicks);
	}
}
