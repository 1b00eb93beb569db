// Stand-in for 2D Toolkit (tk2d): sprites, text meshes, buttons, the sprite animator, sprite
// collections and the UI scroll area. The art is blank: the blank sprites share one collection, as
// a scene's sprites do, which gives every sprite name asked for its own id, so the sprite that is
// set can be read. tk2d cannot be had here.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class tk2dSpriteDefinition
{
	public string name;

	/// <summary>A blank sprite is one world unit square, centred on its object.</summary>
	public Bounds GetBounds() { return new Bounds(new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 0f)); }
}

public class tk2dSpriteCollectionData : Object
{
	readonly List<tk2dSpriteDefinition> definitions = new List<tk2dSpriteDefinition>();

	public tk2dSpriteCollectionData(params string[] spriteNames)
	{
		foreach (string spriteName in spriteNames) GetSpriteIdByName(spriteName);
	}

	public tk2dSpriteDefinition[] spriteDefinitions { get { return definitions.ToArray(); } }

	public int GetSpriteIdByName(string spriteName)
	{
		int id = definitions.FindIndex(d => d.name == spriteName);
		if (id >= 0) return id;
		definitions.Add(new tk2dSpriteDefinition { name = spriteName });
		return definitions.Count - 1;
	}
}

public class tk2dSprite : Component
{
	public Color color = new Color(1f, 1f, 1f, 1f);
	static readonly tk2dSpriteCollectionData blank = new tk2dSpriteCollectionData();
	public tk2dSpriteCollectionData Collection = blank;
	public int spriteId = -1;
	public int SortingOrder;

	public void SetSprite(int newSpriteId) { spriteId = newSpriteId; }

	/// <summary>The definition of the sprite that is set, or a blank one where none is.</summary>
	tk2dSpriteDefinition Definition
	{
		get
		{
			tk2dSpriteDefinition[] definitions = Collection.spriteDefinitions;
			return spriteId >= 0 && spriteId < definitions.Length ? definitions[spriteId] : new tk2dSpriteDefinition { name = "" };
		}
	}

	internal string CurrentName { get { return Definition.name; } }

	public Bounds GetBounds() { return Definition.GetBounds(); }
}

public class tk2dTextMesh : Component
{
	string shown = "";

	public string text
	{
		get { return shown; }
		set
		{
			if (shown == value) return;
			shown = value;
			Player.Print("[text] " + name + ": " + value);
		}
	}
}

public class tk2dButton : Component
{
	public GameObject targetObject;
	public string messageName = "";

	/// <summary>
	/// Sends messageName to targetObject; a blank button sends its own object's name to every live
	/// script in the scene that has such a method.
	/// </summary>
	internal void Click()
	{
		if (targetObject != null && messageName != "")
		{
			targetObject.SendMessage(messageName);
			return;
		}
		bool received = false;
		foreach (MonoBehaviour script in Player.scripts.Where(Player.Live).ToList())
			received |= Player.Call(script, name, null);
		if (!received) Player.Print("[warning] button " + name + " has no receiver");
	}
}

public class tk2dSpriteAnimator : Component
{
	public void Play() { Player.Print("[animation] " + name + " plays"); }
}

public class tk2dUIScrollableArea : Component
{
	public GameObject contentContainer;
	public float ContentLength;
}

public class tk2dUIBaseDemoController : MonoBehaviour { }

namespace tk2dRuntime.TileMap
{
	/// <summary>The tile map namespace the menu imports; nothing of it is called.</summary>
	static class TileMapNamespace { }
}
