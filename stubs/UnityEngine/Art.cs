// Stand-in for Unity's art components (AudioSource, Renderer, MeshRenderer, Material,
// ParticleSystem, BoxCollider, Sprite). The art is blank: sounds and particles print when they
// start and stop. Unity itself cannot be had here.
namespace UnityEngine
{
	/// <summary>Blank art that plays: prints when it starts, and when it stops after playing.</summary>
	public abstract class PlayingArt : Behaviour
	{
		readonly string kind, started, stopped;

		protected PlayingArt(string kind, string started, string stopped)
		{
			this.kind = kind;
			this.started = started;
			this.stopped = stopped;
		}

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Player.Print("[" + kind + "] " + name + " " + started);
		}

		public void Stop()
		{
			if (!isPlaying) return;
			isPlaying = false;
			Player.Print("[" + kind + "] " + name + " " + stopped);
		}
	}

	public class AudioSource : PlayingArt
	{
		public AudioSource() : base("sound", "plays", "stops") { }
	}

	public class Material
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Renderer : Component
	{
		public int sortingOrder;
		public Material[] materials = { new Material() };
	}

	public class MeshRenderer : Renderer { }

	public class ParticleSystem : PlayingArt
	{
		public ParticleSystem() : base("particles", "play", "stop") { }
	}

	public class BoxCollider : Component { }

	public class Sprite : Object { }
}
