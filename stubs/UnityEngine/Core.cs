// Engine stand-in (not Unity): time, scene loads, saved prefs, logging and random numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float timeSinceLevelLoad;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>The addresses opened so far.</summary>
		public static readonly List<string> openedURLs = new List<string>();

		// The load happens at the end of the frame.
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static void OpenURL(string url)
		{
			openedURLs.Add(url);
			Debug.Log("open URL: " + url);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Prefs live only in this dictionary for the run, unlike Unity, which also keeps them on
		/// disk between runs.
		/// </summary>
		static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) { return saved.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }

		public static float GetFloat(string key, float defaultValue = 0f) { return saved.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }

		public static string GetString(string key, string defaultValue = "") { return saved.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }

		public static void SetInt(string key, int value) { saved[key] = value; }

		public static void SetFloat(string key, float value) { saved[key] = value; }

		public static void SetString(string key, string value) { saved[key] = value; }

		public static bool HasKey(string key) { return saved.ContainsKey(key); }

		public static void DeleteAll() { saved.Clear(); }

		/// <summary>Host-side: every saved pref as "key = value", sorted by key.</summary>
		public static IEnumerable<string> Listing()
		{
			return saved.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }

		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
		{
		}
	}

	public static class Random
	{
		/// <summary>
		/// A fixed seed gives the same numbers on every run, unlike Unity, whose seed differs from
		/// run to run.
		/// </summary>
		static System.Random generator = new System.Random(0);

		public static int seed { set { generator = new System.Random(value); } }

		public static float value { get { return (float)generator.NextDouble(); } }

		public static float Range(float min, float max) { return min + value * (max - min); }
	}
}
