using System;
using UnityEngine;

/// <summary>
/// The start: loads the scene named on the command line (the logo splash when none is named),
/// plays the commands read from standard input, then prints the saved PlayerPrefs.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Host.Start(args.Length > 0 ? args[0] : "logo");
		string line;
		while ((line = Console.ReadLine()) != null)
			Host.Run(line);
		Debug.Log("== saved PlayerPrefs");
		foreach (string pref in PlayerPrefs.Listing())
			Debug.Log(pref);
		return 0;
	}
}
