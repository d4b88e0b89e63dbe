/*
 * Builds the French string table. When Unity wakes this component, Awake creates a new Hashtable
 * in the static field hashtable_FR and fills it with 76 entries, each mapping a fixed text key to
 * a display string. Because the field is static, any code reads the same table through the class
 * name, with no reference to the component. The field is null until some instance's Awake has run.
 * The game name and the credit block keep English values.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class stringTable_FR : MonoBehaviour {
	/// <summary>
	/// One table is shared by all instances. Each Awake call replaces the whole table with a new
	/// object, so a reference a caller saved earlier keeps pointing at the old table.
	/// </summary>
	[NonSerialized]
	public static Hashtable hashtable_FR;

	/// <summary>
	/// Awake is virtual, so a subclass that overrides it must call this version or the table is
	/// never built. Assignments go through the indexer, which adds a missing key or overwrites an
	/// existing one, so each key ends up with one value.
	/// </summary>
	public virtual void Awake () {
		// The default comparer matches keys by exact, case-sensitive string equality, so
		// "lang_game_name" finds nothing.
		hashtable_FR					=	new	Hashtable();
		
		hashtable_FR["LANG_GAME_NAME"]						=	"Bomb the Monsters!";
		hashtable_FR["LANG_MENU_MEDALS"]					=	"Medailles:";
		hashtable_FR["LANG_MENU_KEYS"]						=	"Realisations:";
		
		// Labels and the descriptions below use two-digit suffixes, 01 through 11. A lookup with
		// an unpadded number such as "LANG_ACH_LABEL_1" returns null.
		hashtable_FR["LANG_ACH_LABEL_01"]					=	"Voyageur stationnaire";
		hashtable_FR["LANG_ACH_LABEL_02"]					=	"Debutant";
		hashtable_FR["LANG_ACH_LABEL_03"]					=	"Veteran";
		hashtable_FR["LANG_ACH_LABEL_04"]					=	"Expert";
		hashtable_FR["LANG_ACH_LABEL_05"]					=	"Infidele";
		hashtable_FR["LANG_ACH_LABEL_06"]					=	"Mechant";
		hashtable_FR["LANG_ACH_LABEL_07"]					=	"Traitre";
		hashtable_FR["LANG_ACH_LABEL_08"]					=	"ECO amical";
		hashtable_FR["LANG_ACH_LABEL_09"]					=	"Commissaire ECO";
		hashtable_FR["LANG_ACH_LABEL_10"]					=	"Amoureux de la nature";
		hashtable_FR["LANG_ACH_LABEL_11"]					=	"Einstein";
		
		hashtable_FR["LANG_ACH_DESC_01"]					=	"Completer les 60 missions!";
		hashtable_FR["LANG_ACH_DESC_02"]					=	"Completer 25 monstres";
		hashtable_FR["LANG_ACH_DESC_03"]					=	"Completer 100 monstres";
		hashtable_FR["LANG_ACH_DESC_04"]					=	"Completer 500 monstres";
		hashtable_FR["LANG_ACH_DESC_05"]					=	"Abattre 1 sans cervelle";
		hashtable_FR["LANG_ACH_DESC_06"]					=	"Abattre 25 sans cervelle";
		hashtable_FR["LANG_ACH_DESC_07"]					=	"Abattre 100 sans cervelle";
		hashtable_FR["LANG_ACH_DESC_08"]					=	"Detruire 100 boîtes ou caisses";
		hashtable_FR["LANG_ACH_DESC_09"]					=	"Detruire  1000 boîtes ou caisses";
		hashtable_FR["LANG_ACH_DESC_10"]					=	"Detruire  5000 boîtes ou caisses";
		hashtable_FR["LANG_ACH_DESC_11"]					=	"Debloquer toutes les realisations!";
		
		// Credit keys run from 01 to 19. Entry 15 is set between 10 and 11, which has no effect on
		// lookups, because a Hashtable keeps no order.
		hashtable_FR["LANG_CREDIT_01"]						=	"Version 1.0";
		hashtable_FR["LANG_CREDIT_02"]						=	"Developed By:";
		hashtable_FR["LANG_CREDIT_03"]						=	"Published By:";
		hashtable_FR["LANG_CREDIT_04"]						=	"SelsaTo Game Studio";
		hashtable_FR["LANG_CREDIT_05"]						=	"Rennetra Entertainment GmbH";
		hashtable_FR["LANG_CREDIT_06"]						=	"Programming:";
		hashtable_FR["LANG_CREDIT_07"]						=	"Art & Graphics:";
		hashtable_FR["LANG_CREDIT_08"]						=	"Music & SoundFx:";
		hashtable_FR["LANG_CREDIT_09"]						=	"Quality Assurance:";
		hashtable_FR["LANG_CREDIT_10"]						=	"Sam Rivers";
		hashtable_FR["LANG_CREDIT_15"]						=	"Alex Stone";
		hashtable_FR["LANG_CREDIT_11"]						=	"Jordan Lake";
		hashtable_FR["LANG_CREDIT_12"]						=	"Taylor Brook";
		// The "\n" splits the value into two lines when shown, and the space before it stays at
		// the end of the first line.
		hashtable_FR["LANG_CREDIT_13"]						=	"Casey Rivers \n" +
																"Morgan Hale";
		// This is one value built from joined literals, and each "\n\n" leaves a blank line
		// between paragraphs.
		hashtable_FR["LANG_CREDIT_14"]						=	"We would like to thank all our\n"+						
																"friends and families for their\n"+						
																"support during the development of\n"+						
																"Bomb-The-Monsters.\n\n"+						
																"We also want to send a warm regard\n"+						
																"to You, for playing our game.\n"+						
																"We sincerely hope that \n"+						
																"you enjoyed it."+						
																"\n\nWe love you..";						
		hashtable_FR["LANG_CREDIT_16"]						=	"Rennetra Entertainment Team";
		// A space follows the "\n", so the second line of this value begins with a space.
		hashtable_FR["LANG_CREDIT_17"]						=	"CEO \n "+ "Robin Marsh";
		hashtable_FR["LANG_CREDIT_18"]						=	"Marketing Manager \n" + "Drew Carter";
		hashtable_FR["LANG_CREDIT_19"]						=	"Product Marketing Asia \n"+ "Jamie Fields";
		
		// Level names exist only for 01 to 07. Reading "LANG_WORLD_LEVNAME_08" returns null, which
		// is what a Hashtable gives for a missing key.
		hashtable_FR["LANG_WORLD_LEVNAME_01"]				=	"Niveau 1";
		hashtable_FR["LANG_WORLD_LEVNAME_02"]				=	"Niveau 2";
		hashtable_FR["LANG_WORLD_LEVNAME_03"]				=	"Niveau 3";
		hashtable_FR["LANG_WORLD_LEVNAME_04"]				=	"Niveau 4";
		hashtable_FR["LANG_WORLD_LEVNAME_05"]				=	"Niveau 5";
		hashtable_FR["LANG_WORLD_LEVNAME_06"]				=	"Niveau 6";
		hashtable_FR["LANG_WORLD_LEVNAME_07"]				=	"Niveau 7";
		hashtable_FR["LANG_WORLD_COMESOON"]					=	"Bientot!";
		
		hashtable_FR["LANG_OPTION_TITLE"]					=	"Options de jeu";
		// The ending space is part of the value, so any text joined after it starts one space
		// later.
		hashtable_FR["LANG_OPTION_SOUND"]					=	"Son: ";
		hashtable_FR["LANG_OPTION_LANG"]					=	"Language: ";
		hashtable_FR["LANG_OPTION_RESET"]					=	"Reinitialiser le jeu";
		hashtable_FR["LANG_OPTION_APPLYRST"]				=	"Appliquer reinitialisation";
		hashtable_FR["LANG_OPTION_YES"]						=	"Oui";
		hashtable_FR["LANG_OPTION_NO"]						=	"Non";
		hashtable_FR["LANG_OPTION_ON"]						=	"Activer";
		hashtable_FR["LANG_OPTION_OFF"]						=	"desactiver";
		hashtable_FR["LANG_OPTION_RESET_SURE"]				=	"Etes-vous sur?";
		hashtable_FR["LANG_OPTION_DONE"]					=	"Termine";
		
		hashtable_FR["LANG_INGAME_LEVEL"]					=	"Niveau:";
		hashtable_FR["LANG_INGAME_MEDAL"]					=	"Medaille:";
		hashtable_FR["LANG_INGAME_HOSTAGE_01"]				=	"Cette creature muette est sans cervelle!";
		hashtable_FR["LANG_INGAME_HOSTAGE_02"]				=	"Il est innocent. Ne le laissez pas tomber.";
		hashtable_FR["LANG_INGAME_TOO_HEAVY"]				=	"Parfois, ils sont trop lourds!";
		hashtable_FR["LANG_INGAME_SLIDY"]					=	"Mefiez-vous des blocs glaces!";
		hashtable_FR["LANG_INGAME_COMM_01"]					=	"Ces gars en colere sont  des Commandos!";
		hashtable_FR["LANG_INGAME_COMM_02"]					=	"Ils s'explosent pour sauver ceux qu'ils aiment!";
		hashtable_FR["LANG_INGAME_SPACE"]					=	"Ces gars-la volent vers le haut! Debloquent leur chemin.";
		hashtable_FR["LANG_INGAME_HOSTAGE_KILL"]			=	"Oh non! Une sans cervelle a glisse!";
		hashtable_FR["LANG_INGAME_BOMB_OUT"]				=	"Oups, vous avez manque les bombes!";
		
		hashtable_FR["LANG_MISC_ACHIEVEMENTS"]				=	"Realisations";
		// Every read returns an object that callers must cast to string; casting the null from a
		// missing key gives a null string.
		hashtable_FR["LANG_MISC_GETFULL"]					=	"obtenir la version complete";
	}
}
