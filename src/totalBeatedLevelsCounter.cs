using UnityEngine;

public class totalBeatedLevelsCounter : MonoBehaviour
{
	/// <summary>
	/// Counts levels 1 to 60 that have been finished: gameManager saves their medal key, 0 or 1,
	/// at every win.
	/// </summary>
	public static int countBeatedLevels()
	{
		int beated = 0;
		for (int i = 1; i <= 60; i++)
		{
			if (PlayerPrefs.HasKey("level_" + i.ToString("00") + "_medal"))
				beated++;
		}
		return beated;
	}
}
