/*
 * Loads the __start scene when Escape is pressed or, if index is 1, when the first touch begins on
 * this object's GUITexture; it also keeps the screen awake.
 */
using UnityEngine;

public class touchBackToMenu : MonoBehaviour {
	//gui buttons selection
	public int index;	
	
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void Update () {
		if (Input.touchCount > 0)
	    {
	        // Only the first touch is checked.
	        Touch touch = Input.touches[0];
	        switch(touch.phase)
	        {
	          case TouchPhase.Began:
	          	if(guiTexture.HitTest(touch.position) && index == 1){
		          	//touch began on gui touch Area
		          	Application.LoadLevel("__start");
	          	}
	          break;
	        }
	     }
	
	}
	
	void LateUpdate(){
        if (Input.GetKeyDown("escape"))
            Application.LoadLevel("__start");
    }
}
