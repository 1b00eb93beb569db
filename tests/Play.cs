using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Start;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game as the start does: the scene list, the player loop and the typed commands.</summary>
static class Play
{
	/// <summary>A first launch: no saved values, nothing bought, then scene level.</summary>
	public static void Fresh(int level)
	{
		NewUser();
		Launch(level);
	}

	public static void NewUser()
	{
		Player.dataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
		GoogleIAB.granted.Clear();
		FB.refuseSignInForTest = false;
	}

	/// <summary>A new run of the program, keeping the saved values, at scene level.</summary>
	public static void Launch(int level)
	{
		foreach (Type singleton in new[] { typeof(GameManager), typeof(AdsHandler) })
			singleton.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Player.Scenes = Scenes.Build;
		Player.Begin(level);
	}

	public static void Run(params string[] lines)
	{
		foreach (string line in lines) Commands.Run(line);
		Assert.Empty(Player.Errors);
	}

	public static GameObject Object(string name)
	{
		GameObject found = Player.Look(name);
		Assert.True(found != null, name + " is not in the scene");
		return found;
	}

	public static float Alpha(string name) { return Object(name).GetComponent<tk2dSprite>().color.a; }

	/// <summary>Makes the sprite transparent, as the scene's art would have it before the game shows it.</summary>
	public static void Hide(string name) { GameObject.Find(name).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f); }

	public static string Sprite(string name) { return Object(name).GetComponent<tk2dSprite>().CurrentName; }

	public static string Text(string name) { return Object(name).GetComponent<tk2dTextMesh>().text; }

	public static Vector3 Position(string name) { return Object(name).transform.position; }

	public static bool Printed(string text) { return Player.Output.Any(line => line.Contains(text)); }

	/// <summary>Forgets what was printed so far, to look only at what comes next.</summary>
	public static void ClearOutput() { Player.Output.Clear(); }
}
