/*
 * Friendly physics body that counts itself as a lost friend and destroys itself when it leaves the
 * play area or touches a waterLevel trigger, swapping its texture by speed in the meantime.
 */
using UnityEngine;

public class goodguyAI : MonoBehaviour
{
	public bool startSleep = false;
	public Texture2D[] attitudeTextures;
	public GameObject deathSfxObj;
	public GameObject waterSplash;
	
	
	void Awake()
	{
		if(startSleep)
		{
			rigidbody.Sleep();
		}
		// Needs at least two textures: index 0 at rest and index 1 while moving fast.
		renderer.material.mainTexture = attitudeTextures[0];
	}
	
	void Start()
	{
		rigidbody.sleepVelocity = 0.14f;
		rigidbody.sleepAngularVelocity = 0.14f;
	}
	
	void Update()
	{
		if(transform.position.z < -6 || transform.position.x > 10 || transform.position.x < -10) 
		{
			gameManager.destroyedGoodguy++;	
			GlobalAchievementManager.knockedFriends++;
			Instantiate(deathSfxObj, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		// react to player's attitude
		if (rigidbody.velocity.magnitude > 0.22f)
		{
			// Speeds between 0.005 and 0.22 keep the current texture, so it does not flip back and
			// forth near a single limit.
			renderer.material.mainTexture = attitudeTextures[1];
		}else if (rigidbody.velocity.magnitude < 0.005f)
		{
			renderer.material.mainTexture = attitudeTextures[0];
		}	
	}
	
	void LateUpdate()
	{
	}
	
	void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "waterLevel")
        {
			print("dropped in water");
			gameManager.destroyedGoodguy++;	
			GlobalAchievementManager.knockedFriends++;
			Instantiate(waterSplash, transform.position, transform.rotation);
			Destroy(gameObject);
        }
    }
}
