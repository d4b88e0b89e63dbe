/*
 * Moves the object along z every frame, keeps the screen from sleeping, and loads the start scene
 * at the end.
 */
using System;
using UnityEngine;

[System.Serializable]
public class creaditMover : MonoBehaviour
{
	public virtual void Awake()
	{
		Vector3 position = transform.position;
		position.z = -2.5f;
		transform.position = position;
	}
	
	public virtual void Start()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	public virtual void LateUpdate()
	{
		Vector3 position = transform.position;
		position.z += Time.deltaTime * 1.5f;
		transform.position = position;
		
		// Starting at -2.5 and moving 1.5 per second, z passes 62 after about 43 seconds.
		if (gameObject.transform.position.z > 62 || Input.GetKey(KeyCode.Escape))
			Application.LoadLevel("__start");
	}
}
