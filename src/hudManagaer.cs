/*
 * In-level HUD controller: it slides a menu panel along x between startX and endX, shows the sound
 * state on a button, and handles pause, replay, sound and menu actions. Touches are raycast each
 * LateUpdate and sent on by the hit object's name, while the P key and app suspension also toggle
 * pause. Pausing stores Time.timeScale, sets it to 0 and shows pausePlane, and resuming restores
 * the stored value, so PauseGame has to run before UnPauseGame. Achievement counters are saved to
 * PlayerPrefs before a scene is reloaded or left.
 */
using UnityEngine;
using System.Linq;
using System;

public class hudManagaer : MonoBehaviour 
{
	//main menu animations
	private bool shouldDisplay = false;
	/// <summary>
	/// Set while the panel is heading to endX, so the next pause toggle sees it and sends the panel
	/// back instead.
	/// </summary>
	private bool canMnuStop = false;
	private float startX = -8.35f;
	/// <summary>
	/// Panel x when shown; startX is the hidden x and is shifted in Start to suit the screen's
	/// aspect ratio.
	/// </summary>
	private float endX = -4.7f;

	//sound button
	public GameObject soundButton;
	public Texture2D[] soundBtnTextures;

	//pause/resume game gui stuff
   	private float savedTimeScale;
   	private System.Object pauseFilter; 
   	public GameObject pausePlane;
   	public Color statColor = Color.yellow;
   	public GUIStyle continueStyle; //pauseMenu s
	public GUIStyle exitStyle;	//pauseMenu s
   	private enum Page { PLAY, PAUSE }
   	/// <summary>
   	/// Decides whether a pause toggle pauses or resumes.
   	/// </summary>
   	private Page currentPage = Page.PLAY;
   	
   	
	
	void Awake () 
	{
		//main menu on scroll - set starting position
		float shiftTo = startX;
		Vector3 startPos = transform.position;
		startPos.x = shiftTo;
		transform.position = startPos;
		shouldDisplay = false;
		canMnuStop = false;

		// Resets the time settings in case a previous scene was left while paused with timeScale
		// at 0.
		Time.timeScale = 1;
		Time.fixedDeltaTime = 0.02F;

		pausePlane.active = false;
	}

	void Start()
	{
		//adjust camera for various screen sizes
		//checking screen aspect ratios: 1.5==3/2 1.6==16/10   1.78==16/9	 1.33==4/3
		int w = Screen.width;
		int h = Screen.height;
		float ratio = ((float)w)/((float)h);

		//iPad-smaller camera to bound view
		if(ratio >= 1.5f && ratio <= 1.6f)
		{ 
			// Screens from 3:2 to 16:10 move the hidden position 1 unit right.
			startX = startX + 1;
			float shiftTo = startX;
			Vector3 pos = transform.position;
			pos.x = shiftTo;
			transform.position = pos;
		}
		
		else if (ratio < 1.5f)
		{
			// For 4:3 (1.333) this gives -8.35 + 1 + 0.337 × 4.3, about -5.90.
			startX = startX + 1 + ((1.67f - ratio) * 4.3f);
			float shiftTo = startX;
			Vector3 pos = transform.position;
			pos.x = shiftTo;
			transform.position = pos;
		}
		
		else if (ratio > 1.67f)
		{
			// For 16:9 (1.778) this gives -8.35 - 0.108 × 3.4, about -8.72; ratios between 1.6 and
			// 1.67 keep -8.35.
			startX = startX - ((ratio - 1.67f) * 3.4f);
			float shiftTo = startX;
			Vector3 pos = transform.position;
			pos.x = shiftTo;
			transform.position = pos;
		}
		
	}
	
	void Update () 
	{
		mainMenu();
		
		//check if sound is enabled or not and change button texture accordingly
		if(gameManager.soundEnable)
		{
			// Index 0 shows sound on and index 1 shows sound off.
			soundButton.renderer.material.mainTexture = soundBtnTextures[0];
		}else
		{
			soundButton.renderer.material.mainTexture = soundBtnTextures[1];
		}
	}

