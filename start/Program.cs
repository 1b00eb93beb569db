/*
 * Reads commands from standard input, one per line, and drives the game through Player. Main sets
 * the scene table and starts at the level given as the first argument. It then hands every line to
 * Commands.Run until input ends or the game quits. Run drops a '#' comment, splits the rest on
 * whitespace, echoes the words and dispatches on the first one. Malformed numbers or missing words
 * print the usage line instead of ending the loop. Commands that act on the game call Settle
 * afterwards, so pending answers are drained before the next line is read.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Start
{
	/// <summary>
	/// The typed commands, one a line: tap, drag, key escape, wait, send, add, show. Each runs
	/// frames of the player loop and prints what the game does.
	/// </summary>
	public static class Commands
	{
		const string Usage = "commands: tap NAME | drag NAME X Y [FRAMES] | key escape [FRAMES] | wait SECONDS | send NAME METHOD [ARG] | add NAME SCRIPT | show NAME";

		public static void Run(string line)
		{
			// Text after '#' is dropped, and a null separator splits on any whitespace with empty
			// entries removed. So 'tap   OnPlay # note' becomes [tap, OnPlay], and a blank or
			// comment-only line returns before anything is echoed.
			string[] words = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return;
			Player.Print("> " + string.Join(" ", words));
			try
			{
				Execute(words);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				// int.Parse and float.Parse throw FormatException on bad numbers, and a missing
				// word makes words[n] throw IndexOutOfRangeException; both print the usage line,
				// while any other exception still escapes Run.
				Player.Print(Usage);
			}
		}

		static void Execute(string[] words)
		{
			switch (words[0])
			{
				case "tap":
					// Active prints its own message and gives null when no object of that name is
					// found, so the pattern match skips the action.
					if (Active(words[1]) is GameObject tapped)
					{
						Player.Press(tapped);
						Player.Release();
						Settle();
					}
					break;
				case "drag":
					if (Active(words[1]) is GameObject dragged)
					{
						// Only x and y come from the command; z is kept from the object, so a drag
						// never changes depth.
						Vector3 to = new Vector3(Number(words[2]), Number(words[3]), dragged.transform.position.z);
						// FRAMES defaults to 1, and the pointer holds at the target for that many
						// frames before release; for example, 'drag mop 0.95 -1.376 130' stays
						// there for 130 frames.
						int frames = words.Length > 4 ? int.Parse(words[4]) : 1;
						Player.Press(dragged);
						Player.MoveTo(to);
						Player.Frames(frames);
						Player.Release();
						Settle();
					}
					break;
				case "key":
					if (words[1] != "escape") throw new FormatException();
					Player.Escape(words.Length > 2 ? int.Parse(words[2]) : 1);
					Settle();
					break;
				case "wait":
					Player.Wait(Number(words[1]));
					break;
				case "send":
					if (Active(words[1]) is GameObject receiver)
					{
						// Words after METHOD are joined back with single spaces into one string
						// argument, and null is passed when there are none; 'send MainMenu
						// exitGame yes' sends "yes".
						receiver.SendMessage(words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
						Settle();
					}
					break;
				case "add":
					// The name must be a full type name in GameManager's assembly and must derive
					// from MonoBehaviour. It is checked before the object is looked up, so a bad
					// script is reported even when the object is missing.
					Type script = typeof(GameManager).Assembly.GetType(words[2]);
					if (script == null || !typeof(MonoBehaviour).IsAssignableFrom(script))
					{
						Player.Print("[player] no script " + words[2]);
						break;
					}
					if (Active(words[1]) is GameObject holder)
					{
						// AddComponent<T> is built for the runtime type through reflection, since
						// the script is only known by its name.
						typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(holder, null);
						Settle();
					}
					break;
				case "show":
					GameObject shown = Player.Look(words[1]);
					Player.Print(shown == null ? "[player] " + words[1] + " is not in the scene" : Player.Describe(shown));
					break;
				default:
					Player.Print(Usage);
					break;
			}
		}

		/// <summary>The active object of that name, found as the game's own scripts find it.</summary>
		static GameObject Active(string name)
		{
			GameObject go = GameObject.Find(name);
			if (go == null) Player.Print("[player] " + name + " is not active");
			return go;
		}

		/// <summary>Frames until the SDKs' answers have arrived, then one more.</summary>
		static void Settle()
		{
			// At most 30 frames run while Player.HasPending holds, stopping early if the game has
			// quit. The frame after the loop always runs, so a command with nothing pending still
			// advances one frame, and one pending for 3 frames advances 4.
			for (int i = 0; i < 30 && Player.HasPending && !Player.hasQuit; i++) Player.Frame();
			Player.Frames(1);
		}

		/// <summary>
		/// Invariant culture keeps '.' as the decimal mark whatever the machine's locale, so
		/// '-3.02' parses the same everywhere.
		/// </summary>
		static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			// Scenes must be set before Begin. A non-numeric first argument throws here, outside
			// the catch in Commands.Run.
			Player.Scenes = Scenes.Build;
			Player.Begin(args.Length > 0 ? int.Parse(args[0]) : 0);
			string line;
			while (!Player.hasQuit && (line = Console.ReadLine()) != null) Commands.Run(line);
		}
	}
}
