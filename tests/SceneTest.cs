using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a new install and plays the start's commands on a scene.</summary>
public abstract class SceneTest
{
	protected readonly StringWriter log = new StringWriter();

	protected SceneTest()
	{
		Console.SetOut(log);
		PlayerPrefs.DeleteAll();
		Application.openedURLs.Clear();
		Time.timeScale = 1;
		UnityEngine.Random.seed = 0;
	}

	// Loads the scene as the start does and plays its first frame.
	protected static void Start(string scene)
	{
		Host.Start(scene);
		Host.Frames(1);
	}

	protected static void Play(params string[] commands)
	{
		foreach (string command in commands)
			Assert.True(Host.Run(command), command);
	}

	protected static GameObject Find(string name) { return Engine.Find(name); }

	protected static string Text(string name) { return Find(name).GetComponent<TextMesh>().text; }

	// The screen point of a world x and z, for a drag that ends beside an object.
	protected static string At(float x, float z)
	{
		Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(x, 0, z));
		return p.x.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + p.y.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
