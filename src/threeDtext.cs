/*
 * Plays a lose banner when canAnimateLoseScreen is set or A is pressed. Update chooses the message
 * from gameManager.destroyedGoodguy and starts animateText, which slides the text in, drifts it,
 * sweeps it off, then saves counters and reloads the level. tmpCurrentX tracks a parallel pixel
 * position that only gates the phases.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class threeDtext : MonoBehaviour
{
	public GUIStyle myStyle;

	public GameObject backTrail;

	public GameObject loseText;

	float width;

	float height;

	string[] text;

	float startPos = -1200;

	float midPos;

	float endPos = 1600;

	[NonSerialized]
	public static bool canAnimateLoseScreen;

	float tmpCurrentX;

	int textIndex;

	public virtual void Start()
	{
		width = 500;
		height = 50;
		textIndex = 0;
		text = new string[2];
		text[0] = LanguageManager.Translate("LANG_INGAME_BOMB_OUT");
		text[1] = LanguageManager.Translate("LANG_INGAME_HOSTAGE_KILL");
		backTrail.active = false;
		loseText.active = false;
		// This centres a 500-wide box: at Screen.width 1024 it gives 512 - 250 = 262, and the
		// integer halving drops an odd pixel.
		midPos = Screen.width / 2 - width / 2;
		tmpCurrentX = startPos;
		Vector3 localPosition = loseText.transform.localPosition;
		// -1200 / 50 = -24, the same start value animateText uses, so the text does not jump when
		// the slide begins.
		localPosition.x = startPos / 50;
		loseText.transform.localPosition = localPosition;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.A))
			canAnimateLoseScreen = true;
		if (canAnimateLoseScreen)
		{
			if (gameManager.destroyedGoodguy > 0)
			{
				textIndex = 1;
				((TextMesh)this.loseText.GetComponent(typeof(TextMesh))).text = text[textIndex];
			}
			else
			{
				textIndex = 0;
				((TextMesh)this.loseText.GetComponent(typeof(TextMesh))).text = text[textIndex];
			}
			StartCoroutine(animateText());
			backTrail.active = true;
			loseText.active = true;
			// Clearing the static flag makes each request start the animation exactly once.
			canAnimateLoseScreen = false;
		}
	}

	public virtual void OnGUI()
	{
	}

	public virtual IEnumerator animateText()
	{
		float t = 0;
		while (t < 1.0f)
		{
			// At 0.75 per second the slide-in takes about 1.33 s; the later phases take about 2 s
			// and 1 s.
			t += Time.deltaTime * 0.75f;
			tmpCurrentX = Mathf.SmoothStep(startPos, midPos, t);
    
			Vector3 localPosition = loseText.transform.localPosition;
			// The text moves sideways from -24 to -0.5.
			localPosition.x = Mathf.SmoothStep(-24, -0.5f, t);
			loseText.transform.localPosition = localPosition;
			yield return null;
		}
		// SmoothStep clamps t to 1 on the last frame, so tmpCurrentX lands exactly on midPos and
		// this check passes. The same exact landing lets the equality checks below hold.
		if (!(Mathf.Abs(tmpCurrentX - midPos) >= 1))
		{
			float t2 = 0;
			while (t2 <= 1.0f)
			{
				t2 += Time.deltaTime * 0.5f;
				tmpCurrentX = Mathf.SmoothStep(midPos, midPos + 50, t2);
    
				Vector3 localPosition = loseText.transform.localPosition;
				localPosition.x = Mathf.SmoothStep(-0.5f, 0.5f, t2);
				loseText.transform.localPosition = localPosition;
				yield return null;
			}
		}
		if (tmpCurrentX == midPos + 50)
		{
			float t3 = 0;
			while (t3 <= 1.0f)
			{
				t3 += Time.deltaTime;
				tmpCurrentX = Mathf.SmoothStep(midPos + 50, endPos, t3);
    
				Vector3 localPosition = loseText.transform.localPosition;
				localPosition.x = Mathf.SmoothStep(0.5f, 40, t3);
				loseText.transform.localPosition = localPosition;
				yield return null;
			}
		}
		if (tmpCurrentX == endPos)
		{
			backTrail.active = false;
			loseText.active = false;
			// The counters are stored before the reload so they outlast it.
			PlayerPrefs.SetInt("knockedBoxes", GlobalAchievementManager.knockedBoxes);
    		PlayerPrefs.SetInt("knockedEnemies", GlobalAchievementManager.knockedEnemies);
    		PlayerPrefs.SetInt("knockedFriends", GlobalAchievementManager.knockedFriends);
			Application.LoadLevel(Application.loadedLevelName); //restart this level
		}
	}
}
