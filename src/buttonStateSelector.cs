/*
 * Shows one level-select button's unlocked state and medal from saved PlayerPrefs data. Awake
 * first shows the medal with the "off" material. Start then maps the button's index to a save key
 * and calls checkLevelState. That method unlocks the button and picks the medal's look from the
 * stored value. Awake runs before Start, so the default look is always set before the saved value
 * is read.
 */
using System;
using UnityEngine;

[Serializable]
public class buttonStateSelector : MonoBehaviour
{
/// <summary>
/// Index of the level this button stands for; only 1 to 60 are handled in Start. With any other
/// value the button is left as the scene set it up, and the medal stays visible with the "off"
/// material from Awake.
/// </summary>
public int  buttonIndex;public GameObject buttonTextObject;

public GameObject buttonTapObject;

public GameObject lockOverlay;

public GameObject medalTrophy;

public Material medalOnMat;

public Material medalOffMat;


/// <summary>
/// Sets the default medal look, shown unless checkLevelState later hides the medal or swaps in
/// medalOnMat.
/// </summary>
public virtual void  Awake ()
{
medalTrophy.renderer.enabled = true;
medalTrophy.renderer.material = medalOffMat;
}

public virtual void  Start ()
{
// Each case builds a two-digit, zero-padded key from the index. For example, buttonIndex 7 gives
// "level_07_medal" and buttonIndex 42 gives "level_42_medal". Keys with other formats are never
// read.
switch(buttonIndex){
case 1:
this.checkLevelState(buttonIndex, "level_01_medal");
break;
case 2:
this.checkLevelState(buttonIndex, "level_02_medal");
break;
case 3:
this.checkLevelState(buttonIndex, "level_03_medal");
break;
case 4:
this.checkLevelState(buttonIndex, "level_04_medal");
break;
case 5:
this.checkLevelState(buttonIndex, "level_05_medal");
break;
case 6:
this.checkLevelState(buttonIndex, "level_06_medal");
break;
case 7:
this.checkLevelState(buttonIndex, "level_07_medal");
break;
case 8:
this.checkLevelState(buttonIndex, "level_08_medal");
break;
case 9:
this.checkLevelState(buttonIndex, "level_09_medal");
break;
case 10:
this.checkLevelState(buttonIndex, "level_10_medal");
break;
case 11:
this.checkLevelState(buttonIndex, "level_11_medal");
break;
case 12:
this.checkLevelState(buttonIndex, "level_12_medal");
break;
case 13:
this.checkLevelState(buttonIndex, "level_13_medal");
break;
case 14:
this.checkLevelState(buttonIndex, "level_14_medal");
break;
case 15:
this.checkLevelState(buttonIndex, "level_15_medal");
break;
case 16:
this.checkLevelState(buttonIndex, "level_16_medal");
break;
case 17:
this.checkLevelState(buttonIndex, "level_17_medal");
break;
case 18:
this.checkLevelState(buttonIndex, "level_18_medal");
break;
case 19:
this.checkLevelState(buttonIndex, "level_19_medal");
break;
case 20:
this.checkLevelState(buttonIndex, "level_20_medal");
break;
case 21:
this.checkLevelState(buttonIndex, "level_21_medal");
break;
case 22:
this.checkLevelState(buttonIndex, "level_22_medal");
break;
case 23:
this.checkLevelState(buttonIndex, "level_23_medal");
break;
case 24:
this.checkLevelState(buttonIndex, "level_24_medal");
break;
case 25:
this.checkLevelState(buttonIndex, "level_25_medal");
break;
case 26:
this.checkLevelState(buttonIndex, "level_26_medal");
break;
case 27:
this.checkLevelState(buttonIndex, "level_27_medal");
break;
case 28:
this.checkLevelState(buttonIndex, "level_28_medal");
break;
case 29:
this.checkLevelState(buttonIndex, "level_29_medal");
break;
case 30:
this.checkLevelState(buttonIndex, "level_30_medal");
break;
case 31:
this.checkLevelState(buttonIndex, "level_31_medal");
break;
case 32:
this.checkLevelState(buttonIndex, "level_32_medal");
break;
case 33:
this.checkLevelState(buttonIndex, "level_33_medal");
break;
case 34:
this.checkLevelState(buttonIndex, "level_34_medal");
break;
case 35:
this.checkLevelState(buttonIndex, "level_35_medal");
break;
case 36:
this.checkLevelState(buttonIndex, "level_36_medal");
break;
case 37:
this.checkLevelState(buttonIndex, "level_37_medal");
break;
case 38:
this.checkLevelState(buttonIndex, "level_38_medal");
break;
case 39:
this.checkLevelState(buttonIndex, "level_39_medal");
break;
case 40:
this.checkLevelState(buttonIndex, "level_40_medal");
break;
case 41:
this.checkLevelState(buttonIndex, "level_41_medal");
break;
case 42:
this.checkLevelState(buttonIndex, "level_42_medal");
break;
case 43:
this.checkLevelState(buttonIndex, "level_43_medal");
break;
case 44:
this.checkLevelState(buttonIndex, "level_44_medal");
break;
case 45:
this.checkLevelState(buttonIndex, "level_45_medal");
break;
case 46:
this.checkLevelState(buttonIndex, "level_46_medal");
break;
case 47:
this.checkLevelState(buttonIndex, "level_47_medal");
break;
case 48:
this.checkLevelState(buttonIndex, "level_48_medal");
break;
case 49:
this.checkLevelState(buttonIndex, "level_49_medal");
break;
case 50:
this.checkLevelState(buttonIndex, "level_50_medal");
break;
case 51:
this.checkLevelState(buttonIndex, "level_51_medal");
break;
case 52:
this.checkLevelState(buttonIndex, "level_52_medal");
break;
case 53:
this.checkLevelState(buttonIndex, "level_53_medal");
break;
case 54:
this.checkLevelState(buttonIndex, "level_54_medal");
break;
case 55:
this.checkLevelState(buttonIndex, "level_55_medal");
break;
case 56:
this.checkLevelState(buttonIndex, "level_56_medal");
break;
case 57:
this.checkLevelState(buttonIndex, "level_57_medal");
break;
case 58:
this.checkLevelState(buttonIndex, "level_58_medal");
break;
case 59:
this.checkLevelState(buttonIndex, "level_59_medal");
break;
case 60:
this.checkLevelState(buttonIndex, "level_60_medal");
break;
}

}

public virtual void  Update ()
{
}

/// <summary>
/// Every handled button is made usable here: its text shows, its tap collider takes hits and the
/// lock overlay is hidden. Only the medal depends on the saved value.
/// </summary>
public virtual void  checkLevelState ( int _btnIndex , string _lvl_ID_Medal  )
{
buttonTextObject.renderer.enabled = true;
buttonTapObject.collider.enabled = true;
lockOverlay.renderer.enabled = false;
// GetInt returns 0 for a missing key. A missing key therefore fails this test and falls through to
// the HasKey check, where it is told apart from a stored 0.
if (PlayerPrefs.GetInt(_lvl_ID_Medal) == 1)
{
medalTrophy.renderer.material = medalOnMat;
}
else
{
// No saved entry at all hides the medal completely, unlike a stored 0, which shows the "off"
// medal.
if (!PlayerPrefs.HasKey(_lvl_ID_Medal))
{
medalTrophy.renderer.enabled = false;
}
else
{
// A stored value other than 0 or 1 matches no branch. The medal then keeps the visible "off" look
// from Awake.
if (PlayerPrefs.GetInt(_lvl_ID_Medal) == 0)
{
medalTrophy.renderer.material = medalOffMat;
}
}
}
}
}