	//main menu functions		
	void mainMenu()
	{
		if(shouldDisplay)
		{
		
			// Moves a quarter of the remaining distance each frame without deltaTime, so the panel
			// still moves while timeScale is 0; going from -8.35 toward -4.7, the first step lands
			// at about -7.44.
			float currentX = Mathf.Lerp(transform.position.x, endX, .25f);
			Vector3 pos = transform.position;
			pos.x = currentX;
			transform.position = pos;	
			
			
			canMnuStop = true;
			
		}else
		{
		
			float currentX2 = Mathf.Lerp(transform.position.x, startX, .25f);
			Vector3 pos2 = transform.position;
			pos2.x = currentX2;
			transform.position = pos2;
			
			canMnuStop = false;
		}
	}
	
	//function to detect unity IPhone's touch touch objects position
    void LateUpdate()
    {
		touchManager();

		// The P key toggles between play and pause.
		if(Input.GetKeyDown(KeyCode.P)){
			switch (currentPage) {
	            case Page.PLAY:
	                PauseGame();
	                break;
	            case Page.PAUSE:
	                UnPauseGame();
	                break;
	            default:
	                currentPage = Page.PLAY;
	                break;
	        }
		}
    }


    //this function is when game is minimized (unfocused/hidden)
	void OnApplicationPause(bool _pauseStatus)
	{
		// Only acts when the app is suspended during play, so a paused game stays paused.
		if(_pauseStatus && currentPage == Page.PLAY)
		{
			print("paused");
			// currentPage is always PLAY here, so this branch only ever pauses.
			switch (currentPage) {
	            case Page.PLAY:
	                PauseGame();
	                break;
	            case Page.PAUSE:
	                UnPauseGame();
	                break;
	            default:
	                currentPage = Page.PLAY;
	                break;
	        }
			shouldDisplay = true;
			
			// Opens the panel unless it was already open, in which case it closes.
			if(shouldDisplay && canMnuStop)
			{
				shouldDisplay = false;
			}
		}
	}
	
	//function for detecting touch on objects
	void touchManager()
	{
		foreach (Touch touch in Input.touches)
        {
	         // finger was touched
	         if (touch.phase == TouchPhase.Began)
	         {
				RaycastHit hit;
				// Only touches in their first frame are raycast from the main camera, and the hit
				// object's name picks the action.
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
	         	
		        if(Physics.Raycast(ray, out hit)){
		        	//which object hit
		        	string _objectHit = hit.transform.gameObject.name;
		        	switch (_objectHit)
		        	{
			          case "_pauseHUD":
				          switch (currentPage) {
				            case Page.PLAY:
				                PauseGame();
				                break;
				            case Page.PAUSE:
				                UnPauseGame();
				                break;
				            default:
				                currentPage = Page.PLAY;
				                break;
				          }
				          shouldDisplay = true;
						  if(shouldDisplay && canMnuStop)
						  {
							shouldDisplay = false;
						  }
			          break;
			          case "_replay":
				          //restart on currect level
				        PlayerPrefs.SetInt("knockedBoxes",GlobalAchievementManager.knockedBoxes);
				    	PlayerPrefs.SetInt("knockedEnemies",GlobalAchievementManager.knockedEnemies);
				    	PlayerPrefs.SetInt("knockedFriends",GlobalAchievementManager.knockedFriends);
						makeButtonBigger(hit.transform.gameObject);
						Application.LoadLevel(Application.loadedLevelName);
			          break;
			          
		          	  case "_sound":
				          if(gameManager.soundEnable){
					        gameManager.soundEnable = false;
							// The choice is saved as 0 or 1 and applied at once through the global
							// listener volume.
							PlayerPrefs.SetInt("soundEnabled", 0);
					        AudioListener.volume = 0;
					      }else{
					        gameManager.soundEnable = true;
							PlayerPrefs.SetInt("soundEnabled", 1);
					        AudioListener.volume = 1;
					      }
			          break;
		          
			          case "_menu":
				          //get back to menu(level selection)
						makeButtonBigger(hit.transform.gameObject);
						PlayerPrefs.SetInt("knockedBoxes",GlobalAchievementManager.knockedBoxes);
					    PlayerPrefs.SetInt("knockedEnemies",GlobalAchievementManager.knockedEnemies);
					    PlayerPrefs.SetInt("knockedFriends",GlobalAchievementManager.knockedFriends);
				        // Picks the episode selection scene from the level number: below 11 goes
				        // to ep1, 11 to 20 to ep2, and so on up to 51 to 60 for ep6, while 61 and
				        // above load nothing. For example, level_23 gives 23 and loads ep3.
				        if(convertToInt(Application.loadedLevelName) < 11) 
				        {
							Application.LoadLevel("level_Selection_ep1");
						}else if((convertToInt(Application.loadedLevelName) < 21) && (convertToInt(Application.loadedLevelName) >= 11))
						{
							Application.LoadLevel("level_Selection_ep2");
							
						}else if((convertToInt(Application.loadedLevelName) < 31) && (convertToInt(Application.loadedLevelName) >= 21))
						{
							Application.LoadLevel("level_Selection_ep3");
							
						}else if((convertToInt(Application.loadedLevelName) < 41) && (convertToInt(Application.loadedLevelName) >= 31))
						{
							Application.LoadLevel("level_Selection_ep4");
							
						}else if((convertToInt(Application.loadedLevelName) < 51) && (convertToInt(Application.loadedLevelName) >= 41))
						{
							Application.LoadLevel("level_Selection_ep5");
							
						}else if((convertToInt(Application.loadedLevelName) < 61) && (convertToInt(Application.loadedLevelName) >= 51))
						{
							Application.LoadLevel("level_Selection_ep6");
						}
			          break;
			        }
		        }

	         }
	     }
     }
     

