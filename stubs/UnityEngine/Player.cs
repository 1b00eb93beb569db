// Stand-in for the Unity player: the frame loop that drives the scripts (Awake, OnEnable, Start,
// Update, OnDisable, OnMouseDown/Drag/Up, coroutines, tweens, Destroy and LoadLevel at the end of
// the frame), the pointer and keys, and the printed output. Unity itself cannot be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static List<Action> later = new List<Action>();
		static int pendingLevel = -1;
		static GameObject pressed;
		static bool moved;
		internal static bool mouseDown, mouseUp, escape, escapeDown;
		internal static Vector3 mouse;

		/// <summary>The scene list: builds the objects of scene i (set by the start).</summary>
		public static Action<int> Scenes;
		public static int frameCount { get; private set; }
		public static int loadedLevel { get; private set; } = -1;
		public static bool hasQuit { get; internal set; }
		public static string dataPath = "data";
		/// <summary>Every line printed, for tests to read.</summary>
		public static readonly List<string> Output = new List<string>();
		/// <summary>Exceptions thrown by the game's scripts (printed, the frame goes on, as in Unity).</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		public static void Print(string line)
		{
			Output.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Forgets every object and all engine state, then builds scene level.</summary>
		public static void Begin(int level)
		{
			foreach (GameObject go in objects.ToList()) DestroyNow(go);
			objects.Clear();
			scripts.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			later.Clear();
			iTween.Clear();
			FB.IsLoggedIn = false;
			Output.Clear();
			Errors.Clear();
			hasQuit = false;
			pressed = null;
			mouseDown = mouseUp = escape = escapeDown = false;
			Application.LoadLevel(level);
			EndOfFrame();
			Frame();
		}

		/// <summary>SDK events and native callbacks arrive on a later frame, never inside the call.</summary>
		internal static void Later(Action action) { later.Add(action); }
		public static bool HasPending { get { return later.Count > 0; } }
		internal static void RequestLevel(int level) { pendingLevel = level; }

		public static void Frame()
		{
			frameCount++;
			List<Action> due = later;
			later = new List<Action>();
			foreach (Action action in due) Guard(action);
			if (pressed != null && !pressed.destroyed && pressed.activeSelf)
			{
				string message = mouseDown ? "OnMouseDown" : mouseUp ? "OnMouseUp" : "OnMouseDrag";
				foreach (MonoBehaviour script in pressed.Scripts().Where(s => s.enabled).ToList()) Invoke(script, message);
				if (mouseUp && !moved && pressed.activeSelf) pressed.GetComponent<tk2dButton>()?.Click();
			}
			List<MonoBehaviour> fresh;
			while ((fresh = scripts.Where(s => !s.started && Live(s)).ToList()).Count > 0)
				foreach (MonoBehaviour script in fresh)
				{
					script.started = true;
					Invoke(script, "Start");
				}
			foreach (MonoBehaviour script in scripts.ToList())
				if (script.started && Live(script)) Invoke(script, "Update");
			foreach (Coroutine c in coroutines.ToList())
				if (!c.atEndOfFrame && c.resumeFrame <= frameCount) Step(c);
			iTween.Advance();
			foreach (Coroutine c in coroutines.ToList())
				if (c.atEndOfFrame) Step(c);
			EndOfFrame();
			mouseDown = mouseUp = escape = escapeDown = false;
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count && !hasQuit; i++) Frame();
		}

		/// <summary>Frames for that many seconds of play, 60 to a second.</summary>
		public static void Wait(float seconds) { Frames(FramesFor(seconds)); }

		internal static int FramesFor(float seconds) { return (int)Math.Ceiling(seconds * 60f - 0.001f); }

		/// <summary>The pointer goes down on the object's screen point for a frame.</summary>
		public static void Press(GameObject target)
		{
			pressed = target;
			moved = false;
			mouse = Camera.main.WorldToScreenPoint(target.transform.position);
			mouseDown = true;
			Frame();
		}

		/// <summary>The held pointer moves to a world point.</summary>
		public static void MoveTo(Vector3 world)
		{
			mouse = Camera.main.WorldToScreenPoint(world);
			moved = true;
		}

		/// <summary>The pointer goes up: OnMouseUp, then, for a tap, the object's tk2dButton sends its message.</summary>
		public static void Release()
		{
			mouseUp = true;
			Frame();
			pressed = null;
		}

		/// <summary>The back key held for that many frames; it goes down on the first.</summary>
		public static void Escape(int frames)
		{
			for (int i = 0; i < frames && !hasQuit; i++)
			{
				escape = true;
				escapeDown = i == 0;
				Frame();
			}
		}

		internal static bool Live(MonoBehaviour s)
		{
			return !s.destroyed && s.enabled && s.gameObject != null && !s.gameObject.destroyed && s.gameObject.activeSelf;
		}

		internal static void Step(Coroutine c)
		{
			MonoBehaviour owner = c.owner;
			if (owner.destroyed || (owner.gameObject != null && (owner.gameObject.destroyed || !owner.gameObject.activeSelf)))
			{
				coroutines.Remove(c);
				return;
			}
			c.atEndOfFrame = false;
			bool more = false;
			Guard(() => more = c.routine.MoveNext());
			if (!more)
			{
				coroutines.Remove(c);
				return;
			}
			if (!coroutines.Contains(c)) coroutines.Add(c);
			object yielded = c.routine.Current;
			if (yielded is WaitForEndOfFrame) c.atEndOfFrame = true;
			else c.resumeFrame = frameCount + (yielded is WaitForSeconds wait ? Math.Max(1, FramesFor(wait.seconds)) : 1);
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				List<Object> batch = destroyQueue.ToList();
				destroyQueue.Clear();
				foreach (Object o in batch) DestroyNow(o);
			}
			if (pendingLevel >= 0 && Scenes != null)
			{
				int level = pendingLevel;
				pendingLevel = -1;
				foreach (GameObject go in objects.ToList())
					if (!go.keepOnLoad) DestroyNow(go);
				objects.RemoveAll(o => o.destroyed);
				loadedLevel = level;
				Print("[scene] " + level + " loaded");
				Guard(() => Scenes(level));
				EndOfFrame();
			}
			objects.RemoveAll(o => o.destroyed);
			scripts.RemoveAll(s => s.destroyed);
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToList()) DestroyNow(c);
			}
			else if (o is Component component)
			{
				if (component is MonoBehaviour script && script.enabled && component.gameObject.activeSelf) Invoke(script, "OnDisable");
				if (component is AudioSource sound) sound.Stop();
				component.gameObject.components.Remove(component);
				component.gameObject.removedArt.Add(component.GetType());
			}
			o.destroyed = true;
		}

		static readonly Type[] art = { typeof(AudioSource), typeof(MeshRenderer), typeof(ParticleSystem), typeof(BoxCollider),
			typeof(tk2dSprite), typeof(tk2dTextMesh), typeof(tk2dButton), typeof(tk2dSpriteAnimator) };

		/// <summary>The blank art component given for a request of type t, or null for a script.</summary>
		internal static Type BlankArtType(Type t)
		{
			if (t == typeof(Renderer)) return typeof(MeshRenderer);
			return art.Contains(t) ? t : null;
		}

		static readonly Dictionary<(Type, string), MethodInfo[]> methodCache = new Dictionary<(Type, string), MethodInfo[]>();

		static MethodInfo[] Methods(Type type, string name)
		{
			if (methodCache.TryGetValue((type, name), out MethodInfo[] found)) return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1));
			return methodCache[(type, name)] = list.ToArray();
		}

		/// <summary>Calls a lifecycle method where the script has one.</summary>
		internal static void Invoke(MonoBehaviour script, string name)
		{
			foreach (MethodInfo m in Methods(script.GetType(), name))
				if (m.GetParameters().Length == 0) Run(script, m, null);
		}

		/// <summary>SendMessage to one script: true where it has such a method.</summary>
		internal static bool Call(MonoBehaviour script, string name, object value)
		{
			MethodInfo[] found = Methods(script.GetType(), name);
			foreach (MethodInfo m in found)
			{
				ParameterInfo[] ps = m.GetParameters();
				object[] args = ps.Length == 0 ? null : new[] { Convert(value, ps[0].ParameterType) };
				Run(script, m, args);
			}
			return found.Length > 0;
		}

		static object Convert(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
			return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
		}

		static void Run(MonoBehaviour script, MethodInfo m, object[] args)
		{
			object result = null;
			Guard(() => result = m.Invoke(script, args));
			if (result is IEnumerator routine) script.StartCoroutine(routine);
		}

		static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
				Errors.Add(inner);
				Print("[error] " + inner.GetType().Name + ": " + inner.Message + " at " + inner.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
			}
		}

		internal static Vector3 Normalize(Vector3 angles)
		{
			return new Vector3(Angle(angles.x), Angle(angles.y), Angle(angles.z));
		}

		static float Angle(float a)
		{
			a %= 360f;
			return a < 0 ? a + 360f : a;
		}

		/// <summary>The object of that name in the loaded scenes, active ones first, without making one.</summary>
		public static GameObject Look(string name)
		{
			return objects.Where(o => !o.destroyed && o.name == name).OrderBy(o => o.activeSelf ? 0 : 1).FirstOrDefault();
		}

		/// <summary>One line of what an object shows: state, art and scripts.</summary>
		public static string Describe(GameObject go)
		{
			Transform t = go.transform;
			List<string> parts = new List<string>
			{
				go.activeSelf ? "active" : "inactive",
				"position " + t.position, "rotation " + t.eulerAngles, "scale " + t.localScale
			};
			foreach (Component c in go.components)
			{
				if (c is tk2dSprite sprite) parts.Add("sprite \"" + sprite.CurrentName + "\" colour " + sprite.color);
				if (c is tk2dTextMesh mesh) parts.Add("text \"" + mesh.text + "\"");
				if (c is AudioSource sound) parts.Add(sound.isPlaying ? "sound playing" : "sound stopped");
				if (c is ParticleSystem particles) parts.Add(particles.isPlaying ? "particles playing" : "particles stopped");
				if (c is Renderer r) parts.Add("material alpha " + string.Join("/", r.materials.Select(m => Vector3.F(m.color.a))));
			}
			foreach (string tween in iTween.Describe(go)) parts.Add(tween);
			List<string> names = go.Scripts().Select(s => s.GetType().Name).ToList();
			if (names.Count > 0) parts.Add("scripts " + string.Join(", ", names));
			return go.name + ": " + string.Join(", ", parts);
		}
	}
}
