using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the engine's part: loads a scene, plays input commands on it and steps frames of
/// Engine.step seconds.
/// </summary>
public static class Host
{
	const float dragStep = 10f;	//pixels a finger moves in one frame, at most

	public static void Start(string scene)
	{
		Engine.sceneLoader = name =>
		{
			Debug.Log("== scene " + name);
			Scenes.Load(name);
		};
		Engine.LoadLevel(scene);
	}

	/// <summary>Plays one command line; returns false when it is not understood.</summary>
	public static bool Run(string line)
	{
		string[] word = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0 || word[0].StartsWith("#"))
			return true;
		switch (word[0])
		{
			case "tap" when word.Length == 2:
				return Tap(word[1]);
			case "drag" when word.Length == 3 || word.Length == 4:
				return Drag(word[1], word.Length == 3 ? ScreenPoint(word[2]) : new Vector2(Number(word[2]), Number(word[3])));
			case "key" when word.Length == 2:
				Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), word[1], true));
				Frames(2);
				return true;
			case "pause" when word.Length == 1:
				Engine.SendToBackground();
				Frames(1);
				return true;
			case "wait" when word.Length == 2:
				Wait(Number(word[1]));
				return true;
			case "load" when word.Length == 2:
				// As a menu button loads a scene: at the end of the frame.
				Application.LoadLevel(word[1]);
				Frames(1);
				return true;
			case "show" when word.Length == 2:
				Show(word[1]);
				return true;
			case "language" when word.Length == 2:
				// As the game's language setting saves it.
				PlayerPrefs.SetString("GAME_LANGUAGE", word[1].ToUpperInvariant());
				return true;
		}
		Debug.Log("not understood: " + line);
		return false;
	}

	public static void Wait(float seconds)
	{
		Frames((int)Math.Round(seconds / Engine.step));
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Engine.Step();
	}

	// A tap: the finger comes down on the object, lifts in the next frame, and is gone in the third.
	static bool Tap(string name)
	{
		Vector2? at = ScreenPoint(name);
		if (at == null)
			return false;
		Touch(TouchPhase.Began, at.Value, new Vector2(0, 0));
		Touch(TouchPhase.Ended, at.Value, new Vector2(0, 0));
		Frames(1);
		return true;
	}

	// A drag: the finger comes down on the object, moves in even steps of at most dragStep pixels
	// to the end point, and lifts there.
	static bool Drag(string from, Vector2? to)
	{
		Vector2? start = ScreenPoint(from);
		if (start == null || to == null)
			return false;
		float dx = to.Value.x - start.Value.x, dy = to.Value.y - start.Value.y;
		int dragFrames = Math.Max(1, (int)Math.Ceiling(Math.Sqrt(dx * dx + dy * dy) / dragStep));
		var delta = new Vector2(dx / dragFrames, dy / dragFrames);
		Touch(TouchPhase.Began, start.Value, new Vector2(0, 0));
		for (int i = 1; i <= dragFrames; i++)
			Touch(TouchPhase.Moved, new Vector2(start.Value.x + delta.x * i, start.Value.y + delta.y * i), delta);
		Touch(TouchPhase.Ended, to.Value, new Vector2(0, 0));
		Frames(1);
		return true;
	}

	static void Touch(TouchPhase phase, Vector2 position, Vector2 delta)
	{
		Input.SetTouches(new Touch { phase = phase, position = position, deltaPosition = delta });
		Engine.Step();
	}

	/// <summary>Where an object is on the screen: a GUI texture's rectangle, else the camera's view of it.</summary>
	public static Vector2? ScreenPoint(string name)
	{
		GameObject o = Engine.Find(name);
		if (o == null || !o.active)
		{
			Debug.Log("no active object named " + name);
			return null;
		}
		if (o.guiTexture)
			return o.guiTexture.pixelInset.center;
		return UnityEngine.Camera.main.WorldToScreenPoint(o.transform.position);
	}

	static void Show(string name)
	{
		GameObject o = Engine.Find(name);
		if (o == null)
		{
			Debug.Log(name + ": none");
			return;
		}
		var label = o.GetComponent<TextMesh>();
		Debug.Log(name + ": " + (label ? "text \"" + label.text + "\", " : "") + "position " + o.transform.position + ", " + (o.active ? "active" : "inactive") + Drawn(o.renderer));
	}

	// What is drawn of a renderer: its material, the material's texture and an alpha below 1.
	static string Drawn(Renderer renderer)
	{
		if (!renderer)
			return "";
		if (!renderer.enabled)
			return ", hidden";
		Material material = renderer.material;
		return ", material " + material.name + (material.mainTexture ? ", texture " + material.mainTexture.name : "")
			+ (material.color.a < 1 ? ", alpha " + material.color.a.ToString("0.##", CultureInfo.InvariantCulture) : "");
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }
}
