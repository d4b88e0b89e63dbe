using UnityEngine;

/// <summary>
/// Holds the knocked counters, read back from PlayerPrefs when a scene starts (the scripts save
/// them before each load), and sets each achievement flag once its rule holds.
/// </summary>
public class GlobalAchievementManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int knockedBoxes;
	[System.NonSerialized]
	public static int knockedEnemies;
	[System.NonSerialized]
	public static int knockedFriends;

	void Awake()
	{
		knockedBoxes = PlayerPrefs.GetInt("knockedBoxes");
		knockedEnemies = PlayerPrefs.GetInt("knockedEnemies");
		knockedFriends = PlayerPrefs.GetInt("knockedFriends");
		checkAchievements();
	}

	void Update()
	{
		checkAchievements();
	}

	// The thresholds are the ones the achievement texts give.
	void checkAchievements()
	{
		setFlag("knockedEnemiesDisplayFlag_lvl_1", knockedEnemies >= 25);
		setFlag("knockedEnemiesDisplayFlag_lvl_2", knockedEnemies >= 100);
		setFlag("knockedEnemiesDisplayFlag_lvl_3", knockedEnemies >= 500);
		setFlag("knockedFriendsDisplayFlag_lvl_1", knockedFriends >= 1);
		setFlag("knockedFriendsDisplayFlag_lvl_2", knockedFriends >= 25);
		setFlag("knockedFriendsDisplayFlag_lvl_3", knockedFriends >= 100);
		setFlag("knockedBoxesDisplayFlag_lvl_1", knockedBoxes >= 100);
		setFlag("knockedBoxesDisplayFlag_lvl_2", knockedBoxes >= 1000);
		setFlag("knockedBoxesDisplayFlag_lvl_3", knockedBoxes >= 5000);
		setFlag("isGameCompletedDisplayFlag", PlayerPrefs.GetInt("isGameCompleted") == 1);
		// The other ten flags are counted here, before this one is set.
		setFlag("totalAchievementWonDisplayFlag", keysOnMenu.countAllKeys() >= 10);
	}

	void setFlag(string flag, bool ruleHolds)
	{
		if(ruleHolds && PlayerPrefs.GetInt(flag) != 1)
			PlayerPrefs.SetInt(flag, 1);
	}
}
