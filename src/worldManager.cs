/*
 * Builds the world-selection screen from saved progress. Awake reads the release episode from
 * PlayerPrefs, and Start waits briefly and then calls Init. Init loads the total medal count,
 * locks every world, attaches a badge to each world button above the release episode, and unlocks
 * each world whose medal threshold and release episode are both met. Start then sets each world's
 * label to that world's own medal count out of ten, or to the medals still needed, using
 * countEpisodeMedals. The static fields keep their values across scenes and can be read outside
 * this component.
 */
using System;
using UnityEngine;

[System.Serializable]
public class worldManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int episode;

	[System.NonSerialized]
	public static int releaseEpisode;

	/// <summary>
	/// Total medals across all levels, loaded in Init from "playerMedal"; it is not rebuilt from
	/// the per-level keys that countEpisodeMedals reads.
	/// </summary>
	private int medals;

	/// <summary>
	/// Element i pairs with worldButtons[i] and stands for world i + 2. Init loops over
	/// worldLocks.Length but indexes worldButtons with the same i, and the unlock checks use
	/// indices 0 to 5, so both arrays need six entries.
	/// </summary>
	public GameObject[] worldLocks;

	public GameObject[] worldButtons;

	/// <summary>
	/// Start writes indices 0 through 6, so seven labels are needed, with index 0 for world 1.
	/// </summary>
	public GameObject[] medalTextLable;

	public Material soonToBeReleasedMat;

	public GameObject fullVersionBadge;

	[System.NonSerialized]
	public static int level_2_unlock_req = 6;

	[System.NonSerialized]
	public static int level_3_unlock_req = 14;

	[System.NonSerialized]
	public static int level_4_unlock_req = 22;

	[System.NonSerialized]
	public static int level_5_unlock_req = 33;

	[System.NonSerialized]
	public static int level_6_unlock_req = 44;

	[System.NonSerialized]
	public static int level_7_unlock_req = 61;

	public virtual void Awake()
	{
		// Awake runs before Start, so releaseEpisode is already set when Init reads it for the
		// badges and unlock checks.
		releaseEpisode = UnityEngine.PlayerPrefs.GetInt("releaseEpisode");
	}

	public virtual void Init()
	{
		medals = PlayerPrefs.GetInt("playerMedal");
		// On the first run the default is saved, so later loads take the HasKey branch.
		if (PlayerPrefs.HasKey("episode"))
		{
			episode = PlayerPrefs.GetInt("episode");
			print("loading episode: " + episode);
		}
		else
		{
			PlayerPrefs.SetInt("episode", 1);
			episode = 1;
			print("this is the first run and episode is 1");
		}
		// Every lock is turned on and every button is set to 0.98 alpha first. The checks below
		// then undo this for each world that qualifies, so they must come after this loop.
		for (var i = 0; i < worldLocks.Length; i++)
		{
			worldLocks[i].active = true;
			var alpha = 0.98f;
			var color = worldButtons[i].renderer.material.color;
			color.a = alpha;
			worldButtons[i].renderer.material.color = color;
		}
		// At releaseEpisode 6 or above no badge is created, and the loop body never runs.
		if (releaseEpisode < 6)
		{
			var i2 = 6;
			while (i2 > releaseEpisode && i2 >= 2)
			{
				print(i2);
				// Badges go on worldButtons[i2 - 2] for every world above releaseEpisode, counting
				// down from 6 (e.g. releaseEpisode 3 badges indices 4, 3 and 2). World 1 has no
				// button here, so the loop stops at world 2.
				var badge = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(
						fullVersionBadge,
						worldButtons[i2 - 2].transform.position + new UnityEngine.Vector3(0, 0.9f, -2.1f),
						worldButtons[i2 - 2].transform.rotation
					);
				badge.name = "buyBadge" + i2;
				badge.transform.parent = worldButtons[i2 - 2].transform;
				i2--;
			}
		}
		// Both the medal threshold and the release episode must be met. An unlocked world has its
		// lock hidden and its button restored to full alpha.
		if (medals >= level_2_unlock_req && releaseEpisode >= 2)
		{
			worldLocks[0].active = false;
			var alpha = 1f;
			var color = worldButtons[0].renderer.material.color;
			color.a = alpha;
			worldButtons[0].renderer.material.color = color;
		}
		if (medals >= level_3_unlock_req && releaseEpisode >= 3)
		{
			worldLocks[1].active = false;
			var alpha = 1f;
			var color = worldButtons[1].renderer.material.color;
			color.a = alpha;
			worldButtons[1].renderer.material.color = color;
		}
		if (medals >= level_4_unlock_req && releaseEpisode >= 4)
		{
			worldLocks[2].active = false;
			var alpha = 1f;
			var color = worldButtons[2].renderer.material.color;
			color.a = alpha;
			worldButtons[2].renderer.material.color = color;
		}
		if (medals >= level_5_unlock_req && releaseEpisode >= 5)
		{
			worldLocks[3].active = false;
			var alpha = 1f;
			var color = worldButtons[3].renderer.material.color;
			color.a = alpha;
			worldButtons[3].renderer.material.color = color;
		}
		if (medals >= level_6_unlock_req && releaseEpisode >= 6)
		{
			worldLocks[4].active = false;
			var alpha = 1f;
			var color = worldButtons[4].renderer.material.color;
			color.a = alpha;
			worldButtons[4].renderer.material.color = color;
		}
		// This check needs releaseEpisode 7, one above the highest badge checked earlier.
		if (medals >= level_7_unlock_req && releaseEpisode >= 7)
		{
			worldLocks[5].active = false;
			var alpha = 1f;
			var color = worldButtons[5].renderer.material.color;
			color.a = alpha;
			worldButtons[5].renderer.material.color = color;
		}
	}

	/// <summary>
	/// A coroutine, so the label setup runs only after the 0.03-second wait and the Init call.
	/// </summary>
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(0.03f);
		Init();
		((TextMesh) medalTextLable[0].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(1) + "/10";
		// These label checks test only the medal total, not releaseEpisode. A world can therefore
		// show its own count out of ten while Init keeps its lock active.
		if (medals >= level_2_unlock_req) ((TextMesh) medalTextLable[1].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(2) + "/10";
		else ((TextMesh) medalTextLable[1].GetComponent(typeof(TextMesh))).text = " x  " + level_2_unlock_req;
		if (medals >= level_3_unlock_req) ((TextMesh) medalTextLable[2].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(3) + "/10";
		else ((TextMesh) medalTextLable[2].GetComponent(typeof(TextMesh))).text = " x  " + level_3_unlock_req;
		if (medals >= level_4_unlock_req) ((TextMesh) medalTextLable[3].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(4) + "/10";
		else ((TextMesh) medalTextLable[3].GetComponent(typeof(TextMesh))).text = " x  " + level_4_unlock_req;
		if (medals >= level_5_unlock_req) ((TextMesh) medalTextLable[4].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(5) + "/10";
		else ((TextMesh) medalTextLable[4].GetComponent(typeof(TextMesh))).text = " x  " + level_5_unlock_req;
		if (medals >= level_6_unlock_req) ((TextMesh) medalTextLable[5].GetComponent(typeof(TextMesh))).text = countEpisodeMedals(6) + "/10";
		else ((TextMesh) medalTextLable[5].GetComponent(typeof(TextMesh))).text = " x  " + level_6_unlock_req;
		// Label 6 gets the same translated text on either branch, so the medal count makes no
		// visible difference here.
		if (medals >= level_7_unlock_req) ((TextMesh) medalTextLable[6].GetComponent(typeof(TextMesh))).text = LanguageManager.Translate("LANG_WORLD_COMESOON");
		else ((TextMesh) medalTextLable[6].GetComponent(typeof(TextMesh))).text = LanguageManager.Translate("LANG_WORLD_COMESOON");
		// Turns off screen dimming for as long as this setting stays in effect.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Counts the medals of one world's ten levels. World n checks level keys (n-1)*10+1 through
	/// n*10; for example, world 3 checks level_21 to level_30. A level counts only when its key
	/// holds exactly 1, and missing keys read as 0. Any world outside 1 to 6 returns 0.
	/// </summary>
	public virtual int countEpisodeMedals(int _episode)
	{
		var medalCount = 0;
		if (_episode == 1)
		{
			if (PlayerPrefs.GetInt("level_01_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_02_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_03_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_04_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_05_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_06_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_07_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_08_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_09_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_10_medal") == 1) medalCount++;
		}
		else if (_episode == 2)
		{
			if (PlayerPrefs.GetInt("level_11_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_12_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_13_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_14_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_15_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_16_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_17_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_18_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_19_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_20_medal") == 1) medalCount++;
		}
		else if (_episode == 3)
		{
			if (PlayerPrefs.GetInt("level_21_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_22_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_23_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_24_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_25_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_26_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_27_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_28_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_29_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_30_medal") == 1) medalCount++;
		}
		else if (_episode == 4)
		{
			if (PlayerPrefs.GetInt("level_31_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_32_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_33_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_34_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_35_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_36_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_37_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_38_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_39_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_40_medal") == 1) medalCount++;
		}
		else if (_episode == 5)
		{
			if (PlayerPrefs.GetInt("level_41_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_42_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_43_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_44_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_45_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_46_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_47_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_48_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_49_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_50_medal") == 1) medalCount++;
		}
		else if (_episode == 6)
		{
			if (PlayerPrefs.GetInt("level_51_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_52_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_53_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_54_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_55_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_56_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_57_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_58_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_59_medal") == 1) medalCount++;
			if (PlayerPrefs.GetInt("level_60_medal") == 1) medalCount++;
		}
		// Result ranges from 0 to 10 and fills the number shown before "/10" in Start.
		return medalCount;
	}

	public virtual void Main()
	{
	}
}
