using UnityEngine;

/// <summary>
/// The bomb the player places. It follows the finger while canBombMove, stays where the fingers
/// lift, and goes off with every other placed bomb once the tnt is tapped.
/// </summary>
public class bombScript : MonoBehaviour
{
	[System.NonSerialized]
	public static float _power = 40f;		//set from gameManager.overrideBombPower
	[System.NonSerialized]
	public static bool canExploade = false;	//set when the tnt is tapped
	[System.NonSerialized]
	public static int noHitCounter;			//bombs whose blast reached no other body
	public bool canBombMove = true;
	public bool finalPlacement = false;
	public float _radius = 3.0f;
	public GameObject explosionFX;
	private bool hasExploded = false;

	void Update()
	{
		if(canBombMove)
		{
			if(Input.touchCount > 0)
			{
				//follow the finger over the level
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				Vector3 pos = transform.position;
				pos.x = ray.origin.x;
				pos.z = ray.origin.z;
				transform.position = pos;
			}else{
				//fingers lifted, the bomb stays here
				canBombMove = false;
				finalPlacement = true;
			}
		}
		if(canExploade && finalPlacement && !hasExploded)
			explode();
	}

	void LateUpdate()
	{
		// Every placed bomb goes off in the same Update, so a bomb placed later waits for the next tap.
		if(hasExploded)
			canExploade = false;
	}

	void explode()
	{
		hasExploded = true;
		bool hitSomething = false;
		Vector3 explosionPos = transform.position;
		foreach (Collider thisCollider in Physics.OverlapSphere(explosionPos, _radius))
		{
			if (thisCollider.gameObject != gameObject && thisCollider.rigidbody)
			{
				thisCollider.rigidbody.AddExplosionForce(_power, explosionPos, _radius, 2, ForceMode.Impulse);
				hitSomething = true;
			}
		}
		//gameManager compares this with the level's bombs for the fast lose
		if(!hitSomething)
			noHitCounter++;
		Instantiate(explosionFX, transform.position, transform.rotation);
		Destroy(gameObject);
	}
}
