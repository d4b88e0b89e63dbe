using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs the intro: four images fade and slide in one by one, fly out after 9.5 seconds, then a
/// second set fades in.
/// </summary>
[Serializable]
public class videoIntroController : MonoBehaviour
{
	public GameObject[] fadeObjectsArray;

	public GameObject[] secondSetObjectsArray;

	/// <summary>
	/// Alphas are set to zero in Awake so no image shows for a frame before the fades start.
	/// </summary>
	public virtual void Awake()
	{
		// Needed if this level is loaded while the video image is showing
		Time.timeScale = 1.0f;

		int fadeObjectIndex = 0;
		GameObject[] array = fadeObjectsArray;
		for (int j = array.Length; fadeObjectIndex < j; fadeObjectIndex++)
		{
			float alpha = 0;
			Color color = array[fadeObjectIndex].renderer.material.color;
            float alpha2;
			color.a = alpha2 = alpha;
			Color color2;
			array[fadeObjectIndex].renderer.material.color = color2 = color;
		}
		StartCoroutine(animateFadeObjects());
	}

	/// <summary>
	/// Start can be a coroutine in Unity; the wait overlaps the fade-ins started in Awake.
	/// </summary>
	public virtual IEnumerator Start()
	{
		// Screen stop autoshuting down with this value
		Screen.sleepTimeout = -1;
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
			// New fades start 1.8 seconds apart; brighten adds its own delay on top.
			yield return new WaitForSeconds((float)1.8);
			_index++;
		}
	}

	public virtual IEnumerator brighten(int _index)
	{
		// Extra delay grows with index: index 3 waits 3 / 3 + 0.5 = 1.5 seconds.
		yield return new WaitForSeconds((float)(_index / 3f + 0.5f));
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			// At 0.6 per second each fade and slide lasts about 1.67 seconds.
			t += Time.deltaTime * 0.6f;
			alpha += Time.deltaTime * 0.6f;
	
			float newAlpha;
			float alpha2 = newAlpha = alpha;
			Color color2;
			Color color = color2 = fadeObjectsArray[_index].renderer.material.color;
			float alpha3;
			color.a = alpha3 = alpha2;
			Color color3;
			fadeObjectsArray[_index].renderer.material.color = color3 = color;
	
			// Images 0 and 2 come in from the left to x -3.5; the others come from the right to
			// 3.5.
			if (_index == 0 || _index == 2)
			{
				float positionX;
				float localScaleX = positionX = Mathf.SmoothStep(-20, -3.5f, t);
				Vector3 vector;
				Vector3 position = vector = fadeObjectsArray[_index].transform.position;
                float positionX2;

				position.x = positionX2 = positionX;
				Vector3 vector2;
				fadeObjectsArray[_index].transform.position = vector2 = position;
			}
			else
			{
				float positionX2;
				float localScaleX2 = positionX2 = Mathf.SmoothStep((float)20, 3.5f, t);
				Vector3 vector3;
				Vector3 position2 = vector3 = fadeObjectsArray[_index].transform.position;
                float positionX22;
				position2.x = positionX22 = positionX2;
				Vector3 vector4;
				fadeObjectsArray[_index].transform.position = vector4 = position2;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Indexes 0 to 3 directly, so fadeObjectsArray needs at least four entries.
	/// </summary>
	public virtual IEnumerator shootFirstSetOut()
	{
		float t = 0;
		while (t <= 1.0f)
		{
			t += Time.deltaTime * 0.9f;
	
			float newZ;
			// Start values match where brighten and the scene leave each image; each one flies out
			// along its own axis.
			float newZ2 = newZ = Mathf.SmoothStep(2.13f, (float)12, t);
			Vector3 vector;
			Vector3 position = vector = fadeObjectsArray[0].transform.position;
			float newZ3;
			position.z = newZ3 = newZ2;
			Vector3 vector2;
			fadeObjectsArray[0].transform.position = vector2 = position;
	
			float newX;
			float newX2 = newX = Mathf.SmoothStep(3.5f, (float)20, t);
			Vector3 vector3;
			Vector3 position2 = vector3 = fadeObjectsArray[1].transform.position;
            float newX3;
			position2.x = newX3 = newX2;
			Vector3 vector4;
			fadeObjectsArray[1].transform.position = vector4 = position2;
	
			float newX4;
			float newX5 = newX4 = Mathf.SmoothStep(-3.5f, (float)(-20), t);
			Vector3 vector5;
			Vector3 position3 = vector5 = fadeObjectsArray[2].transform.position;
            float newX6;
			position3.x = newX6 = newX5;
			Vector3 vector6;
			fadeObjectsArray[2].transform.position = vector6 = position3;
	
			float newZ4;
			float newZ5 = newZ4 = Mathf.SmoothStep(-1.95f, (float)(-12), t);
			Vector3 vector7;
			Vector3 position4 = vector7 = fadeObjectsArray[3].transform.position;
            float newZ6;
			position4.z = newZ6 = newZ5;
			Vector3 vector8;
			fadeObjectsArray[3].transform.position = vector8 = position4;
			yield return null;
		}
		// Always true once the loop ends; the second set begins only after the first has gone.
		if (!(t < 1))
		{
			int secondSetIndex = 0;
			while (secondSetIndex < secondSetObjectsArray.Length)
			{
				StartCoroutine(bringSecondImageSet(secondSetIndex));
				yield return new WaitForSeconds((float)0.4);
				secondSetIndex++;
			}
		}
	}

	public virtual IEnumerator bringSecondImageSet(int _index)
	{
		// Index 4 waits 4 / 5 = 0.8 seconds, on top of the 0.4 second spacing between starts.
		yield return new WaitForSeconds((float)(_index / 5f));
		float t = 0;
		float alpha = 0;
		while (t <= 1.0f)
		{
			// At 1.4 per second each image arrives in about 0.7 seconds.
			t += Time.deltaTime * 1.4f;
			alpha += Time.deltaTime * 1.4f;
	
			float newAlpha;
			float alpha2 = newAlpha = alpha;
			Color color2;
			Color color = color2 = secondSetObjectsArray[_index].renderer.material.color;
			float alpha3;
			color.a = alpha3 = alpha2;
			Color color3;
			secondSetObjectsArray[_index].renderer.material.color = color3 = color;

			// Images 0 and 2 come from z 12; the others from z -12; all end at z 0.
			if (_index == 0 || _index == 2)
			{
				float newZ;
				float newZ2 = newZ = Mathf.SmoothStep((float)12, (float)0, t);
				Vector3 vector;
				Vector3 position = vector = secondSetObjectsArray[_index].transform.position;
                float newZ3;
				position.z = newZ3 = newZ2;
				Vector3 vector2;
				secondSetObjectsArray[_index].transform.position = vector2 = position;
			}
			else
			{
				float newZ4;
				float newZ5 = newZ4 = Mathf.SmoothStep((float)(-12), (float)0, t);
				Vector3 vector3;
				Vector3 position2 = vector3 = secondSetObjectsArray[_index].transform.position;
                float newZ6;
				position2.z = newZ6 = newZ5;
				Vector3 vector4;
				secondSetObjectsArray[_index].transform.position = vector4 = position2;
			}
			yield return null;
		}
	}
}
