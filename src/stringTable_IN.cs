/*
 * Builds the Indonesian string table. When Unity wakes this component, Awake creates a new
 * Hashtable in the static field hashtable_IN and fills it with the same 76 keys as the other two
 * tables. Code reads it by key through the class name, and it is null until some instance's Awake
 * has run. The credits and level names keep the English values, while menus, options, achievements
 * and in-game messages are in Indonesian.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class stringTable_IN : MonoBehaviour {
	/// <summary>
	/// A single static table is shared by every instance. Each Awake call replaces it with a new
	/// object, so a reference held from before keeps the old table.
	/// </summary>
	[NonSerialized]
	public static Hashtable hashtable_IN;

	/// <summary>
	/// Awake is virtual, so an override must call this version or the field stays null. The indexer
	/// adds or overwrites, so rerunning it leaves one value per key.
	/// </summary>
	public virtual void Awake () {
		// The default comparer makes lookups exact and case-sensitive, so "lang_menu_medals" finds
		// nothing.
		hashtable_IN					=	new	Hashtable();
		
		hashtable_IN["LANG_GAME_NAME"]						=	"Bomb the Monsters!";
		hashtable_IN["LANG_MENU_MEDALS"]					=	"Medali:";
		hashtable_IN["LANG_MENU_KEYS"]						=	"Prestasi:";
		
		// Labels and descriptions share two-digit suffixes, 01 to 11. A lookup with
		// "LANG_ACH_LABEL_1" returns null.
		hashtable_IN["LANG_ACH_LABEL_01"]					=	"Penjelajah Stasioner";
		hashtable_IN["LANG_ACH_LABEL_02"]					=	"Pemula";
		hashtable_IN["LANG_ACH_LABEL_03"]					=	"Veteran";
		hashtable_IN["LANG_ACH_LABEL_04"]					=	"Ahli";
		hashtable_IN["LANG_ACH_LABEL_05"]					=	"Tidak setia";
		hashtable_IN["LANG_ACH_LABEL_06"]					=	"Oranng jahat";
		hashtable_IN["LANG_ACH_LABEL_07"]					=	"Penghianat";
		hashtable_IN["LANG_ACH_LABEL_08"]					=	"Ramah lingkungan";
		hashtable_IN["LANG_ACH_LABEL_09"]					=	"Komisaris Lingkungan";
		hashtable_IN["LANG_ACH_LABEL_10"]					=	"Pecinta alam";
		hashtable_IN["LANG_ACH_LABEL_11"]					=	"Einstein";
		
		hashtable_IN["LANG_ACH_DESC_01"]					=	"Menangkan semua 60 misi!";
		hashtable_IN["LANG_ACH_DESC_02"]					=	"Ledakkan 25 monster";
		hashtable_IN["LANG_ACH_DESC_03"]					=	"Ledakkan 100 monster";
		hashtable_IN["LANG_ACH_DESC_04"]					=	"Ledakkan 500 monster";
		hashtable_IN["LANG_ACH_DESC_05"]					=	"Tembak 1 Brainless";
		hashtable_IN["LANG_ACH_DESC_06"]					=	"Tembak 25 Brainless";
		hashtable_IN["LANG_ACH_DESC_07"]					=	"Tembak 100 Brainless";
		hashtable_IN["LANG_ACH_DESC_08"]					=	"Hancurkan 100 Kotak atau Peti kayu";
		hashtable_IN["LANG_ACH_DESC_09"]					=	"Hancurkan 1000 Kotak atau Peti kayu";
		hashtable_IN["LANG_ACH_DESC_10"]					=	"Hancurkan 5000 Kotak atau Peti kayus";
		hashtable_IN["LANG_ACH_DESC_11"]					=	"Buka semua perolehan penghargaan!";
		
		// Credit keys cover 01 to 19, with 15 set out of sequence. Insertion order has no effect
		// on Hashtable lookups.
		hashtable_IN["LANG_CREDIT_01"]						=	"Version 1.0";
		hashtable_IN["LANG_CREDIT_02"]						=	"Developed By:";
		hashtable_IN["LANG_CREDIT_03"]						=	"Published By:";
		hashtable_IN["LANG_CREDIT_04"]						=	"SelsaTo Game Studio";
		hashtable_IN["LANG_CREDIT_05"]						=	"Rennetra Entertainment GmbH";
		hashtable_IN["LANG_CREDIT_06"]						=	"Programming:";
		hashtable_IN["LANG_CREDIT_07"]						=	"Art & Graphics:";
		hashtable_IN["LANG_CREDIT_08"]						=	"Music & SoundFx:";
		hashtable_IN["LANG_CREDIT_09"]						=	"Quality Assurance:";
		hashtable_IN["LANG_CREDIT_10"]						=	"Sam Rivers";
		hashtable_IN["LANG_CREDIT_15"]						=	"Alex Stone";
		hashtable_IN["LANG_CREDIT_11"]						=	"Jordan Lake";
		hashtable_IN["LANG_CREDIT_12"]						=	"Taylor Brook";
		// The "\n" puts each name on its own line, and the space before it stays at the end of the
		// first line.
		hashtable_IN["LANG_CREDIT_13"]						=	"Casey Rivers \n" +
																"Morgan Hale";
		// One value is built from joined literals, and each "\n\n" leaves a blank line between
		// paragraphs.
		hashtable_IN["LANG_CREDIT_14"]						=	"We would like to thank all our\n"+						
																"friends and families for their\n"+						
																"support during the development of\n"+						
																"Bomb-The-Monsters.\n\n"+						
																"We also want to send a warm regard\n"+						
																"to You, for playing our game.\n"+						
																"We sincerely hope that \n"+						
																"you enjoyed it."+						
																"\n\nWe love you..";						
		hashtable_IN["LANG_CREDIT_16"]						=	"Rennetra Entertainment Team";
		// A space follows the "\n", so the second line begins with a space.
		hashtable_IN["LANG_CREDIT_17"]						=	"CEO \n "+ "Robin Marsh";
		hashtable_IN["LANG_CREDIT_18"]						=	"Marketing Manager \n" + "Drew Carter";
		hashtable_IN["LANG_CREDIT_19"]						=	"Product Marketing Asia \n"+ "Jamie Fields";
		
		// Only levels 01 to 07 have names. A key for an eighth level is absent, and reading it
		// returns null.
		hashtable_IN["LANG_WORLD_LEVNAME_01"]				=	"Level 1";
		hashtable_IN["LANG_WORLD_LEVNAME_02"]				=	"Level 2";
		hashtable_IN["LANG_WORLD_LEVNAME_03"]				=	"Level 3";
		hashtable_IN["LANG_WORLD_LEVNAME_04"]				=	"Level 4";
		hashtable_IN["LANG_WORLD_LEVNAME_05"]				=	"Level 5";
		hashtable_IN["LANG_WORLD_LEVNAME_06"]				=	"Level 6";
		hashtable_IN["LANG_WORLD_LEVNAME_07"]				=	"Level 7";
		hashtable_IN["LANG_WORLD_COMESOON"]					=	"Segera Hadir!";
		
		hashtable_IN["LANG_OPTION_TITLE"]					=	"Pilihan game";
		// The trailing space is kept in the value, so text joined after it starts one space later.
		hashtable_IN["LANG_OPTION_SOUND"]					=	"Suara: ";
		hashtable_IN["LANG_OPTION_LANG"]					=	"Bahasa: ";
		hashtable_IN["LANG_OPTION_RESET"]					=	"Reset Game";
		hashtable_IN["LANG_OPTION_APPLYRST"]				=	"Menerapkan Reset";
		hashtable_IN["LANG_OPTION_YES"]						=	"Ya";
		hashtable_IN["LANG_OPTION_NO"]						=	"Tidak";
		hashtable_IN["LANG_OPTION_ON"]						=	"Hidup";
		hashtable_IN["LANG_OPTION_OFF"]						=	"Mati";
		hashtable_IN["LANG_OPTION_RESET_SURE"]				=	"Kamu yakin?";
		hashtable_IN["LANG_OPTION_DONE"]					=	"Selesai";
		
		hashtable_IN["LANG_INGAME_LEVEL"]					=	"Level:";
		hashtable_IN["LANG_INGAME_MEDAL"]					=	"Medali:";
		hashtable_IN["LANG_INGAME_HOSTAGE_01"]				=	"Makhluk bodoh ini adalah Brainless!";
		hashtable_IN["LANG_INGAME_HOSTAGE_02"]				=	"Dia tidak bersalah. Jangan biarkan dia jatuh!";
		hashtable_IN["LANG_INGAME_TOO_HEAVY"]				=	"Terkadang, mereka terlalu berat!";
		hashtable_IN["LANG_INGAME_SLIDY"]					=	"Waspadalah licin - balok-balok es!";
		hashtable_IN["LANG_INGAME_COMM_01"]					=	"Orang-orang marah itu adalah para Pasukan Penyerang!";
		hashtable_IN["LANG_INGAME_COMM_02"]					=	"Mereka meledakkan diri sendiri untuk melindungi orang yang mereka cintai!";
		hashtable_IN["LANG_INGAME_SPACE"]					=	"Orang-orang itu terbang ke atas! Buka jalan mereka.";
		hashtable_IN["LANG_INGAME_HOSTAGE_KILL"]			=	"Oh tidak! Brainless sudah menyelinap!";
		hashtable_IN["LANG_INGAME_BOMB_OUT"]				=	"oops, kamu kehabisan bom!";
		
		hashtable_IN["LANG_MISC_ACHIEVEMENTS"]				=	"Prestasi";
		// Values come back as object and need a cast to string; a missing key yields null.
		hashtable_IN["LANG_MISC_GETFULL"]					=	"Mendapatkan versi lengkap";
	}
}
