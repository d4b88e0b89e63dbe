/*
 * Runs a timed intro in two waves. Awake hides the first set and staggers a brighten coroutine for
 * each object, fading it in while it slides sideways to the centre. Start waits 9.5 s, then
 * shootFirstSetOut pushes the four first-set objects away. When that motion ends, it staggers
 * bringSecondImageSet over the second array, fading each object in and sliding it along z to 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class videoIntroController : MonoBehaviour
{
	public GameObject[] fadeObjectsArray;

	public GameObject[] secondSetObjectsArray;

	public virtual void Awake()
	{
		// Needed if this level is loaded while the video image is showing
		Time.timeScale = 1.0f;

		for (int fadeObjectIndex = 0; fadeObjectIndex < fadeObjectsArray.Length; fadeObjectIndex++)
		{
			Color color = fadeObjectsArray[fadeObjectIndex].renderer.material.color;
			color.a = 0;
			fadeObjectsArray[fadeObjectIndex].renderer.material.color = color;
		}
		StartCoroutine(animateFadeObjects());
	}

	public virtual IEnumerator Start()
	{
		// Screen stop autoshuting down with this value
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Initial waiting for animation
		yield return new WaitForSeconds(9.5f);
		StartCoroutine(shootFirstSetOut());
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator animateFadeObjects()
	{
		int _index = 0;
		while (_index < fadeObjectsArray.Length)
		{
			StartCoroutine(brighten(_index));
			// Launches are 1.8 s apart, and brighten adds its own index-based delay on top.
			yield return new WaitForSeconds(1.8f);
			_index++;
		}
	}

	public virtual IEnumerator brighten(int _index)
	{
		// This is float division, so index 1 waits 0.83 s. Index 3 launches at 5.4 s and starts at
		// 6.9 s, then finishes about 1.67 s later, before the 9.5 s shoot-out.
		yield return new WaitForSeconds(_index / 3f + 0.5f);
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.6f;
			alpha += Time.deltaTime * 0.6f;
	
			Color color = fadeObjectsArray[_index].renderer.material.color;
			color.a = alpha;
			fadeObjectsArray[_index].renderer.material.color = color;
	
			// Indexes 0 and 2 enter from x = -20, the others from +20, settling at ±3.5.
			if (_index == 0 || _index == 2)
			{
				Vector3 position = fadeObjectsArray[_index].transform.position;
				position.x = Mathf.SmoothStep(-20, -3.5f, t);
				fadeObjectsArray[_index].transform.position = position;
			}
			else
			{
				Vector3 position = fadeObjectsArray[_index].transform.position;
				position.x = Mathf.SmoothStep(20, 3.5f, t);
				fadeObjectsArray[_index].transform.position = position;
			}
			yield return null;
		}
	}

	public virtual IEnumerator shootFirstSetOut()
	{
		float t = 0;
		// Indexes 0 to 3 are used directly, so fadeObjectsArray needs at least four entries. At
		// 0.9 per second the move takes about 1.1 s.
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.9f;
	
			Vector3 position = fadeObjectsArray[0].transform.position;
			position.z = Mathf.SmoothStep(2.13f, 12, t);
			fadeObjectsArray[0].transform.position = position;
	
			Vector3 position2 = fadeObjectsArray[1].transform.position;
			position2.x = Mathf.SmoothStep(3.5f, 20, t);
			fadeObjectsArray[1].transform.position = position2;
	
			Vector3 position3 = fadeObjectsArray[2].transform.position;
			position3.x = Mathf.SmoothStep(-3.5f, -20, t);
			fadeObjectsArray[2].transform.position = position3;
	
			Vector3 position4 = fadeObjectsArray[3].transform.position;
			position4.z = Mathf.SmoothStep(-1.95f, -12, t);
			fadeObjectsArray[3].transform.position = position4;
			yield return null;
		}
		if (!(t < 1))
		{
			int secondSetIndex = 0;
			while (secondSetIndex < secondSetObjectsArray.Length)
			{
				StartCoroutine(bringSecondImageSet(secondSetIndex));
				yield return new WaitForSeconds(0.4f);
				secondSetIndex++;
			}
		}
	}

	public virtual IEnumerator bringSecondImageSet(int _index)
	{
		// Added to the 0.4 s launch stagger, item i starts 0.6·i s after the shoot-out, for
		// example 1.2 s for index 2.
		yield return new WaitForSeconds(_index / 5f);
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 1.4f;
			alpha += Time.deltaTime * 1.4f;
	
			Color color = secondSetObjectsArray[_index].renderer.material.color;
			color.a = alpha;
			secondSetObjectsArray[_index].renderer.material.color = color;

			// Indexes 0 and 2 come in from z = 12, the others from -12. Each lands at 0 in about
			// 0.71 s.
			if (_index == 0 || _index == 2)
			{
				Vector3 position = secondSetObjectsArray[_index].transform.position;
				position.z = Mathf.SmoothStep(12, 0, t);
				secondSetObjectsArray[_index].transform.position = position;
			}
			else
			{
				Vector3 position = secondSetObjectsArray[_index].transform.position;
				position.z = Mathf.SmoothStep(-12, 0, t);
				secondSetObjectsArray[_index].transform.position = position;
			}
			yield return null;
		}
	}
}
