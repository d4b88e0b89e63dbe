/*
 * Counts how many of eleven saved flags are set to 1, stores that count under "playerKeys" and
 * shows it on this object's TextMesh at start. The count is kept in a static field that every
 * instance shares, and countAllKeys can be called without an instance.
 */
using UnityEngine;
[System.Serializable]
public class keysOnMenu : MonoBehaviour
{
    [System.NonSerialized]
    public static int keys;
    public virtual void Awake()
    {
    }

    public static int countAllKeys()
    {
        // The count is reset first, so a second call recounts from zero instead of adding onto the
        // last total.
        keys = 0;
        // A flag that was never saved reads as 0 and adds nothing, so the result ranges from 0 to
        // 11.
        if (PlayerPrefs.GetInt("isGameCompletedDisplayFlag") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedEnemiesDisplayFlag_lvl_1") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedEnemiesDisplayFlag_lvl_2") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedEnemiesDisplayFlag_lvl_3") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedFriendsDisplayFlag_lvl_1") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedFriendsDisplayFlag_lvl_2") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedFriendsDisplayFlag_lvl_3") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedBoxesDisplayFlag_lvl_1") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedBoxesDisplayFlag_lvl_2") == 1)
            keys++;
        if (PlayerPrefs.GetInt("knockedBoxesDisplayFlag_lvl_3") == 1)
            keys++;
        if (PlayerPrefs.GetInt("totalAchievementWonDisplayFlag") == 1)
            keys++;
        PlayerPrefs.SetInt("playerKeys", keys);
        return keys;
    }

    public virtual void Start()
    {
        ((TextMesh)GetComponent(typeof(TextMesh))).text = countAllKeys().ToString();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
