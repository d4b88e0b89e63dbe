/*
 * Fills a static Hashtable with Russian display text under the same LANG_ key names the other
 * tables in this document use. Unity calls Awake when the component loads, and that is the only
 * place the table is created. Other code then reads stringTable_RU.hashtable_RU directly. Until
 * Awake has run, the field is null.
 */
using UnityEngine;
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 168
/// <summary>
/// The type is marked serializable, but the static table is not saved with the component, so its
/// contents come only from Awake.
/// </summary>
[System.Serializable()]
public class stringTable_RU : MonoBehaviour {
    /// <summary>
    /// One table per process, not per component; a second component of this type overwrites the
    /// field with its own freshly built table when its Awake runs.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable hashtable_RU;
    /// <summary>
    /// No setup here; building happens in Awake.
    /// </summary>
    public stringTable_RU() {
    }
    /// <summary>
    /// Replaces the table wholesale and assigns each key once, so reading right after this method
    /// returns sees every entry.
    /// </summary>
    public void Awake() {
        // Building a new Hashtable means any previously obtained reference still points at the
        // old, unchanged table.
        hashtable_RU = new System.Collections.Hashtable();
        hashtable_RU["LANG_GAME_NAME"] = "Bomb the Monsters!";
        // Cyrillic text is kept as ordinary .NET strings; the source file has to be saved in an
        // encoding the build reads correctly, or these characters arrive garbled.
        hashtable_RU["LANG_MENU_MEDALS"] = "Медали:";
        hashtable_RU["LANG_MENU_KEYS"] = "Ключи:";
        hashtable_RU["LANG_ACH_LABEL_01"] = "Стационарный Путешественник";
        hashtable_RU["LANG_ACH_LABEL_02"] = "Новичок";
        hashtable_RU["LANG_ACH_LABEL_03"] = "Ветеран";
        hashtable_RU["LANG_ACH_LABEL_04"] = "Эксперт";
        hashtable_RU["LANG_ACH_LABEL_05"] = "Неверный";
        hashtable_RU["LANG_ACH_LABEL_06"] = "Плохиш";
        hashtable_RU["LANG_ACH_LABEL_07"] = "Предатель";
        hashtable_RU["LANG_ACH_LABEL_08"] = "ЭКО Дружелюбный";
        hashtable_RU["LANG_ACH_LABEL_09"] = "ЭКО Комиссар";
        hashtable_RU["LANG_ACH_LABEL_10"] = "Любитель природы";
        hashtable_RU["LANG_ACH_LABEL_11"] = "Эйнштейн";
        hashtable_RU["LANG_ACH_DESC_01"] = "Пройди все 60 миссий!";
        hashtable_RU["LANG_ACH_DESC_02"] = "Замочи 25 монстров";
        hashtable_RU["LANG_ACH_DESC_03"] = "Замочи 100 монстров";
        hashtable_RU["LANG_ACH_DESC_04"] = "Замочи 500 монстров";
        hashtable_RU["LANG_ACH_DESC_05"] = "Застрели 1 безмозглого";
        hashtable_RU["LANG_ACH_DESC_06"] = "Застрели 25 безмозглых";
        hashtable_RU["LANG_ACH_DESC_07"] = "Застрели 100 безмозглых";
        hashtable_RU["LANG_ACH_DESC_08"] = "Уничтожь 100 ящиков или коробок";
        hashtable_RU["LANG_ACH_DESC_09"] = "Уничтожь 1000 ящиков или коробок";
        hashtable_RU["LANG_ACH_DESC_10"] = "Уничтожь 5000 ящиков или коробок";
        hashtable_RU["LANG_ACH_DESC_11"] = "Разблокируй все достижения!";
        // The credit entries keep English text, so they read the same whichever of these tables is
        // active.
        hashtable_RU["LANG_CREDIT_01"] = "Version 1.0";
        hashtable_RU["LANG_CREDIT_02"] = "Developed By:";
        hashtable_RU["LANG_CREDIT_03"] = "Published By:";
        hashtable_RU["LANG_CREDIT_04"] = "Sample Dev House";
        hashtable_RU["LANG_CREDIT_05"] = "Example Publishing Ltd";
        hashtable_RU["LANG_CREDIT_06"] = "Programming:";
        hashtable_RU["LANG_CREDIT_07"] = "Art & Graphics:";
        hashtable_RU["LANG_CREDIT_08"] = "Music & SoundFx:";
        hashtable_RU["LANG_CREDIT_09"] = "Quality Assurance:";
        hashtable_RU["LANG_CREDIT_10"] = "Sam Porter";
        hashtable_RU["LANG_CREDIT_15"] = "Lee Carter";
        hashtable_RU["LANG_CREDIT_11"] = "Max Rowan";
        hashtable_RU["LANG_CREDIT_12"] = "Kim Ellis";
        // The \n inside the value puts its two parts on separate lines.
        hashtable_RU["LANG_CREDIT_13"] = "Jo Porter \nPat Quinn";
        // All pieces are string literals joined into a single value; the \n\n sequences produce
        // blank lines, one after the game's name and one before the final sentence.
        hashtable_RU["LANG_CREDIT_14"] = (((((((("We would like to thank all our\n" + "friends and families for their\n") + "support during the development of\n") + "Bomb-The-Monsters.\n\n") + "We also want to send a warm regard\n") + "to You, for playing our game.\n") + "We sincerely hope that \n") + "you enjoyed it.") + "\n\nWe love you..");
        hashtable_RU["LANG_CREDIT_16"] = "Example Publishing Crew";
        hashtable_RU["LANG_CREDIT_17"] = "CEO \n Chris Baker";
        hashtable_RU["LANG_CREDIT_18"] = "Marketing Manager \nAlex Moore";
        hashtable_RU["LANG_CREDIT_19"] = "Product Marketing Asia \nTaylor Reed";
        hashtable_RU["LANG_WORLD_LEVNAME_01"] = "Уровень 1";
        hashtable_RU["LANG_WORLD_LEVNAME_02"] = "Уровень 2";
        hashtable_RU["LANG_WORLD_LEVNAME_03"] = "Уровень 3";
        hashtable_RU["LANG_WORLD_LEVNAME_04"] = "Уровень 4";
        hashtable_RU["LANG_WORLD_LEVNAME_05"] = "Уровень 5";
        hashtable_RU["LANG_WORLD_LEVNAME_06"] = "Уровень 6";
        hashtable_RU["LANG_WORLD_LEVNAME_07"] = "Уровень 7";
        hashtable_RU["LANG_WORLD_COMESOON"] = "Выходит скоро!";
        hashtable_RU["LANG_OPTION_TITLE"] = "Опции игры";
        // The value ends with a space so text appended after it, such as the ON or OFF entry, does
        // not run into the colon.
        hashtable_RU["LANG_OPTION_SOUND"] = "Звук: ";
        hashtable_RU["LANG_OPTION_LANG"] = "Язык: ";
        hashtable_RU["LANG_OPTION_RESET"] = "Сброс Игры";
        hashtable_RU["LANG_OPTION_APPLYRST"] = "Применить сброс";
        hashtable_RU["LANG_OPTION_YES"] = "Да";
        hashtable_RU["LANG_OPTION_NO"] = "Нет";
        hashtable_RU["LANG_OPTION_ON"] = "Включено";
        hashtable_RU["LANG_OPTION_OFF"] = "Выключено";
        hashtable_RU["LANG_OPTION_RESET_SURE"] = "Вы уверены?";
        hashtable_RU["LANG_OPTION_DONE"] = "Сделано";
        hashtable_RU["LANG_INGAME_LEVEL"] = "Уровень:";
        hashtable_RU["LANG_INGAME_MEDAL"] = "Медаль:";
        hashtable_RU["LANG_INGAME_HOSTAGE_01"] = "Это тупое создание - Безмозглый!";
        hashtable_RU["LANG_INGAME_HOSTAGE_02"] = "Он не виновен. Не дай ему упасть.";
        hashtable_RU["LANG_INGAME_TOO_HEAVY"] = "Иногда они слишком тяжелые!";
        hashtable_RU["LANG_INGAME_SLIDY"] = "Остерегайся скользких Ледяных блоков!";
        hashtable_RU["LANG_INGAME_COMM_01"] = "Эти сердитые ребята - Коммандос!";
        hashtable_RU["LANG_INGAME_COMM_02"] = "Они взрывают себя, чтобы спасти тех, кого любят!";
        hashtable_RU["LANG_INGAME_SPACE"] = "Эти ребята устремились вверх! Разблокируй их путь.";
        hashtable_RU["LANG_INGAME_HOSTAGE_KILL"] = "О нет! Безмозглый проник!";
        hashtable_RU["LANG_INGAME_BOMB_OUT"] = "Ой, у тебя закончились бомбы!";
        hashtable_RU["LANG_MISC_ACHIEVEMENTS"] = "достижения";
        // Final assignment; reading a key that none of these lines set returns null from the
        // Hashtable.
        hashtable_RU["LANG_MISC_GETFULL"] = "получить полную версию";
    }
    public void Main() {
    }
}
