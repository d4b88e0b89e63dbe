/*
 * Sleeps the rigidbody at start when startSleep is set; the constructor defaults it to true, and
 * the inspector can override that.
 */
using System;
using UnityEngine;

[Serializable]
public class sleepingCube : MonoBehaviour
{
	public bool startSleep;

	public sleepingCube()
	{
		this.startSleep = true;
	}

	public virtual void Start()
	{
		if (startSleep)
            rigidbody.Sleep();
	}

	public virtual void  Update()
	{
	}
}
