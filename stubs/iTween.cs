// Stand-in for iTween, a replacement doing the real work: tweens that move, turn and scale objects
// over frames, punch a scale, run a value, loop ping-pong, end on the exact target and then send
// oncomplete. The iTween package cannot be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, easeOutBounce, easeInBounce, easeOutExpo }

	public enum LoopType { none, pingPong }

	class Tween
	{
		public GameObject target;
		public string kind;
		public Vector3 from, to;
		public float duration, elapsed;
		public EaseType ease;
		public LoopType loop;
		public bool backward;
		public string oncomplete, onupdate;
		public GameObject oncompleteTarget;
	}

	static readonly List<Tween> running = new List<Tween>();

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		// An odd count silently drops the last argument here; iTween's Hash logs an error and
		// returns null instead.
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.position;
		Vector3 to = args.ContainsKey("position") ? (Vector3)args["position"] : Axes(args, from);
		Start(target, "move", from, to, args, Distance(from, to));
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.eulerAngles;
		Vector3 aim = Axes(args, from);
		Vector3 to = from + new Vector3(Turn(from.x, aim.x), Turn(from.y, aim.y), Turn(from.z, aim.z));
		Start(target, "rotate", from, to, args, Distance(from, to));
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.localScale;
		Start(target, "scale", from, Axes(args, from), args, Distance(from, Axes(args, from)));
	}

	/// <summary>Shakes the scale by the given amount and returns it to the start scale.</summary>
	public static void PunchScale(GameObject target, Hashtable args)
	{
		Start(target, "punch", target.transform.localScale, Axes(args, new Vector3(0f, 0f, 0f)), args, 0f);
	}

	/// <summary>Sends onupdate with the value, from "from" to "to", each frame.</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		// from and to must be numbers here, while iTween's ValueTo also accepts vectors, colours
		// and rects.
		Start(target, "value", new Vector3(Number(args["from"]), 0f, 0f), new Vector3(Number(args["to"]), 0f, 0f), args, 0f);
	}

	static void Start(GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args, float distance)
	{
		running.RemoveAll(t => t.target == target && t.kind == kind);
		// Only the keys read below take effect; iTween options such as delay, islocal,
		// onupdatetarget and oncompleteparams are ignored here.
		Tween tween = new Tween
		{
			target = target, kind = kind, from = from, to = to,
			duration = args.ContainsKey("speed") ? distance / Number(args["speed"]) : args.ContainsKey("time") ? Number(args["time"]) : 1f,
			ease = Option(args, "easeType", EaseType.easeOutExpo),
			loop = Option(args, "loopType", LoopType.none),
			oncomplete = args["oncomplete"] as string,
			onupdate = args["onupdate"] as string,
			oncompleteTarget = args["oncompletetarget"] as GameObject ?? target
		};
		running.Add(tween);
	}

	/// <summary>Moves every tween on by one frame; called by the player loop.</summary>
	internal static void Advance()
	{
		foreach (Tween tween in running.ToList())
		{
			if (!running.Contains(tween)) continue;
			if (tween.target == null)
			{
				running.Remove(tween);
				continue;
			}
			tween.elapsed += Time.deltaTime;
			float t = tween.duration <= 0f ? 1f : Math.Min(tween.elapsed / tween.duration, 1f);
			Apply(tween, tween.backward ? 1f - t : t);
			if (t < 1f) continue;
			if (tween.loop == LoopType.pingPong)
			{
				tween.backward = !tween.backward;
				tween.elapsed = 0f;
				continue;
			}
			running.Remove(tween);
			if (tween.oncomplete != null && tween.oncompleteTarget != null) tween.oncompleteTarget.SendMessage(tween.oncomplete);
		}
	}

	static void Apply(Tween tween, float t)
	{
		Transform transform = tween.target.transform;
		float e = t == 0f || t == 1f ? t : Ease(tween.ease, t);
		Vector3 value = tween.from + (tween.to - tween.from) * e;
		switch (tween.kind)
		{
			case "move": transform.position = value; break;
			case "rotate": transform.eulerAngles = Player.Normalize(value); break;
			case "scale": transform.localScale = value; break;
			case "punch": transform.localScale = tween.from + tween.to * (float)(Math.Sin(t * Math.PI * 4) * (1 - t)); break;
			// onupdate always goes to the tweened object, whereas iTween sends it to
			// onupdatetarget when one is given.
			case "value": if (tween.onupdate != null) tween.target.SendMessage(tween.onupdate, value.x); break;
		}
	}

	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.easeOutExpo: return 1f - (float)Math.Pow(2, -10 * t);
			case EaseType.easeOutBounce: return Bounce(t);
			case EaseType.easeInBounce: return 1f - Bounce(1f - t);
			default: return t;
		}
	}

	static float Bounce(float t)
	{
		const float k = 7.5625f, d = 2.75f;
		if (t < 1f / d) return k * t * t;
		if (t < 2f / d) return k * (t -= 1.5f / d) * t + 0.75f;
		if (t < 2.5f / d) return k * (t -= 2.25f / d) * t + 0.9375f;
		return k * (t -= 2.625f / d) * t + 0.984375f;
	}

	/// <summary>The shortest turn from one angle to another, in degrees.</summary>
	static float Turn(float from, float to)
	{
		return ((to - from) % 360f + 540f) % 360f - 180f;
	}

	static Vector3 Axes(Hashtable args, Vector3 start)
	{
		return new Vector3(args.ContainsKey("x") ? Number(args["x"]) : start.x,
			args.ContainsKey("y") ? Number(args["y"]) : start.y,
			args.ContainsKey("z") ? Number(args["z"]) : start.z);
	}

	static float Distance(Vector3 a, Vector3 b)
	{
		Vector3 d = b - a;
		return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
	}

	static float Number(object value) { return Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture); }

	static T Option<T>(Hashtable args, string key, T fallback) where T : struct
	{
		object value = args[key] ?? args[key.ToLowerInvariant()];
		if (value is T typed) return typed;
		return value is string text ? (T)Enum.Parse(typeof(T), text) : fallback;
	}

	internal static IEnumerable<string> Describe(GameObject target)
	{
		return running.Where(t => t.target == target).Select(t => "tween " + t.kind + (t.kind == "punch" || t.kind == "value" ? "" : " to " + (t.kind == "rotate" ? Player.Normalize(t.to) : t.to))
			+ (t.loop == LoopType.pingPong ? " ping-pong" : ""));
	}

	internal static void Clear() { running.Clear(); }
}
