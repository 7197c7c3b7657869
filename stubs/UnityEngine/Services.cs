// Stand-in for the Unity engine's static services the scripts call: Input, Cursor, PlayerPrefs,
// Application, Debug and Random. Input reads what the host sets; the rest print through Engine.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		/// <summary>Set by the host.</summary>
		public static Vector3 mousePosition { get; set; }

		public static bool GetKey(KeyCode key) => held.Contains(key);

		/// <summary>Called by the host to press or release a key.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down)
				held.Add(key);
			else
				held.Remove(key);
		}
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Application
	{
		public static void LoadLevel(int index) => Engine.RequestScene(index);

		/// <summary>Prints the address and opens nothing.</summary>
		public static void OpenURL(string url) => Engine.Print("open URL " + url);

		/// <summary>Ends the host.</summary>
		public static void Quit()
		{
			Engine.Print("quit");
			Engine.QuitRequested = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Print("log: " + message);
		public static void LogWarning(object message) => Engine.Print("warning: " + message);
		public static void LogError(object message) => Engine.Print("error: " + message);
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>The upper bound is excluded.</summary>
		public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
	}
}
