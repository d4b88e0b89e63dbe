// Engine stand-in (not Unity): touches and keys, which the host sets for the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Ended }

	public enum KeyCode { A, P, T, Escape }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Input
	{
		static Touch[] current = new Touch[0];
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static int touchCount { get { return current.Length; } }

		public static Touch GetTouch(int index) { return current[index]; }

		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

		public static bool GetKeyDown(string name) { return GetKeyDown((KeyCode)Enum.Parse(typeof(KeyCode), name, true)); }

		public static bool GetKey(KeyCode key) { return down.Contains(key); }

		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

		/// <summary>Host-side: the touches of the next frame.</summary>
		public static void SetTouches(params Touch[] next) { current = next; }

		/// <summary>Host-side: the key is down in the next frame and up in the one after.</summary>
		public static void PressKey(KeyCode key) { down.Add(key); }

		internal static void EndFrame()
		{
			current = new Touch[0];
			up.Clear();
			up.UnionWith(down);
			down.Clear();
		}
	}
}
