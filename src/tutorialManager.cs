/*
 * Runs a step-by-step tutorial driven by one step counter, textTutCounter. Each frame, Update
 * shows that step's text, speech-bubble position and material, handles touches, and then applies
 * rules for certain steps. At step 7 the player must place a bomb. Step 9 waits for the bomb to go
 * off, and after a delay it moves to step 10 or 11 depending on whether the target survived. Steps
 * 10 and 14 change what the next button does. The shared delayFlag keeps the delayed coroutines
 * from being started again on later frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tutorialManager : MonoBehaviour
{
public GameObject arrowPlane;

public GameObject nextTutButton;

public GameObject touchBlockerPlane;

public GameObject textMesh;

public GameObject enemyTarget;

public GameObject goodguy;

/// <summary>
/// Current step; it indexes tutorialTexts, bubblePositions and bubbleMaterial together. It stays
/// between 0 and 14, since pressing next at step 14 loads another scene instead of advancing.
/// </summary>
int textTutCounter;

string[] tutorialTexts;

Vector3[] bubblePositions;

/// <summary>
/// Needs at least 15 entries, one per step from 0 to 14, because Update indexes it by the step
/// counter.
/// </summary>
public Material[] bubbleMaterial;

/// <summary>
/// True when a delayed action may be started. It is cleared while waitAndCheck or activeWithDelay
/// is pending.
/// </summary>
bool delayFlag = true;

public virtual void  Awake ()
{
textTutCounter = 0;
goodguy.active = false;
arrowPlane.active = false;
// Arrays hold 20 slots, but only indices 0 to 14 are filled and used.
tutorialTexts = new string[20];
tutorialTexts[0] = ".³°w \n IÀ ´za ¦U Á ¾±µe ÁpIM ÁIµ¹ÀHn ¾M \n kÄk¶A x¼i ";
tutorialTexts[1] = ".SwH nHkiI{ ´za ¦U ¦Ä ¸ÄH \n .j¼{ j¼MIº » SvÃº kÄIM » SwH ´eHq¶ »H";
tutorialTexts[2] = ".SwIµ{ ÁIÀ KµM ¾µ¨j ¸ÄH \n  KµM Â~hz¶ jHk•U ¾±eo¶ oÀ nj \n j¼{ Â¶ ½jHj nHo¤ Iµ{ nIÃTiH nj";
tutorialTexts[3] = "IÀ KµM ÁpIwI] IM kÃºH¼U Â¶ Iµ{ \n Â¹{Ia ·jo¨ ÏI•Î » KwI¹¶ ®d¶ nj \n .kÃ¹¨ RoQ ·»oÃM ¾M Hn IÀ ´za ¦U";
tutorialTexts[4] = "kºj»kd¶ Iµ{ ÁIÀ KµM \n kÃ¹¨ S¤j I¿ºA pH ½jIŸTwH nj";
tutorialTexts[5] = "¸ÄoTµ¨ IM Hn ¾±eo¶ kÄ¼{ ¢Î¼¶ ¾`ºI¹a \n ,kÃºIwoM ·IÄIQ ¾M ¸§µ¶ KµM";
tutorialTexts[6] = ".kÃ¹¨ Â¶ Kv¨ Hn ¾±eo¶ ·A Á°Š ÏHk¶ \n Hn ÁpIM oU¯IM ®eHo¶ ,°Š ÁI¿²Hk¶ \n .k¹Àj Â¶ nHo¤ Iµ{ toTwj nj";
tutorialTexts[7] = "½jHj nHo¤ KµM ¦Ä Á»n Hn j¼i Sz«ºH ¯Ie \n ,ÁpIM ¾dŸ‚ Á»n ·A ·kÃz¨ IM » \n kÃ¹¨ ÁpIwI] ,´za ¦U ¦Äjqº HoºA";
tutorialTexts[8] = "! ¸ÄoÎA \n  ÌI•{ » Rnk¤ ,KµM n»j kÃŸw Á ½oÄHj \n kÀj Â¶ ·Izº Hn ·kÃ¨oU pH uQ ·A jo§±µ–";
tutorialTexts[9] = "½jo¨ uµ² Hn Â¹{Ia ¾µ¨j ¯Ie \n kÃ¹¨ I{IµU Hn ÁpIM yUA ÁILÄp ¾¹d‚ »";
tutorialTexts[10] = ".j¼Lº ÂM¼i ÁI] nj KµM \n .kÃ¹¨ x°U ½nIM»j";
tutorialTexts[11] = "³o¬ Iµ{ ³j .j¼M Â²I–";
tutorialTexts[12] = ",®eHo¶ pH Â…•M nj \n .kºnHj n¼…e ¾TvM ·IMp ´wH ¾M ÂÄI¿ºI¬»o¬";
tutorialTexts[13] = ",IÀ ¾TvM ·IMp IU kÃ{IM KËH¼¶ kÄIM Iµ{ \n ,KµM jo§±µ–  pH ®‚Ie Á»oÃº oYH nj \n .kº¼zº JIUoQ ·»oÃM ¾M";
tutorialTexts[14] = ".kÄjo¨ ¾•²I‰¶ Hn ÁpIM ÁIµ¹ÀHn ¾¨ ·¼¹µ¶ \n ...kÃ¹¨ pIšA Hn Â±‚H ÁpIM kÃºH¼U Â¶ ¯Ie";
bubblePositions = new Vector3[20];
bubblePositions[0] = new Vector3(0, 5, 0);
bubblePositions[1] = new Vector3(-1.09f, 5, 1.41f);
bubblePositions[2] = new Vector3(1.24f, 5, -2.63f);
bubblePositions[3] = new Vector3(1.24f, 5, -2.63f);
bubblePositions[4] = new Vector3(1.3f, 5, -3.37f);
bubblePositions[5] = new Vector3(0, 5, 0);
bubblePositions[6] = new Vector3(0, 5, 0);
bubblePositions[7] = new Vector3(1.13f, 5, 1.4f);
bubblePositions[8] = new Vector3(0.57f, 5, 1.42f);
bubblePositions[9] = new Vector3(1.67f, 5, -5f);
bubblePositions[10] = new Vector3(0, 5, 0);
bubblePositions[11] = new Vector3(0, 5, 0);
bubblePositions[12] = new Vector3(-1.15f, 5, -1.19f);
bubblePositions[13] = new Vector3(-1.15f, 5, -1.19f);
bubblePositions[14] = new Vector3(0, 5, 0);
}

public virtual void  Start ()
{
renderer.material = bubbleMaterial[0];
}

public virtual void  Update ()
{
((TextMesh)textMesh.GetComponent(typeof(TextMesh))).text = tutorialTexts[textTutCounter];
// Update sets the display before touchManager runs, so a step change made by a touch shows on the
// next frame.
transform.localPosition = bubblePositions[textTutCounter];
renderer.material = bubbleMaterial[textTutCounter];
touchManager();
// Step 7: only the arrow guides the player, and the next button is hidden. Once all fingers are
// lifted and an object tagged "bomb" exists, the step moves to 8 and the button comes back.
if (textTutCounter == 7)
{
touchBlockerPlane.active = false;
nextTutButton.active = false;
arrowPlane.active = true;
if (Input.touchCount < 1 && GameObject.FindWithTag("bomb") != null)
{
print("bomb placement succesful");
textTutCounter++;
nextTutButton.active = true;
touchBlockerPlane.active = true;
}
}
else
{
arrowPlane.active = false;
}

if (textTutCounter == 9)
{
// Step 9: the detonation check needs no touches, no bomb left and delayFlag still set. This means
// the 4-second wait starts only once.
touchBlockerPlane.active = false;
nextTutButton.active = false;
if (Input.touchCount < 1 && GameObject.FindWithTag("bomb") == null 
&& delayFlag)
{
print("blast succesful");
delayFlag = false;
StartCoroutine( waitAndCheck(4f));
}
}

// Step 12 shows goodguy and hides the next button for 2 seconds. Clearing delayFlag keeps this
// block from running again on later frames.
if (textTutCounter == 12 && delayFlag)
{
nextTutButton.active = false;
goodguy.active = true;
delayFlag = false;
StartCoroutine( activeWithDelay(2f));
}

// Sets delayFlag again so it is true for any later use.
if (textTutCounter == 13)
{
delayFlag = true;
}
print("Tut: #" + textTutCounter);
}

public virtual  IEnumerator  activeWithDelay ( float _delay  )
{
yield return new WaitForSeconds(_delay);
nextTutButton.active = true;
}

/// <summary>
/// After the delay, the outcome is chosen from enemyTarget. A destroyed GameObject compares equal
/// to null in Unity, so a destroyed target leads to step 11 and a surviving one leads to step 10.
/// </summary>
public virtual  IEnumerator  waitAndCheck ( float _delay  )
{
yield return new WaitForSeconds(_delay);
nextTutButton.active = true;
touchBlockerPlane.active = true;
delayFlag = true;
if (enemyTarget != null)
{
textTutCounter = 10;
}
else
{
textTutCounter = 11;
}
}

/// <summary>
/// Only touches that end are used. Each one is ray-cast from the main camera, and a hit on the
/// object named "nextTutBtn" advances the step. While that button is inactive it cannot be hit, so
/// the step cannot be changed by touch.
/// </summary>
public virtual void  touchManager ()
{
Touch[] touches = Input.touches;
for (int i = 0; i < touches.Length; i++)
{
Touch touch =  touches[i];
if (touch.phase == TouchPhase.Ended)
{
RaycastHit hit =  default(RaycastHit);
Ray ray =  Camera.main.ScreenPointToRay(touch.position); 
if (Physics.Raycast(ray, out hit))
{
string hitName =  hit.transform.gameObject.name;
if (hitName == "nextTutBtn")
{
// Step 10 sends the player back to step 7 to place a bomb again.
if (textTutCounter == 10)
{
textTutCounter = 7;
}
else
{
if (textTutCounter == 14)
{
Application.LoadLevel("level_Selection_ep1");
}
else
{
textTutCounter++;
}
}
}
}
}
}
}
}
