/*
 * Fills the static table hashtable_HI when Unity calls Awake on this component. It uses the same
 * 76 keys as the French and Indonesian tables, so code can choose a table and then look up any key
 * in it. Callers read it by key through the class name. It stays null until an instance wakes, and
 * each later Awake swaps in a new table.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Table filed under the Hindi name; apart from the option title its values are English text.
/// </summary>
[Serializable]
public class stringTable_HI : MonoBehaviour {
	/// <summary>
	/// Being static, one table serves every instance and every reader. The NonSerialized mark keeps
	/// it out of the component's saved data.
	/// </summary>
	[NonSerialized]
	public static Hashtable hashtable_HI;

	/// <summary>
	/// Awake is virtual, so an override must call this version for the table to exist. The indexer
	/// adds or overwrites, so each key keeps exactly one value.
	/// </summary>
	public virtual void Awake () {
		// Keys match by exact, case-sensitive string equality, so "LANG_Game_Name" finds nothing.
		hashtable_HI					=	new	Hashtable();
		
		hashtable_HI["LANG_GAME_NAME"]						=	"Bomb the Monsters!";
		hashtable_HI["LANG_MENU_MEDALS"]					=	"Medals:";
		hashtable_HI["LANG_MENU_KEYS"]						=	"Achievements:";
		
		hashtable_HI["LANG_ACH_LABEL_01"]					=	"Stationary Traveller";
		hashtable_HI["LANG_ACH_LABEL_02"]					=	"Noob";
		hashtable_HI["LANG_ACH_LABEL_03"]					=	"Veteran";
		hashtable_HI["LANG_ACH_LABEL_04"]					=	"Expert";
		hashtable_HI["LANG_ACH_LABEL_05"]					=	"Unfaithful";
		hashtable_HI["LANG_ACH_LABEL_06"]					=	"Baddie";
		hashtable_HI["LANG_ACH_LABEL_07"]					=	"Traitor";
		hashtable_HI["LANG_ACH_LABEL_08"]					=	"ECO Friendly";
		hashtable_HI["LANG_ACH_LABEL_09"]					=	"ECO Commissioner";
		hashtable_HI["LANG_ACH_LABEL_10"]					=	"Nature Lover";
		hashtable_HI["LANG_ACH_LABEL_11"]					=	"Einstein";
		
		// The counts appear only as text inside the values. Changing a number here changes what
		// players read, but this file checks no progress against it.
		hashtable_HI["LANG_ACH_DESC_01"]					=	"Beat all 60 missions!";
		hashtable_HI["LANG_ACH_DESC_02"]					=	"Blast 25 monsters";
		hashtable_HI["LANG_ACH_DESC_03"]					=	"Blast 100 monsters";
		hashtable_HI["LANG_ACH_DESC_04"]					=	"Blast 500 monsters";
		hashtable_HI["LANG_ACH_DESC_05"]					=	"Shoot 1 brainless";
		hashtable_HI["LANG_ACH_DESC_06"]					=	"Shoot 25 brainless";
		hashtable_HI["LANG_ACH_DESC_07"]					=	"Shoot 100 brainless";
		hashtable_HI["LANG_ACH_DESC_08"]					=	"Destory 100 Boxes or Crates";
		hashtable_HI["LANG_ACH_DESC_09"]					=	"Destory 1000 Boxes or Crates";
		hashtable_HI["LANG_ACH_DESC_10"]					=	"Destory 5000 Boxes or Crates";
		hashtable_HI["LANG_ACH_DESC_11"]					=	"Unlock all achievements!";
		
		hashtable_HI["LANG_CREDIT_01"]						=	"Version 1.0";
		hashtable_HI["LANG_CREDIT_02"]						=	"Developed By:";
		hashtable_HI["LANG_CREDIT_03"]						=	"Published By:";
		hashtable_HI["LANG_CREDIT_04"]						=	"SelsaTo Game Studio";
		hashtable_HI["LANG_CREDIT_05"]						=	"Rennetra Entertainment GmbH";
		hashtable_HI["LANG_CREDIT_06"]						=	"Programming:";
		hashtable_HI["LANG_CREDIT_07"]						=	"Art & Graphics:";
		hashtable_HI["LANG_CREDIT_08"]						=	"Music & SoundFx:";
		hashtable_HI["LANG_CREDIT_09"]						=	"Quality Assurance:";
		hashtable_HI["LANG_CREDIT_10"]						=	"Sam Rivers";
		hashtable_HI["LANG_CREDIT_15"]						=	"Alex Stone";
		hashtable_HI["LANG_CREDIT_11"]						=	"Jordan Lake";
		hashtable_HI["LANG_CREDIT_12"]						=	"Taylor Brook";
		// The "\n" splits the names onto two lines, and the space before it stays at the end of
		// the first line.
		hashtable_HI["LANG_CREDIT_13"]						=	"Casey Rivers \n" +
																"Morgan Hale";
		// Joined literals form a single value, and each "\n\n" leaves a blank line between
		// paragraphs.
		hashtable_HI["LANG_CREDIT_14"]						=	"We would like to thank all our\n"+						
																"friends and families for their\n"+						
																"support during the development of\n"+						
																"Bomb-The-Monsters.\n\n"+						
																"We also want to send a warm regard\n"+						
																"to You, for playing our game.\n"+						
																"We sincerely hope that \n"+						
																"you enjoyed it."+						
																"\n\nWe love you..";						
		hashtable_HI["LANG_CREDIT_16"]						=	"Rennetra Entertainment Team";
		// A space follows the "\n", so the second line starts with a space.
		hashtable_HI["LANG_CREDIT_17"]						=	"CEO \n "+ "Robin Marsh";
		hashtable_HI["LANG_CREDIT_18"]						=	"Marketing Manager \n" + "Drew Carter";
		hashtable_HI["LANG_CREDIT_19"]						=	"Product Marketing Asia \n"+ "Jamie Fields";
		
		// Keys are zero-padded: level 3 is "LANG_WORLD_LEVNAME_03", while "LANG_WORLD_LEVNAME_3"
		// is not a key and reading it returns null.
		hashtable_HI["LANG_WORLD_LEVNAME_01"]				=	"Level 1";
		hashtable_HI["LANG_WORLD_LEVNAME_02"]				=	"Level 2";
		hashtable_HI["LANG_WORLD_LEVNAME_03"]				=	"Level 3";
		hashtable_HI["LANG_WORLD_LEVNAME_04"]				=	"Level 4";
		hashtable_HI["LANG_WORLD_LEVNAME_05"]				=	"Level 5";
		hashtable_HI["LANG_WORLD_LEVNAME_06"]				=	"Level 6";
		hashtable_HI["LANG_WORLD_LEVNAME_07"]				=	"Level 7";
		hashtable_HI["LANG_WORLD_COMESOON"]					=	"Coming Soon!";
		
		// This is the one value here in Devanagari script. The Hashtable stores and returns it
		// like any other string.
		hashtable_HI["LANG_OPTION_TITLE"]					=	"खेल विकल्प";
		// The ending space belongs to the value, so text joined after it starts one space later.
		hashtable_HI["LANG_OPTION_SOUND"]					=	"Sound: ";
		hashtable_HI["LANG_OPTION_LANG"]					=	"Language: ";
		hashtable_HI["LANG_OPTION_RESET"]					=	"Reset Game";
		hashtable_HI["LANG_OPTION_APPLYRST"]				=	"Apply Reset";
		hashtable_HI["LANG_OPTION_YES"]						=	"Yes";
		hashtable_HI["LANG_OPTION_NO"]						=	"No";
		hashtable_HI["LANG_OPTION_ON"]						=	"ON";
		hashtable_HI["LANG_OPTION_OFF"]						=	"OFF";
		hashtable_HI["LANG_OPTION_RESET_SURE"]				=	"Are you sure?";
		hashtable_HI["LANG_OPTION_DONE"]					=	"Done";
		
		hashtable_HI["LANG_INGAME_LEVEL"]					=	"Level:";
		hashtable_HI["LANG_INGAME_MEDAL"]					=	"Medal:";
		hashtable_HI["LANG_INGAME_HOSTAGE_01"]				=	"This dumb creature is Brainless!";
		hashtable_HI["LANG_INGAME_HOSTAGE_02"]				=	"He is innocent. Don't let him fall.";
		hashtable_HI["LANG_INGAME_TOO_HEAVY"]				=	"Sometimes, they are too heavy!";
		hashtable_HI["LANG_INGAME_SLIDY"]					=	"Beware of slidy - Icy blocks!";
		hashtable_HI["LANG_INGAME_COMM_01"]					=	"These serious guys are Commandos!";
		hashtable_HI["LANG_INGAME_COMM_02"]					=	"They blast themselves to protect those they love!";
		hashtable_HI["LANG_INGAME_SPACE"]					=	"These guys fly upward! Unblock their way!";
		hashtable_HI["LANG_INGAME_HOSTAGE_KILL"]			=	"Oh no! A brainless has slipped!";
		hashtable_HI["LANG_INGAME_BOMB_OUT"]				=	"Oops, You ran out of bombs!";
		
		hashtable_HI["LANG_MISC_ACHIEVEMENTS"]				=	"Achievements";
		// Reads return object, so callers cast to string; a key missing from this table gives null
		// rather than an error.
		hashtable_HI["LANG_MISC_GETFULL"]					=	"Available in Full Version";
	}
}
