using UnityEngine;
using System.Linq;

/// <summary>
/// Runs the level selection screen: currentPage is the episode shown, 1-based, and a tap on an
/// open level button loads its level.
/// </summary>
public class lvl_buttonManager : MonoBehaviour
{
	[System.NonSerialized]
	public static int currentPage = 1;

	void Awake()
	{
		// "level_Selection_ep3" is page 3.
		currentPage = convertToInt(Application.loadedLevelName);
	}

	void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				RaycastHit hit;
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				// Only open buttons have their tap object's collider enabled (buttonStateSelector).
				if (Physics.Raycast(ray, out hit) && hit.transform.parent != null)
				{
					buttonStateSelector button = hit.transform.parent.GetComponent<buttonStateSelector>();
					if (button != null && button.buttonTapObject == hit.transform.gameObject)
						Application.LoadLevel("level_" + button.buttonIndex.ToString("00"));
				}
			}
		}
	}

	int convertToInt(string stringContainingNumber)
	{
		return System.Convert.ToInt32(stringContainingNumber.Substring(stringContainingNumber.ToList().FindIndex(c => char.IsDigit(c))));
	}
}
