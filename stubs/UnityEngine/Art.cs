// Stand-in for Unity's art components (AudioSource, Renderer, MeshRenderer, Material,
// ParticleSystem, BoxCollider, Sprite). The art is blank: sounds and particles print when they
// start and stop. Unity itself cannot be had here.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Player.Print("[sound] " + name + " plays");
		}

		public void Stop()
		{
			if (!isPlaying) return;
			isPlaying = false;
			Player.Print("[sound] " + name + " stops");
		}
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

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Player.Print("[particles] " + name + " play");
		}

		public void Stop()
		{
			if (!isPlaying) return;
			isPlaying = false;
			Player.Print("[particles] " + name + " stop");
		}
	}

	public class BoxCollider : Component { }

	public class Sprite : Object { }
}
