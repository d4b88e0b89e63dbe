/*
 * Sets this object's TextMesh text once at start, chosen by iconIndex.
 */
using UnityEngine;

public class HUDlevelObjectives : MonoBehaviour 
{
	public int iconIndex = 1;
	
	void Start () 
	{
		switch (iconIndex)
		{
	          case 1:
	          ((TextMesh)GetComponent(typeof(TextMesh))).text = Application.loadedLevelName.Substring(6,2);
	          break;
	          case 2:
	          ((TextMesh)GetComponent(typeof(TextMesh))).text = gameManager.thisLevelBombsForMedal.ToString();
	          break;
	    }

	}
		
}
