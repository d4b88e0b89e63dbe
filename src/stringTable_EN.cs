/*
 * Builds the English phrase table, which LanguageManager.Translate reads under the default code
 * "EN". Awake assigns a new Hashtable to the static hashtable_EN and fills it with phrase-code
 * keys and display strings. Labels read it from their Start, which works because every Awake in a
 * loaded scene runs before any Start. The other language tables use the same key set, so a code
 * added here needs a value in each of them.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class stringTable_EN : MonoBehaviour
{
    [System.NonSerialized]
	public static System.Collections.Hashtable	hashtable_EN;	
	
	public virtual void Awake()
	{
		// Assigning a new table rather than clearing the old one keeps nothing from an earlier
		// Awake; a duplicate instance just replaces the field.
		hashtable_EN = new System.Collections.Hashtable();
		
		//UI
		hashtable_EN["LANG_GAME_NAME"] = "Bomb the Monsters!";
		hashtable_EN["LANG_MENU_MEDALS"] = "Medals:";
		// This code holds the achievements heading with a colon, while LANG_MISC_ACHIEVEMENTS
		// holds the same word without one.
		hashtable_EN["LANG_MENU_KEYS"] = "Achievements:";
		// Eleven achievement labels, each with a LANG_ACH_DESC entry of the same suffix below.
		hashtable_EN["LANG_ACH_LABEL_01"] = "Stationary Traveller";
		hashtable_EN["LANG_ACH_LABEL_02"] = "Noob";
		hashtable_EN["LANG_ACH_LABEL_03"] = "Veteran";
		hashtable_EN["LANG_ACH_LABEL_04"] = "Expert";
		hashtable_EN["LANG_ACH_LABEL_05"] = "Unfaithful";
		hashtable_EN["LANG_ACH_LABEL_06"] = "Baddie";
		hashtable_EN["LANG_ACH_LABEL_07"] = "Traitor";
		hashtable_EN["LANG_ACH_LABEL_08"] = "ECO Friendly";
		hashtable_EN["LANG_ACH_LABEL_09"] = "ECO Commissioner";
		hashtable_EN["LANG_ACH_LABEL_10"] = "Nature Lover";
		hashtable_EN["LANG_ACH_LABEL_11"] = "Einstein";

		hashtable_EN["LANG_ACH_DESC_01"] = "Beat all 60 missions!";
		hashtable_EN["LANG_ACH_DESC_02"] = "Blast 25 monsters";
		hashtable_EN["LANG_ACH_DESC_03"] = "Blast 100 monsters";
		hashtable_EN["LANG_ACH_DESC_04"] = "Blast 500 monsters";
		hashtable_EN["LANG_ACH_DESC_05"] = "Shoot 1 brainless";
		hashtable_EN["LANG_ACH_DESC_06"] = "Shoot 25 brainless";
		hashtable_EN["LANG_ACH_DESC_07"] = "Shoot 100 brainless";
		hashtable_EN["LANG_ACH_DESC_08"] = "Destory 100 Boxes or Crates";
		hashtable_EN["LANG_ACH_DESC_09"] = "Destory 1000 Boxes or Crates";
		hashtable_EN["LANG_ACH_DESC_10"] = "Destory 5000 Boxes or Crates";
		hashtable_EN["LANG_ACH_DESC_11"] = "Unlock all achievements!";
		
		// Role headings are 06 to 09 and the names after them are 10 to 15. Key 15 is set out of
		// order, which makes no difference for keyed lookup.
		hashtable_EN["LANG_CREDIT_01"] = "Version 1.0";
		hashtable_EN["LANG_CREDIT_02"] = "Developed By:";
		hashtable_EN["LANG_CREDIT_03"] = "Published By:";
		hashtable_EN["LANG_CREDIT_04"] = "SelsaTo Game Studio";
		hashtable_EN["LANG_CREDIT_05"] = "Rennetra Entertainment GmbH";
		hashtable_EN["LANG_CREDIT_06"] = "Programming:";
		hashtable_EN["LANG_CREDIT_07"] = "Art & Graphics:";
		hashtable_EN["LANG_CREDIT_08"] = "Music & SoundFx:";
		hashtable_EN["LANG_CREDIT_09"] = "Quality Assurance:";
		hashtable_EN["LANG_CREDIT_10"] = "Alex Carter";
		hashtable_EN["LANG_CREDIT_15"] = "Sam Hollis";
		hashtable_EN["LANG_CREDIT_11"] = "Chris Dalton";
		hashtable_EN["LANG_CREDIT_12"] = "Robin Hale";
		// A two-line value; the space before the break stays at the end of the first line.
		hashtable_EN["LANG_CREDIT_13"] = "Jamie Carter " +
															"\nTaylor Brooks";
		// Joined into one string of nine text lines, with two blank lines from the doubled breaks.
		hashtable_EN["LANG_CREDIT_14"] = "We would like to thank all our\n" + 
															"friends and families for their\n" + 
															"support during the development of\n" + 
															"Bomb-The-Monsters.\n\n" + 
															"We also want to send a warm regard\n" + 
															"to You, for playing our game.\n" +
															"We sincerely hope that \n" + 
															"you enjoyed it." + 
															"\n\nWe love you..";
		hashtable_EN["LANG_CREDIT_16"] = "Rennetra Entertainment Team";
		// A space follows the break here, so the second line starts one character in.
		hashtable_EN["LANG_CREDIT_17"] = "CEO \n Pat Keller";
		hashtable_EN["LANG_CREDIT_18"] = "Marketing Manager \nDana Winslow";
		hashtable_EN["LANG_CREDIT_19"] = "Product Marketing Asia \nKim Porter";

		// Only codes 01 to 07 exist, so a higher level code returns null.
		hashtable_EN["LANG_WORLD_LEVNAME_01"] = "Level 1";
		hashtable_EN["LANG_WORLD_LEVNAME_02"] = "Level 2";
		hashtable_EN["LANG_WORLD_LEVNAME_03"] = "Level 3";
		hashtable_EN["LANG_WORLD_LEVNAME_04"] = "Level 4";
		hashtable_EN["LANG_WORLD_LEVNAME_05"] = "Level 5";
		hashtable_EN["LANG_WORLD_LEVNAME_06"] = "Level 6";
		hashtable_EN["LANG_WORLD_LEVNAME_07"] = "Level 7";

		hashtable_EN["LANG_WORLD_COMESOON"] = "Coming Soon!";

		hashtable_EN["LANG_OPTION_TITLE"] = "Game Options";
		// The sound and language prompts keep a trailing space inside the value.
		hashtable_EN["LANG_OPTION_SOUND"] = "Sound: ";
		hashtable_EN["LANG_OPTION_LANG"]  = "Language: ";
		hashtable_EN["LANG_OPTION_RESET"]  = "Reset Game";
		hashtable_EN["LANG_OPTION_APPLYRST"] = "Apply Reset";
		hashtable_EN["LANG_OPTION_YES"] = "Yes";
		hashtable_EN["LANG_OPTION_NO"] = "No";
		hashtable_EN["LANG_OPTION_ON"]  = "ON";
		hashtable_EN["LANG_OPTION_OFF"]  = "OFF";
		hashtable_EN["LANG_OPTION_RESET_SURE"]  = "Are you sure?";
		hashtable_EN["LANG_OPTION_DONE"] = "Done";

		// None of the hints below contain line breaks, so a TextMesh shows each one on a single
		// line.
		hashtable_EN["LANG_INGAME_LEVEL"] = "Level:";
		hashtable_EN["LANG_INGAME_MEDAL"] = "Medal:";
		hashtable_EN["LANG_INGAME_HOSTAGE_01"] = "This dumb creature is Brainless!";
		hashtable_EN["LANG_INGAME_HOSTAGE_02"] = "He is innocent. Don't let him fall.";
		hashtable_EN["LANG_INGAME_TOO_HEAVY"] = "Sometimes, they are too heavy!";
		hashtable_EN["LANG_INGAME_SLIDY"] = "Beware of slidy - Icy blocks!";
		hashtable_EN["LANG_INGAME_COMM_01"] = "These serious guys are Commandos!";
		hashtable_EN["LANG_INGAME_COMM_02"] = "They blast themselves to protect those they love!";
		hashtable_EN["LANG_INGAME_SPACE"] = "These guys fly upward! Unblock their way!";
		hashtable_EN["LANG_INGAME_HOSTAGE_KILL"] = "Oh no! A brainless has slipped!";
		hashtable_EN["LANG_INGAME_BOMB_OUT"] = "Oops, You ran out of bombs!";
		hashtable_EN["LANG_MISC_ACHIEVEMENTS"] = "Achievements";
		// Last entry; the German table ends with the same two keys.
		hashtable_EN["LANG_MISC_GETFULL"] = "Available in Full Version";
   }
}
