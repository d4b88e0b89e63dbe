/*
 * Destroys this object once it passes z -6 or leaves x between -10 and 10, counting it as a
 * knocked box.
 */
using UnityEngine;

public class outOfLevelBoundsDestroyer : MonoBehaviour 
{
	void Update()
	{
		if(transform.position.z < -6 || transform.position.x > 10 || transform.position.x < -10) 
		{
			GlobalAchievementManager.knockedBoxes++;
			Destroy(gameObject);
		}

	}
}