     //function animating button on click	
     void makeButtonBigger(GameObject _objectHit)
     {
        // Grows local scale x and z by 0.25 each and leaves y as it was.
        Vector3 scaleX = _objectHit.transform.localScale;
        scaleX.x = _objectHit.transform.localScale.x + 0.25f;
        _objectHit.transform.localScale = scaleX;
        Vector3 scaleZ = _objectHit.transform.localScale;
        scaleZ.z = _objectHit.transform.localScale.z + 0.25f;
        _objectHit.transform.localScale = scaleZ;	
     }

	//function pausing game on ESC
	void PauseGame () {
		//chance to show video ad
		if(UnityEngine.Random.value > 0.25f){
			if(UnityEngine.Random.value > 0.5f){
				//ad0 - moregames 
				StartCoroutine(AdManager.showChartboostMoreGames(0));
			}else{
				//ad1 - ad
				StartCoroutine(AdManager.showChartboostAd(0));
			}
		}
		// Saved so that UnPauseGame can restore the speed that was in use before pausing.
		savedTimeScale = Time.timeScale;	
		Time.timeScale = 0;
		gameManager.showGUI = false;
		
		//add plane with blur
		pausePlane.active = true;
		
		//change page to pause game
		currentPage = Page.PAUSE;
				
	}
	
	//function restoring timeScale on escape again
	void UnPauseGame () {
		Time.timeScale = savedTimeScale;
		// Also resets the physics step to the 0.02 used in Awake.
		Time.fixedDeltaTime = 0.02F;
		gameManager.showGUI = true;
		
		//remove plane with blur
		pausePlane.active = false;
		
		//change page to play game
		currentPage = Page.PLAY;
		
	}
	
	bool IsGamePaused () {
		// Reads the pause state from the time scale rather than from currentPage.
		return (Time.timeScale == 0);
	}
	
	int convertToInt(string stringContainingNumber)
	{
   		//parse the levelname: convert 'the number in the string to number'
    	return Convert.ToInt32(stringContainingNumber.Substring(stringContainingNumber.ToList().FindIndex(c => char.IsDigit(c))));
	}
	
}
