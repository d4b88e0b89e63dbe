/*
 * Puts the rigidbody to sleep at start until something wakes it.
 */
using System;
using UnityEngine;

[Serializable]
public class rotatorStand : MonoBehaviour
{
	public virtual void  Start()
	{
		rigidbody.Sleep();
	}

	public virtual void  Update()
	{
	}
}
