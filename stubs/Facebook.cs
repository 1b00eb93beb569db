// Stand-in for the Facebook SDK (FB, FBResult, Facebook.HttpMethod) and the JSON and plug-in
// namespaces the scripts import (Facebook.MiniJSON, Boomlagoon.JSON, Prime31). A sign-in stand-in:
// Init, Login and API answer on a later frame, Login signs in (unless a test makes it refuse), API
// answers with a text naming what was posted. Facebook's service cannot be had here.
using System.Linq;
using UnityEngine;

namespace Facebook
{
	public enum HttpMethod { GET, POST }

	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isGameShown);

	public delegate void FacebookDelegate(FBResult result);
}

namespace Facebook.MiniJSON
{
	/// <summary>The JSON namespace the capture script imports; nothing of it is called.</summary>
	static class MiniJsonNamespace { }
}

namespace Boomlagoon.JSON
{
	/// <summary>The JSON namespace the outdoor script imports; nothing of it is called.</summary>
	static class BoomlagoonNamespace { }
}

namespace Prime31
{
	/// <summary>The plug-in namespace the outdoor script imports; nothing of it is called.</summary>
	static class Prime31Namespace { }
}

public class FBResult
{
	public string Error { get; internal set; }
	public string Text { get; internal set; }
}

public static class FB
{
	public static bool IsLoggedIn { get; internal set; }

	/// <summary>For tests only: sign-in is refused while this is set.</summary>
	public static bool refuseSignInForTest;

	public static void Init(Facebook.InitDelegate onInitComplete, Facebook.HideUnityDelegate onHideUnity, string authResponse)
	{
		Player.Print("[facebook] init");
		Player.Later(() => onInitComplete());
	}

	public static void Login(string scope, Facebook.FacebookDelegate callback)
	{
		Player.Print("[facebook] sign-in asked for " + scope);
		Player.Later(() =>
		{
			IsLoggedIn = !refuseSignInForTest;
			Player.Print("[facebook] " + (IsLoggedIn ? "signed in" : "sign-in refused"));
			callback(new FBResult { Text = IsLoggedIn ? "signed in" : "", Error = IsLoggedIn ? null : "sign-in refused" });
		});
	}

	public static void API(string query, Facebook.HttpMethod method, Facebook.FacebookDelegate callback, WWWForm formData)
	{
		string posted = string.Join(", ", formData.fields.Select(f => f.Value is byte[] bytes ? f.Key + " (" + bytes.Length + " bytes)" : f.Key + " \"" + f.Value + "\""));
		Player.Print("[facebook] " + method + " " + query + ": " + posted);
		bool signedIn = IsLoggedIn;
		Player.Later(() => callback(signedIn ? new FBResult { Text = "posted to " + query + ": " + posted } : new FBResult { Error = "not signed in" }));
	}

	public static void Logout()
	{
		IsLoggedIn = false;
		Player.Print("[facebook] signed out");
	}
}
