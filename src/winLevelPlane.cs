using UnityEngine;
using System.Collections;

/// <summary>
/// The win screen. It stays hidden until gameManager sets canAnimateWinScreen, then shows its
/// buttons, and the medal when wonMedal, and slides in.
/// </summary>
public class winLevelPlane : MonoBehaviour
{
	public GameObject medal;
	public GameObject[] buttons;	//nextLevelBtn, chooseLevelBtn, reloadBtn
	[System.NonSerialized]
	public static bool canAnimateWinScreen;
	[System.NonSerialized]
	public static bool wonMedal;

	void Awake()
	{
		// Statics keep their values across scene loads, so they are reset here.
		canAnimateWinScreen = false;
		wonMedal = false;
		renderer.enabled = false;
		medal.active = false;
		foreach(GameObject button in buttons)
			button.active = false;
	}

	void Update()
	{
		if(canAnimateWinScreen)
		{
			renderer.enabled = true;
			foreach(GameObject button in buttons)
				button.active = true;
			medal.active = wonMedal;
			StartCoroutine(animateWinScreen());
			canAnimateWinScreen = false;
		}
	}

	IEnumerator animateWinScreen()
	{
		float t = 0;
		while (t < 1.0f)
		{
			// Same speed as the lose text: about 1.33 seconds.
			t += Time.deltaTime * 0.75f;
			Vector3 pos = transform.localPosition;
			pos.x = Mathf.SmoothStep(-24, 0, t);
			transform.localPosition = pos;
			yield return null;
		}
	}
}
