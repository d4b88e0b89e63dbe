/*
 * Counts the medals saved for all 60 levels, shows the count on this object's TextMesh and stores
 * it as playerMedal. It then stores the number of beaten levels from totalBeatedLevelsCounter and,
 * once that number reaches 60, marks the game as completed. All of this runs once, in Start, from
 * PlayerPrefs values.
 */
using UnityEngine;

public class medalCounter : MonoBehaviour 
{
	/// <summary>
	/// Starts at zero and is raised only in Start, so each instance counts once per scene load.
	/// </summary>
	private int medals = 0;
	
	void Start () 
	{
		// Keys run from level_01_medal to level_60_medal with two-digit numbers; only a stored
		// value of exactly 1 counts, and a missing key reads as 0, so levels never saved add
		// nothing.
		if(PlayerPrefs.GetInt("level_01_medal") == 1){
			// Any other stored value, such as 2, is not counted.
			medals++;
		}
		if(PlayerPrefs.GetInt("level_02_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_03_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_04_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_05_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_06_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_07_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_08_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_09_medal") == 1){
			medals++;
		}
		// Each level uses the same check, so adding a level means adding a block with the same key
		// pattern.
		if(PlayerPrefs.GetInt("level_10_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_11_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_12_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_13_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_14_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_15_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_16_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_17_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_18_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_19_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_20_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_21_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_22_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_23_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_24_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_25_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_26_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_27_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_28_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_29_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_30_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_31_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_32_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_33_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_34_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_35_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_36_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_37_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_38_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_39_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_40_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_41_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_42_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_43_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_44_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_45_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_46_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_47_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_48_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_49_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_50_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_51_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_52_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_53_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_54_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_55_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_56_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_57_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_58_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_59_medal") == 1){
			medals++;
		}
		if(PlayerPrefs.GetInt("level_60_medal") == 1){
			medals++;
		}

		((TextMesh)GetComponent(typeof(TextMesh))).text = medals.ToString();
		// Overwrites playerMedal with the fresh count each time this runs, so it matches the keys
		// read above.
		PlayerPrefs.SetInt("playerMedal",medals);

		//check if total beated levels == 60 -> show end credits
		int totalBeatedLvls = totalBeatedLevelsCounter.countBeatedLevels();
		// The beaten-level count is stored as totalBeatedLevels and printed to the log.
		PlayerPrefs.SetInt("totalBeatedLevels",totalBeatedLvls);
		print("TotalBeatedLevels: "+ totalBeatedLvls);
		// Reaching 60 sets isGameCompleted to 1, but a lower count never sets it back to 0 here.
		if(totalBeatedLvls >= 60)
		{
			//show end credits
			PlayerPrefs.SetInt("isGameCompleted",1);
		}
		
	}
}
