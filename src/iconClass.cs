/*
 * On each new touch, casts a ray from the main camera and opens a link chosen by the name of the
 * object whose collider it hits.
 */
using System;
using UnityEngine;

[System.Serializable]
public class iconClass : MonoBehaviour
{
	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			// Only Began is handled, so a held finger opens a link once; any name not listed does
			// nothing.
			if (touch.phase == TouchPhase.Began)
			{
				// Construct a ray from the current touch coordinates
				RaycastHit hit;
				var ray = Camera.main.ScreenPointToRay (touch.position);
				if (Physics.Raycast (ray, out hit)) {
					var name = hit.transform.gameObject.name;
					switch (name) {
						case "AlroliaLogo":
							Application.OpenURL("http://www.publisher.example/game");
							break;
							
						case "AlroliaButton":
							Application.OpenURL("http://www.publisher.example/game");
							break;
							
						case "BrirevoLogo":
							Application.OpenURL("http://www.developer.example");
							break;						
							
						default:
							break;
					}
				}
			}
		}
	}	
}
