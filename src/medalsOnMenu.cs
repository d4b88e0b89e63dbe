/*
 * Shows the saved "playerMedal" value after a "Medals:" label on this object's TextMesh, once at
 * start.
 */
using UnityEngine;
[System.Serializable]
public class medalsOnMenu : MonoBehaviour
{
    private int medals;
    public virtual void Start()
    {
        medals = PlayerPrefs.GetInt("playerMedal");
        ((TextMesh)GetComponent(typeof(TextMesh))).text = "Medals:  " + medals;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
