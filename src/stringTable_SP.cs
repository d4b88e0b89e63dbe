/*
 * Populates a static Hashtable with Spanish display text keyed by the same LANG_ strings as the
 * other tables in this document. The table is built entirely inside Awake, which Unity invokes on
 * component load. Callers reach it through the static field stringTable_SP.hashtable_SP. The field
 * remains null until that Awake has run, and each later Awake swaps in a fresh table.
 */
using UnityEngine;
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 168
/// <summary>
/// Serializable applies to the component type; the static table sits outside Unity's serialization
/// and is rebuilt from code each time.
/// </summary>
[System.Serializable()]
public class stringTable_SP : MonoBehaviour {
    /// <summary>
    /// Readers index by key, e.g. hashtable_SP["LANG_OPTION_NO"] returns "No"; an absent key
    /// returns null, so callers that show text directly should expect null for unknown keys.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable hashtable_SP;
    /// <summary>
    /// Does nothing; the table does not exist until Awake.
    /// </summary>
    public stringTable_SP() {
    }
    /// <summary>
    /// Every key is written exactly once, so the resulting table holds one value per key with no
    /// overwrites inside this method.
    /// </summary>
    public void Awake() {
        // A brand-new table, so nothing left over from an earlier Awake survives into this one.
        hashtable_SP = new System.Collections.Hashtable();
        hashtable_SP["LANG_GAME_NAME"] = "Bomb the Monsters!";
        hashtable_SP["LANG_MENU_MEDALS"] = "Medallas:";
        hashtable_SP["LANG_MENU_KEYS"] = "Logros:";
        // Accented letters such as ó are stored as normal .NET characters; saving this file in an
        // encoding that cannot represent them would corrupt these values.
        hashtable_SP["LANG_ACH_LABEL_01"] = "Viajero inmóvil";
        hashtable_SP["LANG_ACH_LABEL_02"] = "Novato";
        hashtable_SP["LANG_ACH_LABEL_03"] = "Veterano";
        hashtable_SP["LANG_ACH_LABEL_04"] = "Experto";
        hashtable_SP["LANG_ACH_LABEL_05"] = "Infiel";
        hashtable_SP["LANG_ACH_LABEL_06"] = "Maloso";
        hashtable_SP["LANG_ACH_LABEL_07"] = "Traidor";
        hashtable_SP["LANG_ACH_LABEL_08"] = "Amigable con el medio ambiente";
        hashtable_SP["LANG_ACH_LABEL_09"] = "Comisionado del medio ambiente";
        hashtable_SP["LANG_ACH_LABEL_10"] = "Amante de la naturaleza";
        hashtable_SP["LANG_ACH_LABEL_11"] = "Einstein";
        hashtable_SP["LANG_ACH_DESC_01"] = "Vence las 60 misiones!";
        hashtable_SP["LANG_ACH_DESC_02"] = "Haz explotar a 25 monstruos";
        hashtable_SP["LANG_ACH_DESC_03"] = "Haz explotar 100 monstruos";
        hashtable_SP["LANG_ACH_DESC_04"] = "Haz explotar a 500 monstruos";
        hashtable_SP["LANG_ACH_DESC_05"] = "Dispara a 1 sin cerebro";
        hashtable_SP["LANG_ACH_DESC_06"] = "Dispara a 25 sin cerebros";
        hashtable_SP["LANG_ACH_DESC_07"] = "Dispara a 100 sin cerebros";
        hashtable_SP["LANG_ACH_DESC_08"] = "Destruye 100 cajas o cajones";
        hashtable_SP["LANG_ACH_DESC_09"] = "Destruye 1000 cajas o cajones";
        hashtable_SP["LANG_ACH_DESC_10"] = "Destruye 5000 cajas o cajones";
        hashtable_SP["LANG_ACH_DESC_11"] = "Libera todos los logros!";
        hashtable_SP["LANG_CREDIT_01"] = "Version 1.0";
        hashtable_SP["LANG_CREDIT_02"] = "Developed By:";
        hashtable_SP["LANG_CREDIT_03"] = "Published By:";
        hashtable_SP["LANG_CREDIT_04"] = "Sample Dev House";
        hashtable_SP["LANG_CREDIT_05"] = "Example Publishing Ltd";
        hashtable_SP["LANG_CREDIT_06"] = "Programming:";
        hashtable_SP["LANG_CREDIT_07"] = "Art & Graphics:";
        hashtable_SP["LANG_CREDIT_08"] = "Music & SoundFx:";
        hashtable_SP["LANG_CREDIT_09"] = "Quality Assurance:";
        hashtable_SP["LANG_CREDIT_10"] = "Sam Porter";
        hashtable_SP["LANG_CREDIT_15"] = "Lee Carter";
        hashtable_SP["LANG_CREDIT_11"] = "Max Rowan";
        hashtable_SP["LANG_CREDIT_12"] = "Kim Ellis";
        // The embedded \n displays the two parts on separate lines.
        hashtable_SP["LANG_CREDIT_13"] = "Jo Porter \nPat Quinn";
        // One long string assembled from literals; the \n\n pairs create blank lines after the
        // game title and before the last line.
        hashtable_SP["LANG_CREDIT_14"] = (((((((("We would like to thank all our\n" + "friends and families for their\n") + "support during the development of\n") + "Bomb-The-Monsters.\n\n") + "We also want to send a warm regard\n") + "to You, for playing our game.\n") + "We sincerely hope that \n") + "you enjoyed it.") + "\n\nWe love you..");
        hashtable_SP["LANG_CREDIT_16"] = "Example Publishing Crew";
        hashtable_SP["LANG_CREDIT_17"] = "CEO \n Chris Baker";
        hashtable_SP["LANG_CREDIT_18"] = "Marketing Manager \nAlex Moore";
        hashtable_SP["LANG_CREDIT_19"] = "Product Marketing Asia \nTaylor Reed";
        hashtable_SP["LANG_WORLD_LEVNAME_01"] = "Nivel 1";
        hashtable_SP["LANG_WORLD_LEVNAME_02"] = "Nivel 2";
        hashtable_SP["LANG_WORLD_LEVNAME_03"] = "Nivel 3";
        hashtable_SP["LANG_WORLD_LEVNAME_04"] = "Nivel 4";
        hashtable_SP["LANG_WORLD_LEVNAME_05"] = "Nivel 5";
        hashtable_SP["LANG_WORLD_LEVNAME_06"] = "Nivel 6";
        hashtable_SP["LANG_WORLD_LEVNAME_07"] = "Nivel 7";
        hashtable_SP["LANG_WORLD_COMESOON"] = "Muy Pronto!";
        hashtable_SP["LANG_OPTION_TITLE"] = "Opciones de juego";
        // Keeps the trailing space, so appending the ENCENDIDO entry gives "sonido: ENCENDIDO".
        hashtable_SP["LANG_OPTION_SOUND"] = "sonido: ";
        hashtable_SP["LANG_OPTION_LANG"] = "idioma: ";
        hashtable_SP["LANG_OPTION_RESET"] = "Reiniciar el juego";
        hashtable_SP["LANG_OPTION_APPLYRST"] = "Aplicar reiniciar";
        hashtable_SP["LANG_OPTION_YES"] = "Si";
        hashtable_SP["LANG_OPTION_NO"] = "No";
        hashtable_SP["LANG_OPTION_ON"] = "ENCENDIDO";
        hashtable_SP["LANG_OPTION_OFF"] = "APAGADO";
        hashtable_SP["LANG_OPTION_RESET_SURE"] = "Estas seguro?";
        hashtable_SP["LANG_OPTION_DONE"] = "Hecho";
        hashtable_SP["LANG_INGAME_LEVEL"] = "Nivel:";
        hashtable_SP["LANG_INGAME_MEDAL"] = "Medalla:";
        hashtable_SP["LANG_INGAME_HOSTAGE_01"] = "Esta tonta criatura no tiene cerebro!";
        hashtable_SP["LANG_INGAME_HOSTAGE_02"] = "El es inocente, no lo dejes caer.";
        hashtable_SP["LANG_INGAME_TOO_HEAVY"] = "Algunas veces, Son muy pesados!";
        hashtable_SP["LANG_INGAME_SLIDY"] = "Ten cuidado con los bloques de hielo resbaladizos!";
        // The inverted exclamation mark is part of the stored text and needs a font that includes
        // it to display.
        hashtable_SP["LANG_INGAME_COMM_01"] = "Estos tipos enojados ¡Son Comandos!";
        hashtable_SP["LANG_INGAME_COMM_02"] = "Se hacen explotar a ellos mismos para salvar a los que aman!";
        hashtable_SP["LANG_INGAME_SPACE"] = "Estos tipos vuelan hacia arriba! Desbloquea su camino";
        hashtable_SP["LANG_INGAME_HOSTAGE_KILL"] = "Oh no! Se a escapado un sin cerebro!";
        hashtable_SP["LANG_INGAME_BOMB_OUT"] = "Ups, Te quedaste sin bombas!";
        hashtable_SP["LANG_MISC_ACHIEVEMENTS"] = "Logros";
        // Last entry of the table; keys not assigned above come back as null when looked up.
        hashtable_SP["LANG_MISC_GETFULL"] = "Obtener la version completa";
    }
    public void Main() {
    }
}
