/*
 * Builds the German phrase table. Awake puts a new Hashtable in the static hashtable_DE and fills
 * it with phrase-code keys mapped to display strings, and LanguageManager.Translate reads it when
 * the language is "DE". Until some instance's Awake runs, the field is null, so a German Translate
 * call before then throws. Keys mirror the English table so one code resolves in either language,
 * and a code missing here yields null.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class stringTable_DE : MonoBehaviour
{
    [System.NonSerialized]
	public static System.Collections.Hashtable	hashtable_DE;	
	
	public virtual void Awake()
	{
		// A fresh table on every Awake means a second instance throws away the first's entries
		// instead of merging with them.
		hashtable_DE = new System.Collections.Hashtable();
		
		// UI
		hashtable_DE["LANG_GAME_NAME"] 		= "Bomb the Monsters!";
		// Keys are exact, case-sensitive strings, so a misspelled code in a label's langEntry
		// finds nothing and shows null.
		hashtable_DE["LANG_MENU_MEDALS"] 	= "Medaillen:";
		hashtable_DE["LANG_MENU_KEYS"] 		= "Belohnungen:";
		// Label and description keys share the suffixes 01 to 11.
		hashtable_DE["LANG_ACH_LABEL_01"]	= "Warmduscher";
		hashtable_DE["LANG_ACH_LABEL_02"]	= "Anfänger";
		hashtable_DE["LANG_ACH_LABEL_03"]	= "Veteran";
		hashtable_DE["LANG_ACH_LABEL_04"]	= "Experte";
		hashtable_DE["LANG_ACH_LABEL_05"]	= "Glückloser";
		hashtable_DE["LANG_ACH_LABEL_06"]	= "Bösewicht";
		hashtable_DE["LANG_ACH_LABEL_07"]	= "Verräter";
		hashtable_DE["LANG_ACH_LABEL_08"]	= "Ökofreak";
		hashtable_DE["LANG_ACH_LABEL_09"]	= "Umweltschützer";
		hashtable_DE["LANG_ACH_LABEL_10"]	= "Naturliebhaber";
		hashtable_DE["LANG_ACH_LABEL_11"]	= "Wunderkind";

		hashtable_DE["LANG_ACH_DESC_01"]	= "Schaffe alle 60 Missionen!";
		hashtable_DE["LANG_ACH_DESC_02"]	= "Sprenge 25 Monster";
		hashtable_DE["LANG_ACH_DESC_03"]	= "Sprenge 100 Monster";
		hashtable_DE["LANG_ACH_DESC_04"]	= "Sprenge 500 Monster";
		hashtable_DE["LANG_ACH_DESC_05"]	= "Treffe 1 Hirnlosen";
		hashtable_DE["LANG_ACH_DESC_06"]	= "Treffe 25 Hirnlose";
		hashtable_DE["LANG_ACH_DESC_07"]	= "Treffe 100 Hirnlose";
		hashtable_DE["LANG_ACH_DESC_08"]	= "Zerstöre 100 Schachteln oder Kisten";
		hashtable_DE["LANG_ACH_DESC_09"]	= "Zerstöre 1000 Schachteln oder Kisten";
		hashtable_DE["LANG_ACH_DESC_10"]	= "Zerstöre 5000 Schachteln oder Kisten";
		hashtable_DE["LANG_ACH_DESC_11"] 	= "Alle Belohnungen freischalten!";
		
		// Credit values match the English table word for word, so credits read the same in both
		// languages.
		hashtable_DE["LANG_CREDIT_01"] 		= "Version 1.0";
		hashtable_DE["LANG_CREDIT_02"] 		= "Developed By:";
		hashtable_DE["LANG_CREDIT_03"] 		= "Published By:";
		hashtable_DE["LANG_CREDIT_04"] 		= "SelsaTo Game Studio";
		hashtable_DE["LANG_CREDIT_05"] 		= "Rennetra Entertainment GmbH";
		hashtable_DE["LANG_CREDIT_06"] 		= "Programming:";
		hashtable_DE["LANG_CREDIT_07"] 		= "Art & Graphics:";
		hashtable_DE["LANG_CREDIT_08"] 		= "Music & SoundFx:";
		hashtable_DE["LANG_CREDIT_09"] 		= "Quality Assurance:";
		hashtable_DE["LANG_CREDIT_10"] 		= "Alex Carter";
		// Key 15 is set between 10 and 11 here; the order does not matter, because lookups go by
		// key.
		hashtable_DE["LANG_CREDIT_15"] 		= "Sam Hollis";
		hashtable_DE["LANG_CREDIT_11"] 		= "Chris Dalton";
		hashtable_DE["LANG_CREDIT_12"] 		= "Robin Hale";
		// The embedded \n splits this value onto two lines when a TextMesh shows it.
		hashtable_DE["LANG_CREDIT_13"] 		= "Jamie Carter " +
												"\nTaylor Brooks";
		// The pieces join into one multi-line value: each \n ends a displayed line and \n\n leaves
		// a blank one.
		hashtable_DE["LANG_CREDIT_14"] 		= "We would like to thank all our\n" + 
												"friends and families for their\n" + 
												"support during the development of\n" + 
												"Bomb-The-Monsters.\n\n" + 
												"We also want to send a warm regard\n" + 
												"to You, for playing our game.\n" +
												"We sincerely hope that \n" + 
												"you enjoyed it." + 
												"\n\nWe love you..";
		hashtable_DE["LANG_CREDIT_16"] = "Rennetra Entertainment Team";
		hashtable_DE["LANG_CREDIT_17"] = "CEO \n Pat Keller";
		hashtable_DE["LANG_CREDIT_18"] = "Marketing Manager \nDana Winslow";
		hashtable_DE["LANG_CREDIT_19"] = "Product Marketing Asia \nKim Porter";
		
		// Level names carry the same text as in English.
		hashtable_DE["LANG_WORLD_LEVNAME_01"] = "Level 1";
		hashtable_DE["LANG_WORLD_LEVNAME_02"] = "Level 2";
		hashtable_DE["LANG_WORLD_LEVNAME_03"] = "Level 3";
		hashtable_DE["LANG_WORLD_LEVNAME_04"] = "Level 4";
		hashtable_DE["LANG_WORLD_LEVNAME_05"] = "Level 5";
		hashtable_DE["LANG_WORLD_LEVNAME_06"] = "Level 6";
		hashtable_DE["LANG_WORLD_LEVNAME_07"] = "Level 7";

		hashtable_DE["LANG_WORLD_COMESOON"] = "Demnächst!";
	
		hashtable_DE["LANG_OPTION_TITLE"] = "Spieloptionen";
		// The trailing spaces in these option prompts are part of the stored value.
		hashtable_DE["LANG_OPTION_SOUND"] = "Sound: ";
		hashtable_DE["LANG_OPTION_LANG"]  = "Sprache: ";
		hashtable_DE["LANG_OPTION_RESET"]  = "Spiel rücksetzen";
		hashtable_DE["LANG_OPTION_APPLYRST"] = "Rücksetzen bestätigen";
		hashtable_DE["LANG_OPTION_YES"] = "Ja";
		hashtable_DE["LANG_OPTION_NO"] = "Nein";
		hashtable_DE["LANG_OPTION_ON"]  = "AN";
		hashtable_DE["LANG_OPTION_OFF"]  = "AUS";
		hashtable_DE["LANG_OPTION_RESET_SURE"]  = "Bist du sicher?";
		hashtable_DE["LANG_OPTION_DONE"] = "Fertig";
		
		// In-game hints and warnings follow, each a single line with no breaks.
		hashtable_DE["LANG_INGAME_LEVEL"] = "Level:";
		hashtable_DE["LANG_INGAME_MEDAL"] = "Medaille:";
		hashtable_DE["LANG_INGAME_HOSTAGE_01"] = "Diese doofe Kreatur ist hirnlos!";
		hashtable_DE["LANG_INGAME_HOSTAGE_02"] = "Er ist unschuldig. Lasse ihn nicht fallen.";
		hashtable_DE["LANG_INGAME_TOO_HEAVY"] = "Manchmal sind sie zu schwer!";
		hashtable_DE["LANG_INGAME_SLIDY"] = "Aufpassen auf glitschige Eiswürfel!";
		hashtable_DE["LANG_INGAME_COMM_01"] = "Diese bösen Kerle sind fies drauf!";
		hashtable_DE["LANG_INGAME_COMM_02"] = "Sie sprengen sich selbst um ihresgleichen zu retten!";
		hashtable_DE["LANG_INGAME_SPACE"] = "Die Kerle fliegen aufwärts! Mache den Weg frei!";
		hashtable_DE["LANG_INGAME_HOSTAGE_KILL"] = "Oh, nein! Ein Hirnloser ist entwischt!";
		hashtable_DE["LANG_INGAME_BOMB_OUT"] = "Oops, keine Bomben mehr!";
		// These two keys close the table. Any code added to the English table needs a matching
		// entry here, or German shows null for it.
		hashtable_DE["LANG_MISC_ACHIEVEMENTS"] = "Belohnungen";
		hashtable_DE["LANG_MISC_GETFULL"] = "In der Vollversion";

   }
   
}
