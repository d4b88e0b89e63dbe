/*
 * Covers the view with an opaque plane raised to y = 20 and fades it out at 0.9 alpha per second.
 * Once alpha reaches zero, after about 1.1 s, it destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class startFaderPlane : MonoBehaviour
{
	public virtual void Awake()
	{
		Color color = renderer.material.color;
		color.a = 1;
		renderer.material.color = color;
		Vector3 position = transform.position;
		position.y = 20;
		transform.position = position;
	}
	
	public virtual void Update()
	{
		if (renderer.material.color.a > 0)
		{	
			Color color = renderer.material.color;
			color.a -= Time.deltaTime * 0.9f;
			renderer.material.color = color;
		}
		if (!(renderer.material.color.a > 0))
			Destroy(gameObject);
	}
}
