// Ad service stand-in: starts no ad; each coroutine only prints which ad was asked for.
using System.Collections;
using UnityEngine;

public class AdManager
{
	public static IEnumerator showChartboostAd(int location)
	{
		Debug.Log("ad asked for: Chartboost ad " + location);
		yield break;
	}

	public static IEnumerator showChartboostMoreGames(int location)
	{
		Debug.Log("ad asked for: Chartboost more games " + location);
		yield break;
	}
}
