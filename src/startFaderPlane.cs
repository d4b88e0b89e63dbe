using System;
using UnityEngine;

/// <summary>
/// Covers the view with an opaque plane, then fades it out and destroys it.
/// </summary>
[Serializable]
public class startFaderPlane : MonoBehaviour
{
	public virtual void Awake()
	{
		float alpha = 1f;
		Color color = ((MonoBehaviour)this).renderer.material.color;
		float y;
		Vector3 position;
		float alpha2 = color.a = alpha;
		Color color2;
		((MonoBehaviour)this).renderer.material.color = color2 = color;
		// Places the plane at height 20, presumably in front of the scene camera.
		y = 20f;
		position = ((MonoBehaviour)this).transform.position;
		float height;
		position.y = height = y;
		Vector3 position2;
		((MonoBehaviour)this).transform.position = position2 = position;
	}
	
	public virtual void Update()
	{
		if (((MonoBehaviour)this).renderer.material.color.a > 0)
		{	
			// At 0.9 per second, alpha goes from 1 to 0 in about 1.1 seconds.
			float newAlpha = ((MonoBehaviour)this).renderer.material.color.a - Time.deltaTime * 0.9f;
			Color color = ((MonoBehaviour)this).renderer.material.color;
			float alpha2;
			color.a = alpha2 = newAlpha;
			Color color2;
			((MonoBehaviour)this).renderer.material.color = color2 = color;
		}
		// Alpha may drop below zero on the last step; any value not above zero ends the fade and
		// destroys the object.
		if (!(((MonoBehaviour)this).renderer.material.color.a > 0))
			UnityEngine.Object.Destroy((UnityEngine.Object)((MonoBehaviour)this).gameObject);
	}
}
