/*
 * Fades this object's material in after a two-second delay, then slides the artist object left
 * while the background widens and shifts back. Start hides the object and starts brighten, which
 * hands off to moveArtistOut when its fade ends. Both loops add 0.2 per second to t, so each phase
 * lasts about five seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class introFadeAnimation : MonoBehaviour
{
	public GameObject artistObject;

	public GameObject background;

	public virtual void Start()
	{
		// Needed if this level is loaded while the video image is showing
		Time.timeScale = 1.0f;
		// Stops the screen from dimming or sleeping while the intro plays.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Alpha is zeroed here so the object stays invisible through the initial wait in brighten.
		Color color = renderer.material.color;
	
		color.a = 0;
		renderer.material.color = color;
		StartCoroutine(brighten());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator brighten()
	{
		yield return new WaitForSeconds(2);
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.2f;
			alpha += Time.deltaTime * 0.2f;
	
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
			yield return null;
		}
		// The loop ends only once t passes 1, so this hand-off runs right after the fade
		// completes.
		if (!(t < 1))
		{
			((AnimatedTextureUV)artistObject.GetComponent(typeof(AnimatedTextureUV))).enabled = false;
			StartCoroutine(moveArtistOut());
		}
	}

	public virtual IEnumerator moveArtistOut()
	{
		float t = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.2f;
	
			Vector3 position = artistObject.transform.position;
			// These offsets are per frame, not per second: at 60 fps over about 5 s the artist
			// moves roughly 12.9 units left.
			position.x -= 0.043f;
			artistObject.transform.position = position;
	
			Vector3 localScale = background.transform.localScale;
			localScale.x += 0.002f;
			localScale.z += 0.0012f;
			background.transform.localScale = localScale;
	
			Vector3 position2 = background.transform.position;
			position2.z -= 0.002f;
			background.transform.position = position2;
			yield return null;
		}
	}
}
