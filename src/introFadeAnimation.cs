using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Fades this object's material in after a delay, then slides the artist object left while growing
/// and pulling back the background.
/// </summary>
[Serializable]
public class introFadeAnimation : MonoBehaviour
{
	public GameObject artistObject;

	public GameObject background;

	public virtual void Start()
	{
		// Needed if this level is loaded while the video image is showing
		Time.timeScale = 1.0f;
		// -1 stops the screen from dimming or sleeping while the intro plays.
		Screen.sleepTimeout = -1;
		int alpha = 0;
		Color color = ((MonoBehaviour)this).renderer.material.color;
		float newAlpha;
	
		// Starts fully transparent so the fade in brighten begins from nothing.
		color.a = newAlpha = alpha;
		Color color2;
		((MonoBehaviour)this).renderer.material.color = color2 = color;
		StartCoroutine(brighten());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator brighten()
	{
		// The 2 second hold happens before any fade, so the object stays invisible for that time.
		yield return new WaitForSeconds((float)2);
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			// At 0.2 per second the fade lasts about 5 seconds; alpha grows in step with t, so it
			// ends near 1.
			t += Time.deltaTime * 0.2f;
			alpha += Time.deltaTime * 0.2f;
	
			float newAlpha;
			float alpha2 = newAlpha = alpha;
			Color color2;
			Color color = color2 = ((MonoBehaviour)this).renderer.material.color;
            float alpha3;
			color.a = alpha3 = alpha2;
			Color color3;
			((MonoBehaviour)this).renderer.material.color = color3 = color;
			yield return null;
		}
		// Always true after the loop exits, since the loop only stops once t passes 1.
		if (!(t < 1))
		{
			((MonoBehaviour)(AnimatedTextureUV)(object)artistObject.GetComponent(typeof(AnimatedTextureUV))).enabled = (false);
			// Runs as its own coroutine, so brighten ends while the move continues.
			StartCoroutine(moveArtistOut());
		}
	}

	/// <summary>
	/// Steps are per frame, not per second, so distance and growth depend on frame rate: about 5
	/// seconds of frames, each moving the artist 0.043 left.
	/// </summary>
	public virtual IEnumerator moveArtistOut()
	{
		float t = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.2f;
	
			float localSpace;
			float positionX = localSpace = artistObject.transform.position.x - 0.043f;
			Vector3 vector;
			Vector3 position = vector = artistObject.transform.position;
            float positionX2;
			position.x = positionX2 = positionX;
			Vector3 vector2;
			artistObject.transform.position = vector2 = position;
	
			float localScale;
			float scaleX = localScale = background.transform.localScale.x + 0.002f;
			Vector3 vector3;
			Vector3 localScale2 = vector3 = background.transform.localScale;
            float scaleX2;
			localScale2.x = scaleX2 = scaleX;
			Vector3 vector4;
			background.transform.localScale = vector4 = localScale2;
	
			float localScale3;
			float scaleZ = localScale3 = background.transform.localScale.z + 0.0012f;
			Vector3 vector5;
			Vector3 localScale4 = vector5 = background.transform.localScale;
            float scaleZ2;
			localScale4.z = scaleZ2 = scaleZ;
			Vector3 vector6;
			background.transform.localScale = vector6 = localScale4;
	
			float position2;
			float positionZ = position2 = background.transform.position.z - 0.002f;
			Vector3 vector7;
			Vector3 position3 = vector7 = background.transform.position;
            float positionZ2;
			position3.z = positionZ2 = positionZ;
			Vector3 vector8;
			background.transform.position = vector8 = position3;
			yield return null;
		}
	}
}
