/*
 * Moves this object along z by vertical touch drags, scaled by scrollSpeedModifier and frame time,
 * and keeps z between -2 and 28 each Update. While no finger is down, canSlide is cleared and a
 * coroutine eases z to a whole number. It eases upward if the last nonzero drag was upward or
 * zero, and downward otherwise. Reaching that whole number turns dragging back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AchievementHolderMover : MonoBehaviour
{
   
   
   
   private float touchDeltaPosition;
	private bool canSlide = true;	
	
	private float deltaSlide = 0;
	
	public float scrollSpeedModifier = 1.75f;
	
	public void  Awake (){
		// Starts at the lower clamp bound, so the holder opens at its first position.
		transform.position = new Vector3 (transform.position.x, transform.position.y, -2);
		canSlide = true;
		
		
	}
	
	public void  Start (){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	private bool tmpDisableTap = true;
	/// <summary>
	/// After one second, clears tmpDisableTap, which starts true.
	/// </summary>
	public IEnumerator tmpDisableButton (){
		yield return new WaitForSeconds (1.0f);
		tmpDisableTap = false;
		yield break;
	}
	
	
	
	public void  Update (){
		slideManager ();	
		
		
		if (transform.position.z < -2)
			transform.position = new Vector3 (transform.position.x, transform.position.y, -2);
		
			
		
		if (transform.position.z > 28)
			transform.position = new Vector3 (transform.position.x, transform.position.y, 28);
	}
	
	public void  slideManager (){
		if (Input.touchCount > 0 && canSlide) {
			touchDeltaPosition = Input.GetTouch(0).deltaPosition.y;
			transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + ( touchDeltaPosition * scrollSpeedModifier * Time.deltaTime));
			
			
			// Zero deltas are skipped, so a finger held still does not erase the direction of the
			// last real drag.
			if (touchDeltaPosition != 0)
				deltaSlide = touchDeltaPosition;
			
			
		}
		if (Input.touchCount == 0) {
			canSlide = false;
			
			// With z = 3.4 after an upward drag, dir is -1 and z eases to Ceil, 4; after a
			// downward drag it eases to Floor, 3.
			if (deltaSlide >= 0)
				StartCoroutine (slideToSafePos (transform.position.z, -1));
			else
				StartCoroutine (slideToSafePos (transform.position.z, 1));
			
		}
	
	}
	
	public IEnumerator  slideToSafePos (float _myPos, int _dir){
		float t = 0.0f;


		while (t <= 1.0f && !canSlide) {
			// t rises by 5 per second, so the ease takes about 0.2 seconds. Mathf.SmoothStep
			// clamps t, so the last step lands exactly on the target, which the equality checks
			// below rely on to turn canSlide back on.
			t += Time.deltaTime * (5.0f);
			if (_dir <= 0) {
				float myPosZ = Mathf.SmoothStep (_myPos, Mathf.Ceil (_myPos), t);
				transform.position = new Vector3 (transform.position.x, transform.position.y, myPosZ);
				
				
				if (transform.position.z == Mathf.Ceil (_myPos)) {
					touchDeltaPosition = 0;
					canSlide = true;
				}
			} else {
				float myPosZ2 = Mathf.SmoothStep (_myPos, Mathf.Floor (_myPos), t);
				transform.position = new Vector3 (transform.position.x, transform.position.y, myPosZ2);
				
				if (transform.position.z == Mathf.Floor (_myPos)) {
					touchDeltaPosition = 0;
					canSlide = true;
				}
			}
			yield return null;
		}
		yield break;
	}
}
