// Stand-in for Unity's UnityEngine statics and helpers: Application, Screen, Camera, Input, Time,
// Debug, PlayerPrefs (kept in a file), Texture2D (blank PNGs), WWWForm, coroutine yields,
// RequireComponent, and Android's bridge (AndroidJavaClass/AndroidJavaObject print the device's
// calls). Unity and the device cannot be had here.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Hashing;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class Application
	{
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static string persistentDataPath { get { return Player.dataPath; } }

		/// <summary>Unloads the scene at the end of the frame and builds scene index from the scene list.</summary>
		public static void LoadLevel(int index) { Player.RequestLevel(index); }

		public static void Quit()
		{
			Player.Print("[quit]");
			Player.hasQuit = true;
		}

		/// <summary>The renderer is not rebuilt: writes a blank PNG of the screen's size.</summary>
		public static void CaptureScreenshot(string filename)
		{
			Directory.CreateDirectory(persistentDataPath);
			string path = Path.Combine(persistentDataPath, filename);
			File.WriteAllBytes(path, new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false).EncodeToPNG());
			Player.Print("[screenshot] " + path);
		}
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
		public static bool showCursor = true;
	}

	/// <summary>Orthographic, centred on the origin, 100 pixels a world unit.</summary>
	public class Camera
	{
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			return new Vector3((p.x - Screen.width / 2f) / 100f, (p.y - Screen.height / 2f) / 100f, p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			return new Vector3(p.x * 100f + Screen.width / 2f, p.y * 100f + Screen.height / 2f, p.z);
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Player.mouse; } }
		public static bool GetKey(KeyCode key) { return key == KeyCode.Escape && Player.escape; }
		public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Escape && Player.escapeDown; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Player.mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && Player.mouseUp; }
	}

	public static class Time
	{
		public static float deltaTime { get { return 1f / 60f; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Player.Print("[log] " + message); }
	}

	/// <summary>Kept in a file in persistentDataPath, so values last between runs.</summary>
	public static class PlayerPrefs
	{
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

		static Dictionary<string, int> Load()
		{
			if (!File.Exists(FilePath)) return new Dictionary<string, int>();
			return File.ReadAllLines(FilePath).Select(l => l.Split('=')).Where(p => p.Length == 2)
				.ToDictionary(p => p[0], p => int.Parse(p[1]));
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Load().TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> all = Load();
			all[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, all.Select(p => p.Key + "=" + p.Value));
		}
	}

	/// <summary>The renderer is not rebuilt: pixels stay blank, EncodeToPNG gives a real PNG.</summary>
	public class Texture2D : Object
	{
		readonly int width, height;

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
		}

		public void ReadPixels(Rect source, int destX, int destY) { }

		public void Apply() { }

		public byte[] EncodeToPNG()
		{
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			byte[] header = new byte[13];
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, width);
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
			header[8] = 8;
			header[9] = 2;
			Chunk(png, "IHDR", header);
			MemoryStream pixels = new MemoryStream();
			using (ZLibStream z = new ZLibStream(pixels, CompressionLevel.Optimal, true))
				z.Write(new byte[(width * 3 + 1) * height]);
			Chunk(png, "IDAT", pixels.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void Chunk(Stream png, string type, byte[] data)
		{
			byte[] word = new byte[4];
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(word, data.Length);
			png.Write(word);
			byte[] typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
			png.Write(typed);
			System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(word, Crc32.HashToUInt32(typed));
			png.Write(word);
		}
	}

	public class WWWForm
	{
		internal readonly Dictionary<string, object> fields = new Dictionary<string, object>();

		public void AddField(string fieldName, string value) { fields[fieldName] = value; }

		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { fields[fieldName] = contents; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class WaitForEndOfFrame { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	/// <summary>The device's side: a Java class whose instance prints each call made to it.</summary>
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { }

		public T CallStatic<T>(string methodName) where T : AndroidJavaObject, new() { return new T(); }

		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new() { return new T(); }
	}

	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args)
		{
			Player.Print("[android] " + methodName + "(" + string.Join(", ", args.Select(a => "\"" + a + "\"")) + ")");
		}
	}
}
