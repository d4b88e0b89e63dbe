/*
 * Shows the saved total play time as hours : minutes : seconds on this object's TextMesh,
 * refreshed about once a second: Update acts only while update is true, clears it, and reactive
 * sets it back after one second.
 */
using UnityEngine;
using System.Collections;

public class gameTimePassed : MonoBehaviour
{
	//variables 
	private float _restSeconds;
	private float roundedRestSeconds;
	private float displaySeconds;
	private float displayMinutes;
	private float displayHours;
	private string finalTimeOut;
	private bool update = true;

	
	public void Update ()
	{

		if (update)
		{
			update = false;

			StartCoroutine(reactive());

			//update total time passed
			_restSeconds = PlayerPrefs.GetFloat("totalGameTimePassed");
			roundedRestSeconds = Mathf.FloorToInt (_restSeconds);
			// For 3725 seconds this gives 5 seconds, 2 minutes and 1 hour, shown as 01 : 02 : 05.
			displaySeconds = Mathf.FloorToInt (roundedRestSeconds % 60);
			displayMinutes = Mathf.FloorToInt ((roundedRestSeconds / 60) % 60);
			displayHours = Mathf.FloorToInt (roundedRestSeconds / 3600);
			
			finalTimeOut = string.Format("{0:00} : {1:00} : {2:00}", displayHours, displayMinutes, displaySeconds);
			
			((TextMesh)GetComponent(typeof(TextMesh))).text = finalTimeOut;
		}
	}

	IEnumerator reactive()
	{
		yield return new WaitForSeconds(1);

		update = true;
	}
}
