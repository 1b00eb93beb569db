// Stand-in for the PlayerPrefsX helper script, a replacement: booleans kept as PlayerPrefs ints
// (1 true, 0 false). The helper cannot be had here.
using UnityEngine;

public static class PlayerPrefsX
{
	public static bool GetBool(string name, bool defaultValue)
	{
		return PlayerPrefs.GetInt(name, defaultValue ? 1 : 0) == 1;
	}

	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}
}
