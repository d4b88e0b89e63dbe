using UnityEngine;

/// <summary>
/// An enemy. It counts as destroyed when it leaves the level bounds or falls in the water.
/// </summary>
public class badguyAI : MonoBehaviour
{
	public GameObject deathSfxObj;
	public GameObject waterSplash;
	private bool knocked = false;	//counts the enemy only once

	void Update()
	{
		// Same bounds as goodguyAI and outOfLevelBoundsDestroyer.
		if(transform.position.z < -6 || transform.position.x > 10 || transform.position.x < -10)
		{
			knockOut(deathSfxObj);
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "waterLevel")
		{
			print("enemy dropped in water");
			knockOut(waterSplash);
		}
	}

	void knockOut(GameObject effect)
	{
		if(knocked)
			return;
		knocked = true;
		gameManager.destroyedEnemy++;
		GlobalAchievementManager.knockedEnemies++;
		Instantiate(effect, transform.position, transform.rotation);
		Destroy(gameObject);
	}
}
