using UnityEngine;
using System.Collections;

/// <summary>
/// Shows each logo material in turn for logoShowDelay seconds, then loads the main menu.
/// </summary>
public class logoFader : MonoBehaviour 
{
	public Material[] logoMaterialArray;
	private float startTime;
	private float logoShowDelay = 2.5f;
	private int cnt;
	public float[] scaleArray;	
	
	void Start () 
	{
		//reset timer
		startTime = Time.timeSinceLevelLoad;
		//get first material
		renderer.material = logoMaterialArray[0];
		//make it transparent
		Color color = renderer.material.color;
		// Starts half transparent; whiteFade takes over alpha for each later logo.
		color.a = 0.5f;
		renderer.material.color = color;
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void Update () 
	{
		animateLogos();
	}

	//function animating 'company logos'
	void animateLogos()
	{
		//show logo
		if(Time.timeSinceLevelLoad < (startTime + logoShowDelay))
		{
			renderer.material = logoMaterialArray[cnt];
			Vector3 tempScale = transform.localScale;
			// scaleArray needs at least as many entries as logoMaterialArray, since both use cnt
			// as the index.
			tempScale.z = scaleArray[cnt];
			transform.localScale = tempScale;
		}else
		{
			//load next logo
			if(cnt < (logoMaterialArray.Length-1))
			{
				//fade to white
				StartCoroutine(whiteFade());
				
				// Moving startTime forward by one delay means the next logo gets a full 2.5 s
				// window after the previous one.
				cnt++;
				//increase delay
				startTime += logoShowDelay;
			}else
			{
				//show main menu
				Application.LoadLevel("__start");
			}
		}
	}


	//function fading out plane on logo
	IEnumerator whiteFade()
	{
		float alpha = 0.0f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		
		float a = 0.0f;
		// Alpha rises from 0 to 1 over one second.
		while (a <= 1.0f) 
		{
			//time taken to add up alpha
			a += Time.deltaTime;
			//apply it to cube alpha
			float newAlpha = a;
			Color color2 = renderer.material.color;
			color2.a = newAlpha;
			renderer.material.color = color2;
			yield return null;
		}
	}
}
