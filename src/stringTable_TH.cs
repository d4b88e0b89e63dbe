/*
 * Fills a static Hashtable with the display strings for one language, keyed by LANG_ names grouped
 * by screen: menu, achievement labels and descriptions, credits, world level names, options,
 * in-game messages and miscellany. Other code reads entries through the static hashtable_TH field,
 * so they exist only after this component's Awake has run. Each Awake builds a new table in place
 * of the old one. Looking up an absent key on a Hashtable returns null rather than throwing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class stringTable_TH : MonoBehaviour
{ 
	/// <summary>
	/// Static, so a single table is shared by all instances and by every reader; it stays null
	/// until the first Awake.
	/// </summary>
	[System.NonSerialized]
	public static Hashtable hashtable_TH;
	
	
	public void  Awake (){
		// A fresh table is made on each Awake, so any keys added by other code before this point
		// are lost.
		hashtable_TH = new Hashtable ();
		// Indexer assignment adds the key or overwrites an existing one, so a repeated key keeps
		// its last value instead of failing.
		hashtable_TH["LANG_GAME_NAME"] = "Bomb the Monsters!";
		
		hashtable_TH["LANG_MENU_MEDALS"] = "เหรียญ:";
		hashtable_TH["LANG_MENU_KEYS"] = "เหรียญลับ:";
		
		// Achievement labels and descriptions share the suffixes 01 to 11, so LANG_ACH_LABEL_05
		// pairs with LANG_ACH_DESC_05.
		hashtable_TH["LANG_ACH_LABEL_01"] = "ผู้ปลดปล่อยผี";
		hashtable_TH["LANG_ACH_LABEL_02"] = "ที่ปรึกษา";
		hashtable_TH["LANG_ACH_LABEL_03"] = "พลแม่นปืน";
		hashtable_TH["LANG_ACH_LABEL_04"] = "นักฆ่า";
		hashtable_TH["LANG_ACH_LABEL_05"] = "เชี่ยวชาญ นักฆ่า";
		hashtable_TH["LANG_ACH_LABEL_06"] = "แบดแมน";
		hashtable_TH["LANG_ACH_LABEL_07"] = "ศัพตรูใหม่";
		hashtable_TH["LANG_ACH_LABEL_08"] = "นักฆ่า เชี่ยวชาญ 1";
		hashtable_TH["LANG_ACH_LABEL_09"] = "นักฆ่า เชี่ยวชาญ 2";
		hashtable_TH["LANG_ACH_LABEL_10"] = "นักฆ่า เชี่ยวชาญ 3";
		hashtable_TH["LANG_ACH_LABEL_11"] = "ตัวประกัน";
	
		hashtable_TH["LANG_ACH_DESC_01"] = "ปล่อย 60 ตัว ขังตัว รวม";
		hashtable_TH["LANG_ACH_DESC_02"] = "ฆ่า 25 ตัวในชีวิต";
		hashtable_TH["LANG_ACH_DESC_03"] = "ฆ่า 100 ตัว";
		hashtable_TH["LANG_ACH_DESC_04"] = "ฆ่า 500 ตัว";
		hashtable_TH["LANG_ACH_DESC_05"] = "สังหาร ตัวเดี่ยว 1 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_06"] = "สังหาร ตัวเดี่ยว 25 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_07"] = "สังหาร ตัวเดี่ยว 100 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_08"] = "โชว์ 100 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_09"] = "โชว์ 1000 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_10"] = "โชว์ 5000 ครั้ง";
		hashtable_TH["LANG_ACH_DESC_11"] = "เหรียญลับ ปล่อย ชุบตัว";
		
		// Credit keys run from 01 to 19; a Hashtable keeps no order, so 15 sitting between 10 and
		// 11 changes nothing for lookups.
		hashtable_TH["LANG_CREDIT_01"] = "Version 1.0";
		hashtable_TH["LANG_CREDIT_02"] = "Developed By:";
		hashtable_TH["LANG_CREDIT_03"] = "Published By:";
		hashtable_TH["LANG_CREDIT_04"] = "SelsaTo Game Studio";
		hashtable_TH["LANG_CREDIT_05"] = "Rennetra Entertainment GmbH";
		hashtable_TH["LANG_CREDIT_06"] = "Programming:";
		hashtable_TH["LANG_CREDIT_07"] = "Art & Graphics:";
		hashtable_TH["LANG_CREDIT_08"] = "Music & SoundFx:";
		hashtable_TH["LANG_CREDIT_09"] = "Quality Assurance:";
		hashtable_TH["LANG_CREDIT_10"] = "Sam Rivera";
		hashtable_TH["LANG_CREDIT_15"] = "Alex Morgan";
		hashtable_TH["LANG_CREDIT_11"] = "Jordan Lee";
		hashtable_TH["LANG_CREDIT_12"] = "Casey Brooks";
		// An embedded "\n" splits the entry onto several lines when rendered; LANG_CREDIT_14 uses
		// "\n\n" for blank lines between paragraphs.
		hashtable_TH["LANG_CREDIT_13"] = "Robin Rivera " + "\n" + "Taylor Quinn";
		hashtable_TH["LANG_CREDIT_14"] = "We would like to thank all our" + "\n" +
			"friends and families for their" + "\n" +
			"support during the development of" + "\n" +
			"Bomb-The-Monsters." + "\n\n" +
			"We also want to send a warm regard" + "\n" +
			"to You, for playing our game." + "\n" +
			"We sincerely hope that " + "\n" +
			"you enjoyed it." + "\n\n" + "We love you..";
		hashtable_TH["LANG_CREDIT_16"] = "Rennetra Entertainment Team";
		hashtable_TH["LANG_CREDIT_17"] = "CEO \n Dana Fischer";
		hashtable_TH["LANG_CREDIT_18"] = "Marketing Manager \n" + "Pat Hoffman";
		hashtable_TH["LANG_CREDIT_19"] = "Product Marketing Asia \n" + "Niran Chaiyo";
		
	
		// Level names are plain number strings with no translated text, indexed 01 to 07.
		hashtable_TH["LANG_WORLD_LEVNAME_01"] = "- 1 -";
		hashtable_TH["LANG_WORLD_LEVNAME_02"] = "- 2 -";
		hashtable_TH["LANG_WORLD_LEVNAME_03"] = "- 3 -";
		hashtable_TH["LANG_WORLD_LEVNAME_04"] = "- 4 -";
		hashtable_TH["LANG_WORLD_LEVNAME_05"] = "- 5 -";
		hashtable_TH["LANG_WORLD_LEVNAME_06"] = "- 6 -";
		hashtable_TH["LANG_WORLD_LEVNAME_07"] = "- 7 -";

		hashtable_TH["LANG_WORLD_COMESOON"] = "แผนที่ใหม่เร็วๆนี้";


		hashtable_TH["LANG_OPTION_TITLE"] = "ปรับแต่ง เกม";
		// Sound and language labels end in a space, so a value appended after them stays
		// separated.
		hashtable_TH["LANG_OPTION_SOUND"] =  "เสียง: ";
		hashtable_TH["LANG_OPTION_LANG"] =  "ภาษา: ";
		hashtable_TH["LANG_OPTION_RESET"] =  "ปรับแต่ง รีเซ็ต";
		hashtable_TH["LANG_OPTION_APPLYRST"] =  "รีเซ็ต ที่เลล";
		hashtable_TH["LANG_OPTION_YES"] =  "ใช่";
		hashtable_TH["LANG_OPTION_NO"] =  "ไม่";
		hashtable_TH["LANG_OPTION_ON"] =  "เปิด";
		hashtable_TH["LANG_OPTION_OFF"] =  "ปืด";
		hashtable_TH["LANG_OPTION_RESET_SURE"] =  "แน่ใจ รีเซ็ต ไหม ?";
		hashtable_TH["LANG_OPTION_DONE"] =  "เลิก";

		
		hashtable_TH["LANG_INGAME_LEVEL"] = "แผนที่:";
		hashtable_TH["LANG_INGAME_MEDAL"] = "เหรียญ:";
		hashtable_TH["LANG_INGAME_HOSTAGE_01"] = "แมส ความสุข ถาวร";
		hashtable_TH["LANG_INGAME_HOSTAGE_02"] = "ลองใหม่ ไค๊ช";
		hashtable_TH["LANG_INGAME_TOO_HEAVY"] = "กล่อง หนัก ยก ไม่ ไหว";
		hashtable_TH["LANG_INGAME_SLIDY"] = "น้ำมัน ทาราง  กระเด้น ไม่ ให้";
		hashtable_TH["LANG_INGAME_COMM_01"] = "ดู เดียว ช่วย ทุก คน";
		hashtable_TH["LANG_INGAME_COMM_02"] = "ระเบิด ซัด มนุษย์ มอง ไม่ เป็น";
		hashtable_TH["LANG_INGAME_SPACE"] = "ที่ พื้น เต็ม ชิบ หาย";
		hashtable_TH["LANG_INGAME_HOSTAGE_KILL"] = "มนุษย์ ทั้ง หมด โดน ซัด";
		hashtable_TH["LANG_INGAME_BOMB_OUT"] = "ลูก ระเบิด หมด ไม่ ยิง ได้";
		
		hashtable_TH["LANG_MISC_ACHIEVEMENTS"] = "ความสำเร็จ";
		hashtable_TH["LANG_MISC_GETFULL"] = "สวย ด่วน เด๊ะ เปิด เกม ฟรี !";
	}
	
	
	public void  Main (){
	}
}
