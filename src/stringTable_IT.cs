/*
 * Builds a lookup table that maps fixed key strings such as LANG_OPTION_TITLE to the text shown
 * for menus, achievements, credits, level names, options and in-game hints. The table is filled in
 * Awake, which Unity calls when the component's object loads. It is stored in a public static
 * field, so any code can read it by class name without a reference to the component. The field
 * stays null until some instance has run Awake, so reads must come after that.
 */
using UnityEngine;
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 168
/// <summary>
/// Lets the component type be serialized; the table is not part of that, because Unity does not
/// serialize static fields and the field is also marked below.
/// </summary>
[System.Serializable()]
public class stringTable_IT : MonoBehaviour {
    /// <summary>
    /// Shared by every instance and read by key, for example hashtable_IT["LANG_OPTION_YES"] gives
    /// "Yes"; Hashtable returns null for a key that was never set, so a mistyped key yields null
    /// rather than an exception.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable hashtable_IT;
    /// <summary>
    /// Leaves the static field as it is; the table exists only once Awake has run.
    /// </summary>
    public stringTable_IT() {
    }
    /// <summary>
    /// Each call rebuilds the whole table. Assignment order does not affect lookups, so
    /// LANG_CREDIT_15, set between 10 and 11, is still found by its own key.
    /// </summary>
    public void Awake() {
        // A new instance rather than clearing the old one, so code still holding the previous
        // table keeps its entries unchanged.
        hashtable_IT = new System.Collections.Hashtable();
        hashtable_IT["LANG_GAME_NAME"] = "Bomb the Monsters!";
        hashtable_IT["LANG_MENU_MEDALS"] = "Medals:";
        hashtable_IT["LANG_MENU_KEYS"] = "Achievements:";
        hashtable_IT["LANG_ACH_LABEL_01"] = "Stationary Traveller";
        hashtable_IT["LANG_ACH_LABEL_02"] = "Noob";
        hashtable_IT["LANG_ACH_LABEL_03"] = "Veteran";
        hashtable_IT["LANG_ACH_LABEL_04"] = "Expert";
        hashtable_IT["LANG_ACH_LABEL_05"] = "Unfaithful";
        hashtable_IT["LANG_ACH_LABEL_06"] = "Baddie";
        hashtable_IT["LANG_ACH_LABEL_07"] = "Traitor";
        hashtable_IT["LANG_ACH_LABEL_08"] = "ECO Friendly";
        hashtable_IT["LANG_ACH_LABEL_09"] = "ECO Commissioner";
        hashtable_IT["LANG_ACH_LABEL_10"] = "Nature Lover";
        hashtable_IT["LANG_ACH_LABEL_11"] = "Einstein";
        hashtable_IT["LANG_ACH_DESC_01"] = "Beat all 60 missions!";
        hashtable_IT["LANG_ACH_DESC_02"] = "Blast 25 monsters";
        hashtable_IT["LANG_ACH_DESC_03"] = "Blast 100 monsters";
        hashtable_IT["LANG_ACH_DESC_04"] = "Blast 500 monsters";
        hashtable_IT["LANG_ACH_DESC_05"] = "Shoot 1 brainless";
        hashtable_IT["LANG_ACH_DESC_06"] = "Shoot 25 brainless";
        hashtable_IT["LANG_ACH_DESC_07"] = "Shoot 100 brainless";
        hashtable_IT["LANG_ACH_DESC_08"] = "Destory 100 Boxes or Crates";
        hashtable_IT["LANG_ACH_DESC_09"] = "Destory 1000 Boxes or Crates";
        hashtable_IT["LANG_ACH_DESC_10"] = "Destory 5000 Boxes or Crates";
        hashtable_IT["LANG_ACH_DESC_11"] = "Unlock all achievements!";
        hashtable_IT["LANG_CREDIT_01"] = "Version 1.0";
        hashtable_IT["LANG_CREDIT_02"] = "Developed By:";
        hashtable_IT["LANG_CREDIT_03"] = "Published By:";
        hashtable_IT["LANG_CREDIT_04"] = "Sample Dev House";
        hashtable_IT["LANG_CREDIT_05"] = "Example Publishing Ltd";
        hashtable_IT["LANG_CREDIT_06"] = "Programming:";
        hashtable_IT["LANG_CREDIT_07"] = "Art & Graphics:";
        hashtable_IT["LANG_CREDIT_08"] = "Music & SoundFx:";
        hashtable_IT["LANG_CREDIT_09"] = "Quality Assurance:";
        hashtable_IT["LANG_CREDIT_10"] = "Sam Porter";
        hashtable_IT["LANG_CREDIT_15"] = "Lee Carter";
        hashtable_IT["LANG_CREDIT_11"] = "Max Rowan";
        hashtable_IT["LANG_CREDIT_12"] = "Kim Ellis";
        hashtable_IT["LANG_CREDIT_13"] = "Jo Porter \nPat Quinn";
        // The parenthesised chain joins into one string; each piece ends in \n, and the doubled \n
        // after the game name and before the closing line leave blank lines in the paragraph.
        hashtable_IT["LANG_CREDIT_14"] = (((((((("We would like to thank all our\n" + "friends and families for their\n") + "support during the development of\n") + "Bomb-The-Monsters.\n\n") + "We also want to send a warm regard\n") + "to You, for playing our game.\n") + "We sincerely hope that \n") + "you enjoyed it.") + "\n\nWe love you..");
        hashtable_IT["LANG_CREDIT_16"] = "Example Publishing Crew";
        hashtable_IT["LANG_CREDIT_17"] = "CEO \n Chris Baker";
        hashtable_IT["LANG_CREDIT_18"] = "Marketing Manager \nAlex Moore";
        hashtable_IT["LANG_CREDIT_19"] = "Product Marketing Asia \nTaylor Reed";
        hashtable_IT["LANG_WORLD_LEVNAME_01"] = "Level 1";
        hashtable_IT["LANG_WORLD_LEVNAME_02"] = "Level 2";
        hashtable_IT["LANG_WORLD_LEVNAME_03"] = "Level 3";
        hashtable_IT["LANG_WORLD_LEVNAME_04"] = "Level 4";
        hashtable_IT["LANG_WORLD_LEVNAME_05"] = "Level 5";
        hashtable_IT["LANG_WORLD_LEVNAME_06"] = "Level 6";
        hashtable_IT["LANG_WORLD_LEVNAME_07"] = "Level 7";
        hashtable_IT["LANG_WORLD_COMESOON"] = "Coming Soon!";
        hashtable_IT["LANG_OPTION_TITLE"] = "Game Options";
        // The trailing space belongs to the value, so appending the ON text gives "Sound: ON"
        // without an extra separator.
        hashtable_IT["LANG_OPTION_SOUND"] = "Sound: ";
        hashtable_IT["LANG_OPTION_LANG"] = "Language: ";
        hashtable_IT["LANG_OPTION_RESET"] = "Reset Game";
        hashtable_IT["LANG_OPTION_APPLYRST"] = "Apply Reset";
        hashtable_IT["LANG_OPTION_YES"] = "Yes";
        hashtable_IT["LANG_OPTION_NO"] = "No";
        hashtable_IT["LANG_OPTION_ON"] = "ON";
        hashtable_IT["LANG_OPTION_OFF"] = "OFF";
        hashtable_IT["LANG_OPTION_RESET_SURE"] = "Are you sure?";
        hashtable_IT["LANG_OPTION_DONE"] = "Done";
        hashtable_IT["LANG_INGAME_LEVEL"] = "Level:";
        hashtable_IT["LANG_INGAME_MEDAL"] = "Medal:";
        hashtable_IT["LANG_INGAME_HOSTAGE_01"] = "This dumb creature is Brainless!";
        hashtable_IT["LANG_INGAME_HOSTAGE_02"] = "He is innocent. Don't let him fall.";
        hashtable_IT["LANG_INGAME_TOO_HEAVY"] = "Sometimes, they are too heavy!";
        hashtable_IT["LANG_INGAME_SLIDY"] = "Beware of slidy - Icy blocks!";
        hashtable_IT["LANG_INGAME_COMM_01"] = "These serious guys are Commandos!";
        hashtable_IT["LANG_INGAME_COMM_02"] = "They blast themselves to protect those they love!";
        hashtable_IT["LANG_INGAME_SPACE"] = "These guys fly upward! Unblock their way!";
        hashtable_IT["LANG_INGAME_HOSTAGE_KILL"] = "Oh no! A brainless has slipped!";
        hashtable_IT["LANG_INGAME_BOMB_OUT"] = "Oops, You ran out of bombs!";
        hashtable_IT["LANG_MISC_ACHIEVEMENTS"] = "Achievements";
        // A key set in another table in this document but missing here would read as null from
        // this table, so a new key belongs in every table.
        hashtable_IT["LANG_MISC_GETFULL"] = "Ottenere la versione completa";
    }
    public void Main() {
    }
}
