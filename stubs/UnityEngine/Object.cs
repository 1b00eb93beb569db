// Stand-in for Unity's UnityEngine: Object, GameObject, Component, Transform and MonoBehaviour,
// doing what Unity does with the members the game calls. Unity itself cannot be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame; Destroy(null) does nothing.</summary>
		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			if (!Player.destroyQueue.Contains(obj)) Player.destroyQueue.Add(obj);
		}

		/// <summary>The first live script of that type in the scene, or null.</summary>
		public static Object FindObjectOfType(Type type)
		{
			return Player.scripts.FirstOrDefault(s => type.IsInstanceOfType(s) && s != null);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keepOnLoad = true;
		}

		/// <summary>A destroyed object compares equal to null, as in Unity.</summary>
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly HashSet<Type> removedArt = new HashSet<Type>();
		internal bool keepOnLoad;
		bool active = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Player.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			foreach (MonoBehaviour script in Scripts().ToList())
				Player.Invoke(script, value ? "OnEnable" : "OnDisable");
		}

		internal IEnumerable<MonoBehaviour> Scripts()
		{
			return components.OfType<MonoBehaviour>().Where(s => !s.destroyed);
		}

		/// <summary>
		/// Gives the component of type T; an art component (sound, renderer, particles, collider,
		/// tk2d sprite, text, button, animator) is added blank the first time it is asked for, and
		/// never again once that one has been destroyed.
		/// </summary>
		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T found && !c.destroyed) return found;
			Type blank = Player.BlankArtType(typeof(T));
			if (blank == null || removedArt.Contains(blank)) return null;
			return (T)Attach(blank);
		}

		public T AddComponent<T>() where T : Component
		{
			foreach (RequireComponent need in typeof(T).GetCustomAttributes<RequireComponent>(true))
				if (components.All(c => !need.type.IsInstanceOfType(c) || c.destroyed)) Attach(need.type);
			return (T)Attach(typeof(T));
		}

		internal Component Attach(Type type)
		{
			Component c = (Component)Activator.CreateInstance(Player.BlankArtType(type) ?? type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour script)
			{
				Player.scripts.Add(script);
				if (active)
				{
					Player.Invoke(script, "Awake");
					if (!script.destroyed) Player.Invoke(script, "OnEnable");
				}
			}
			return c;
		}

		/// <summary>Calls every method of that name on the object's live scripts.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			if (active)
				foreach (MonoBehaviour script in Scripts().ToList())
					received |= Player.Call(script, methodName, value);
			if (!received) Player.Print("[warning] SendMessage " + methodName + " has no receiver on " + name);
		}

		/// <summary>
		/// The active object of that name. Scenes are not written: where no object of that name
		/// exists at all, a blank placeholder is made in the current scene; where one exists but is
		/// inactive, null.
		/// </summary>
		public static GameObject Find(string name)
		{
			GameObject inactive = null;
			foreach (GameObject go in Player.objects)
			{
				if (go.destroyed || go.name != name) continue;
				if (go.active) return go;
				inactive = go;
			}
			return inactive != null ? null : new GameObject(name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = this, routine = routine };
			Player.Step(c);
			return c;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int resumeFrame;
		internal bool atEndOfFrame;
	}

	public class Transform : Component
	{
		Vector3 local;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		public Vector3 localPosition { get { return local; } set { local = value; } }

		/// <summary>World position: the parent's position plus the local one.</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? local : parentTransform.position + local; }
			set { local = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public void Rotate(Vector3 angles)
		{
			eulerAngles = Player.Normalize(eulerAngles + angles);
		}
	}
}
