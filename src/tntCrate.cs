/*
 * Crate that, once moved or when T is released, waits explodeDelay seconds, spawns explosionFX,
 * pushes every rigidbody within _radius outward and then destroys itself.
 */
using UnityEngine;
using System.Collections;

public class tntCrate : MonoBehaviour 
{

	public float tntPower = 30.0f;
	public float explodeDelay = 0.05f;
	public float _radius = 3.00f;
	public GameObject explosionFX;
	
	private bool hasExploded = false;
	private Vector3 explosionPos;
	private Collider[] colliders;
	private float drawLineInterval = 0.0f;
	/// <summary>
	/// Stays true until the crate's speed first exceeds 0.1, and once false it stays false.
	/// </summary>
	private bool isFixed = true;
   
	
	
	void Start(){
		drawLineInterval = 2;
	}
	
	void Update()
	{
		//make this object dropable
		if(gameObject.rigidbody.velocity.magnitude > 0.1f){
			isFixed = false;
		}
		
		//detect crate magnitude velocity
		if((!hasExploded && !isFixed) || (Input.GetKeyUp(KeyCode.T)))
		{
			StartCoroutine(explosionRoutine());
		}
		
	}
	
	IEnumerator explosionRoutine()
	{
		yield return new WaitForSeconds (explodeDelay);

		hasExploded = true;
		explosionPos = transform.position;
		colliders = Physics.OverlapSphere (explosionPos, _radius);
		Instantiate(explosionFX, transform.position, transform.rotation);
		
		foreach (Collider thisCollider in colliders)
		{
			if (!thisCollider)
			{
				continue;
			}
			
			if (thisCollider.rigidbody)
			{
				// Impulse mode applies tntPower at once, fading with distance to zero at _radius,
				// and the upwards modifier of 2 adds lift.
				thisCollider.rigidbody.AddExplosionForce (tntPower, explosionPos, _radius, 2, ForceMode.Impulse);
			}
			// Draws a debug line to each collider, kept for drawLineInterval seconds, which Start
			// sets to 2.
			Debug.DrawLine (explosionPos, thisCollider.transform.position, Color.green, drawLineInterval);
			
		}
		Destroy (gameObject);
	}
	
}
