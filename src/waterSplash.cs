/*
 * Plays a flipbook from a grid texture by moving the UV offset each frame, then hides the object
 * and destroys it half a second after the last frame is reached.
 */
using UnityEngine;
using System.Collections;

public class waterSplash : MonoBehaviour 
{
	public int uvAnimationTileX;
	public int uvAnimationTileY;
	public float framesPerSecond = 10.0f;
	public float randomValue;
 	
 	
	void Start () 
	{
		transform.rotation = Quaternion.Euler(0,180,0);
		renderer.enabled = true;
		
		// Gives a random head start of 0.01 to 5.01 seconds, so splashes spawned together show
		// different frames.
		randomValue = Random.Range(0.01f, 5.01f);
	}
	
	void Update () 
	{
		int index = (int)((Time.time + randomValue) * framesPerSecond);
		index = index % (uvAnimationTileX * uvAnimationTileY);
		
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		
		int uIndex = index % uvAnimationTileX;
		int vIndex = index / uvAnimationTileX;
		
		// Rows are counted from the top: with 4×2 tiles, frame 5 gives u 1, v 1 and an offset of
		// (0.25, 0).
		Vector2 offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		
		renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale  ("_MainTex", size);

		//check if reached end of animation
		if(index == (uvAnimationTileX * uvAnimationTileY) -1){
			StartCoroutine(destroyWithDelay());
		} 
	}
	
	IEnumerator destroyWithDelay(){
		
		renderer.enabled = false;
		yield return new WaitForSeconds (0.5f);
		Destroy(gameObject);
	}
}
