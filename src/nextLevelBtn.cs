/*
 * Handles taps on end-of-level buttons. Each frame a coroutine raycasts every touch that has just
 * begun. A hit on one of three named objects enlarges that object, waits 0.15 seconds and saves
 * the global knock counters to PlayerPrefs. It then loads one of three things: the next level, the
 * selection scene for the current episode, or the same level again. Level numbers come from the
 * digits in the loaded scene name, and Start works out the next level's name before any tap.
 */
using UnityEngine;
using System.Linq;
using System.Collections;
[System.Serializable]
public class nextLevelBtn : MonoBehaviour
{
    public string levelToLoad;
    private string nextLvl;
    public virtual void Start()
    {
        // Below 9 the name is zero-padded: "level_08" gives "level_09", while "level_09" gives 9 +
        // 1 = 10 and so "level_10".
        if (convertToInt(Application.loadedLevelName) < 9)
            nextLvl = "level_0" + (convertToInt(Application.loadedLevelName) + 1).ToString();
        else
            nextLvl = "level_" + (convertToInt(Application.loadedLevelName) + 1).ToString();
    }

    public virtual int convertToInt(string stringContainingNumber)
    {
        // Everything from the first digit to the end of the name is parsed, so "level_07" becomes
        // "07" and then 7. That tail must be a plain integer, and a name with no digit gives index
        // -1, which makes Substring throw.
        return System.Convert.ToInt32(stringContainingNumber.Substring(stringContainingNumber.ToList().FindIndex(delegate(char c)
                {
                    return char.IsDigit(c);
                })));
    }

    public virtual void Update()
    {
        // Starting a coroutine lets the 0.15 s wait run without stalling Update. Each one only
        // acts on touches that began in its own frame.
        StartCoroutine(touchManager());
    }

    public virtual IEnumerator touchManager()
    {
        Touch[] touches = Input.touches;
        for (int i = 0, count = touches.Length; i < count; i++)
        {
            Touch touch = touches[i];
            // Only the frame a finger lands counts, so a held finger does not fire the button
            // again.
            if (touch.phase == TouchPhase.Began)
            {
                RaycastHit hitInfo = new RaycastHit();
                Ray ray = Camera.main.ScreenPointToRay(touch.position);
                // The ray goes from the main camera through the touch point, and the name of the
                // object it hits picks the action.
                if (Physics.Raycast(ray, out hitInfo))
                {
                    string buttonName = hitInfo.transform.gameObject.name;
                    if (buttonName == "nextLevelBtn")
                    {
                        // The enlarged button stays visible for 0.15 s before the scene is
                        // replaced.
                        makeButtonBigger(hitInfo.transform.gameObject);
                        yield return new WaitForSeconds(0.15f);
                        // All three buttons copy the same three GlobalAchievementManager counters
                        // into PlayerPrefs before loading.
                        PlayerPrefs.SetInt("knockedBoxes", GlobalAchievementManager.knockedBoxes);
                        PlayerPrefs.SetInt("knockedEnemies", GlobalAchievementManager.knockedEnemies);
                        PlayerPrefs.SetInt("knockedFriends", GlobalAchievementManager.knockedFriends);
                        // Levels 10, 20, 30, 40 and 50 return to world selection, and level 60
                        // plays the final video. Any other level loads nextLvl, so level 12 loads
                        // "level_13".
                        if (convertToInt(Application.loadedLevelName) == 10 || convertToInt(Application.loadedLevelName) == 20 || convertToInt(Application.loadedLevelName) == 30 || convertToInt(Application.loadedLevelName) == 40 || convertToInt(Application.loadedLevelName) == 50)
                            Application.LoadLevel("world_Selection");
                        else if (convertToInt(Application.loadedLevelName) == 60)
                            Application.LoadLevel("introVid_final");
                        else
                            Application.LoadLevel(nextLvl);
                    } else if (buttonName == "chooseLevelBtn")
                    {
                        makeButtonBigger(hitInfo.transform.gameObject);
                        yield return new WaitForSeconds(0.15f);
                        PlayerPrefs.SetInt("knockedBoxes", GlobalAchievementManager.knockedBoxes);
                        PlayerPrefs.SetInt("knockedEnemies", GlobalAchievementManager.knockedEnemies);
                        PlayerPrefs.SetInt("knockedFriends", GlobalAchievementManager.knockedFriends);
                        // Each ten levels is one episode: below 11 maps to ep1, 11–20 to ep2 and
                        // on up to 51–60 to ep6. For example, level 34 loads
                        // "level_Selection_ep4".
                        if (convertToInt(Application.loadedLevelName) < 11)
                            Application.LoadLevel("level_Selection_ep1");
                        else if (convertToInt(Application.loadedLevelName) >= 11 && convertToInt(Application.loadedLevelName) < 21)
                            Application.LoadLevel("level_Selection_ep2");
                        else if (convertToInt(Application.loadedLevelName) >= 21 && convertToInt(Application.loadedLevelName) < 31)
                            Application.LoadLevel("level_Selection_ep3");
                        else if (convertToInt(Application.loadedLevelName) >= 31 && convertToInt(Application.loadedLevelName) < 41)
                            Application.LoadLevel("level_Selection_ep4");
                        else if (convertToInt(Application.loadedLevelName) >= 41 && convertToInt(Application.loadedLevelName) < 51)
                            Application.LoadLevel("level_Selection_ep5");
                        else if (convertToInt(Application.loadedLevelName) >= 51 && convertToInt(Application.loadedLevelName) < 61)
                            Application.LoadLevel("level_Selection_ep6");
                    } else if (buttonName == "reloadBtn")
                    {
                        makeButtonBigger(hitInfo.transform.gameObject);
                        yield return new WaitForSeconds(0.15f);
                        PlayerPrefs.SetInt("knockedBoxes", GlobalAchievementManager.knockedBoxes);
                        PlayerPrefs.SetInt("knockedEnemies", GlobalAchievementManager.knockedEnemies);
                        PlayerPrefs.SetInt("knockedFriends", GlobalAchievementManager.knockedFriends);
                        // Reloading the scene by its own name restarts the current level.
                        Application.LoadLevel(Application.loadedLevelName);
                    }
                }
            }
        }
    }

    public virtual void makeButtonBigger(GameObject _objectHit)
    {
        // Adds 0.25 to x and z and leaves y alone, so a 1×1×1 button becomes 1.25×1×1.25.
        float newX = _objectHit.transform.localScale.x + 0.25f;
        Vector3 scaleX = _objectHit.transform.localScale;
        scaleX.x = newX;
        // localScale hands back a Vector3 copy, so the changed vector has to be assigned back to
        // take effect.
        _objectHit.transform.localScale = scaleX;
        float newZ = _objectHit.transform.localScale.z + 0.25f;
        Vector3 scaleZ = _objectHit.transform.localScale;
        scaleZ.z = newZ;
        _objectHit.transform.localScale = scaleZ;
    }

    public virtual void OnMouseDown()
    {
    }

    public virtual void Main()
    {
    }
}
