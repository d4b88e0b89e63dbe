using UnityEngine;
using System.Collections;
using System.Linq;

[System.Serializable]
public class gameManager : MonoBehaviour {
	
	public GameObject bombObject;	//bomb prefab
	public int bombCount = 2;		//bomb count at level start
	public int bombUseForMedal = 1;	//can use more than this amount of bomb but sholdnt use less. use this amout to get medal
	public float countdownAfterBoom = 12f;	//countdown on bomb clicked to give player a amount of time to click again on screen
	private GameObject[]levelEnemies;	//holds the badguys
	private GameObject[]levelGoodGuys;	//ssshhhht the goodguys ;)
	private GameObject[]bombInScene;	//the bombs palced in the scene. the ones will be collected when player clicked on the tnt
	[System.NonSerialized]
	public static int bombInSceneCount;	//hold the bombInScene count
	public GUIStyle bombCountStyle;		//the bombCount REMOVED??? text GUIStyle
	public float overrideBombPower = 40f;	//the power that all the bombs will inherit. it will be applied to all bombs after placed in scene
	public GameObject checkerBoard;		//the final result object. asks "are u fucking sure?"
	private bool levelCleared=false;	//are all bad guys dead? yes or no
	private bool isDraggingBomb=false;	//for only creating one bomb at touch move
	private bool isPushingTnt=false;	//when true all the placed bombs explodes
	public GameObject bombBtnObject;
	private GameObject bombCountTextObject;
	[System.NonSerialized]
	public static int destroyedEnemy;	//killed badguy count
	[System.NonSerialized]
	public static int destroyedGoodguy;	//killed goodguy count
	[System.NonSerialized]
	public static bool soundEnable;
	[System.NonSerialized]
	public static int thisLevelAvailableBombs;	//static bomb count int because it is affecting other scripts:) hah nerd...
	[System.NonSerialized]
	public static int thisLevelBombsForMedal;	//^^
	[System.NonSerialized]
	public static bool showGUI=true;			//hide the GUI 
	[System.NonSerialized]
	public static bool isBombRepositioning=false;	//when true you cant use the input object. erpling
	public bool canCreateNPC = true;		//friendly enemy boolean
	public GameObject[] npc;		//[x] Crow [x] Mosquito [x] Candy
	public GameObject[] explosionFx;	//explosion prefeb for: [x] Crow [x] Mosquito [x] Candy
	private bool save = true;		//time tracker
	private bool createNpcFlag = false;	//make top npc cycle
	private int startDelay = 6;	// delay before createNPC function
	private bool refresh = true;	// for calling refresh function (countEnemyLife())
	private GameObject[] tmpBadGuy;
	public GameObject pauseManager;	//pause the game when ad comes bu...

	void Awake () {
		// Statics keep their values across scene loads, so every counter and flag is reset here
		// before the level plays.
		destroyedEnemy = 0;		//resets destroyed enemy count before level load
		destroyedGoodguy = 0;	// ^^^^ but for goodguy count
		bombScript.noHitCounter = 0;	//bombs that hit nothing in this level
		levelCleared = false;
		bombInSceneCount = 0;
		checkerBoard.active = false;
		isDraggingBomb = false;
		isPushingTnt = false;
		showGUI = true;
		thisLevelAvailableBombs = bombCount;	//sets static bombcount from public bombCount
		thisLevelBombsForMedal	= bombUseForMedal;	//^^ same
		isBombRepositioning = false;
		//override function
		if(PlayerPrefs.GetInt("soundEnabled") == 1){
			soundEnable = true;
			print("sound on");
			AudioListener.volume = 1f;
		}else{
			soundEnable = false;
			print("sound off");
			AudioListener.volume = 0;
		}
		//^^override
		//set the bomb power
		bombScript._power = overrideBombPower;
		// 40 is the field's default, so any other value logs a warning.
		if(overrideBombPower!=40f)
		print("!!! CAUTION !!! - BombPower Overrided!!");
		//^^set
		//bomb button alpha color
		float alphaToAdd = 1f;
		Color tmp = bombBtnObject.renderer.material.color;
		tmp.a = alphaToAdd;
		bombBtnObject.renderer.material.color = tmp;
		//^^color
		bombCountTextObject = GameObject.FindGameObjectWithTag("bombCounterText");
		levelEnemies = GameObject.FindGameObjectsWithTag("enemyTag");
		levelGoodGuys = GameObject.FindGameObjectsWithTag("goodguy");
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// A single dead goodguy loses at once. levelCleared is set first so gameOver runs only
		// once and other win or lose checks stop.
		if(destroyedGoodguy > 0 && !levelCleared){
			levelCleared = true;
			Debug.Log("You killed a goodguy. GAME OVER...");			
			checkerBoard.active = false;
			gameOver();
		}
		
		StartCoroutine(keepTimeTrack());//play" ve geri sarılacak (gecen saniyeye gore)
		touchManager();
		//watch the button alpha
		if (checkerBoard.active || bombCount < 1) {//make bomb button a litle bit see througth if 
			//limit is reached or final environment is vissible
			float alphaToAdd = 0.5f;//dont touch this number pleeeass
			Color tmp = bombBtnObject.renderer.material.color;
			tmp.a = alphaToAdd;
			bombBtnObject.renderer.material.color = tmp;
		}//^^if
		else{//return alpha to its original state
			float alphaToAdd = 1f;
			Color tmp = bombBtnObject.renderer.material.color;
			tmp.a = alphaToAdd;
			bombBtnObject.renderer.material.color = tmp;
		}//^^else
		
		//update the bomb counter
		bombCountTextObject.GetComponent<TextMesh>().text = bombCount.ToString();
		if(canCreateNPC)
		createNPC();
	}
	
	/// <summary>
	/// Started every frame, but the body only runs when save is true, so saving is throttled to
	/// once every 3 to 6 seconds.
	/// </summary>
	IEnumerator keepTimeTrack(){
		GlobalGameStateManager.totalGameTimePassed = Time.time;
		if(save){//halihazırda kayıt yapmadıysa
			save = false;//flag
			//kaydet
			PlayerPrefs.SetFloat("totalGameTimePassed",
			    GlobalGameStateManager.totalGameTimePassed -
			    GlobalGameStateManager.lastSaveTime +
			    PlayerPrefs.GetFloat("totalGameTimePassed"));
			// Must follow the write, or the next save would count the same seconds twice.
			GlobalGameStateManager.lastSaveTime = Time.time;
			yield return new WaitForSeconds(3 + Random.value * 3);
			save = true;
		}
	}
		
	public void createNPC(){
		// createNpcFlag stays true while a cycle coroutine waits, so only one spawn roll happens
		// per cycle. Nothing spawns in the first startDelay seconds of the level.
		if(createNpcFlag || Time.timeSinceLevelLoad < startDelay)
		{//if a cycle is running or it is too early don't create new npc
			return;
		}
		// About a 60% chance to spawn, followed by a 23 second wait. Otherwise the next roll comes
		// after 15 seconds.
		if(Random.value <= 0.6f)
		{
			GameObject npc2instance = null;
			// The creature is chosen by level-number range taken from the scene name. Levels 61
			// and above spawn nothing but still start a cycle.
			if(convertToInt(Application.loadedLevelName) < 11){
				npc2instance = Instantiate(npc[0],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Crow";
			}else if(convertToInt(Application.loadedLevelName) >= 11 &&
				convertToInt(Application.loadedLevelName) < 21){
				npc2instance = Instantiate(npc[1],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Mosquito";
			}else if(convertToInt(Application.loadedLevelName) >= 21 && 
				convertToInt(Application.loadedLevelName) < 31){
				npc2instance = Instantiate(npc[1],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Mosquito";
			}else if(convertToInt(Application.loadedLevelName) >= 31 && 
				convertToInt(Application.loadedLevelName) < 41) {
				npc2instance = Instantiate(npc[0],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Crow";
			}else if(convertToInt(Application.loadedLevelName) >= 41 && 
				convertToInt(Application.loadedLevelName) < 51){
				npc2instance = Instantiate(npc[3],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Candy";
			}else if(convertToInt(Application.loadedLevelName) >= 51 && 
				convertToInt(Application.loadedLevelName) < 61){
				npc2instance = Instantiate(npc[2],transform.position,Quaternion.Euler(0,180,0)) as GameObject;
				npc2instance.name = "Alien";
			}
			
			StartCoroutine(cycle(23f));
		}
		else
			StartCoroutine(cycle(15f));
	}
	
	/// <summary>
	/// Holds createNpcFlag for _delay seconds so createNPC skips its roll until then.
	/// </summary>
	IEnumerator cycle(float _delay){
		createNpcFlag = true;
		yield return new WaitForSeconds(_delay);
		createNpcFlag = false;
	}
	
	public void touchManager(){
		foreach(Touch touchEventInfo in Input.touches){//start foreach
			
			// Bombs are only created while a finger moves, not on a tap.
			if(touchEventInfo.phase == TouchPhase.Moved){//check only for moved touch to create bomb
				
				RaycastHit hit = new RaycastHit();
				Ray ray = Camera.main.ScreenPointToRay(touchEventInfo.position);
				
				if(Physics.Raycast(ray, out hit)){//if we ray cast	
					string hitObjName = hit.transform.gameObject.name;
					print("Object Hit: "+hitObjName);
					switch(hitObjName){
					case "_bomb":
						// isDraggingBomb stays true until every finger is lifted, so one drag
						// makes at most one bomb.
						if(bombCount>0 && !isDraggingBomb && !checkerBoard.active && !levelCleared)
						{//is bomb dragging?
							isBombRepositioning = true;
							isDraggingBomb = true;
							// Counts a bomb placed but not yet detonated. The tnt check needs this
							// to be above zero.
							bombInSceneCount += 1;//add bomb++ to check level progress
							bombCount -= 1;//bomb--
							//instantiate the bomb
							GameObject tmpBomb = Instantiate(bombObject,new Vector3(5.75f,1.2f,-3.8f),Quaternion.Euler(0,180,0))as GameObject;
							tmpBomb.name = "sceneBomb";//rename
						}//end if
						break;//end case "_bomb"
					case "sceneBomb":
						// Only one scene bomb can be picked up until all fingers are lifted.
						if(!isBombRepositioning && !levelCleared)
						{
							isBombRepositioning = true;
							//activate the sceneBombs drag function
							hit.transform.gameObject.GetComponent<bombScript>().canBombMove = true;
							hit.transform.gameObject.GetComponent<bombScript>().finalPlacement = false;
						}
						break;//end _sceneBomb
					}//end switch
				}
			}//end if Moved phase
			
			//Now TouchBegan phase
			if(touchEventInfo.phase == TouchPhase.Began){
				
				RaycastHit hitBegan = new RaycastHit();
				Ray rayBegan = Camera.main.ScreenPointToRay(touchEventInfo.position);
				if(Physics.Raycast(rayBegan, out hitBegan)){//if ray cast

					string hitObjNameBegan = hitBegan.transform.gameObject.name;
					switch(hitObjNameBegan){
						case "_tnt":
							// Detonation needs a single finger, at least one placed bomb and a
							// level still in play. isPushingTnt stops a repeat until the touch
							// ends.
							if(!isPushingTnt && bombInSceneCount>0 && Input.touchCount==1 && !levelCleared)
							{
								isPushingTnt = true;
								// Set to zero here so the last-bomb checks in checkEnemyLife can
								// see that nothing is waiting to explode.
								bombInSceneCount = 0;
								bombScript.canExploade = true;
								StartCoroutine(checkEnemyLife());
							}
							break;//end case "_tnt"
						case "Crow":
							print("Touch On CROW");
							showRandomAd(0.95f);
							// Each tapped bonus creature leaves an explosion effect and is
							// destroyed, with a small chance of an ad.
							Instantiate(explosionFx[0],hitBegan.transform.position,Quaternion.Euler(0,180,0));
							Destroy(hitBegan.transform.gameObject);
							break;
						case "Mosquito":
							print("Touch On Mosquito");
							showRandomAd(0.95f);
							Instantiate(explosionFx[1],hitBegan.transform.position,Quaternion.Euler(0,180,0));
							Destroy(hitBegan.transform.gameObject);
							break;
						case "Alien":
							print("Touch On Alien");
							showRandomAd(0.95f);
							Instantiate(explosionFx[3],hitBegan.transform.position,Quaternion.Euler(0,180,0));
							Destroy(hitBegan.transform.gameObject);
							break;
						case "Candy":
							print("Touch On Candy");
							showRandomAd(0.95f);
							Instantiate(explosionFx[2],hitBegan.transform.position,Quaternion.Euler(0,180,0));
							Destroy(hitBegan.transform.gameObject);
							break;
					}//end switch
				}//end if ray cast
			}//end if touch began
			
		}//end foreach
	}

	void LateUpdate(){
		
		// The drag, tnt and repositioning locks are released only when no finger is on the screen.
		if(Input.touchCount < 1){//reset which objects are under player control flag
			isDraggingBomb = false;
			isPushingTnt = false;
			isBombRepositioning = false;
		}
	}//end late update------------------------------------------------------
	
	//not used for now, remember this function if you need to count bomb in scene!!
	public void countBombInScene(){
		// Counts bombs by tag. This replaces the running bombInSceneCount tally.
		bombInScene = GameObject.FindGameObjectsWithTag("bomb");
		bombInSceneCount = bombInScene.Length;
	}
	
	//not used either
	void OnGUI () {

	}//end ongui
	
	/// <summary>
	/// Watches the level for countdownAfterBoom seconds after a detonation. It checks once per
	/// frame and stops early once levelCleared is set.
	/// </summary>
	IEnumerator checkEnemyLife(){
		float _seconds = countdownAfterBoom;
		while(_seconds > 0 && !levelCleared){//start while
			_seconds -= Time.deltaTime;

			// With no bombs left to place or detonate, the result board is shown while the physics
			// settles.
			if(bombCount < 1 && bombInSceneCount<1){//if its the last bomb... explode and check the level progress
				checkerBoard.active = true;
				// If no bomb hit anything, the count equals the bombs the level started with, and
				// the player loses at once.
				if(bombScript.noHitCounter == thisLevelAvailableBombs){
					levelCleared = true;
					Debug.Log(bombScript.noHitCounter+" - "+thisLevelAvailableBombs+" - (fast lose) You ran out of bomb. GAME OVER...");
					checkerBoard.active = false;
					gameOver();
				}
			}

			if(levelEnemies.Length == destroyedEnemy){//badguys destroyed
				if(levelGoodGuys.Length>0){//check for goodguys
					checkerBoard.active = true;
					// Waits 3 seconds for goodguys to fall or die before the win is granted. A
					// later goodguy death is then handled in Update.
					yield return new WaitForSeconds(3);
					if(destroyedGoodguy == 0){
						Debug.Log("FastWin with Goodguy... Man you're luckyyyyy");			
						checkerBoard.active = false;
						levelCleared = true;
						levelFinishAct();
					}
				}else{
					Debug.Log("FastWin Normal... Man you're luckyyyyy");			
					checkerBoard.active = false;
					levelCleared = true;
					levelFinishAct();
				}//end if goodguys
			}

			yield return null;
		}//end while
		// Runs only when the countdown expired without a result.
		if(_seconds <= 0 && !levelCleared){//after explosion
			if(bombCount<1){		//if its the last bomb... second control
				tmpBadGuy = GameObject.FindGameObjectsWithTag("enemyTag");
				foreach (GameObject enemy in tmpBadGuy) {
					if(enemy)
					if(enemy.gameObject.rigidbody.velocity.magnitude > 0.25f){
						print("advance check.......");
						checkerBoard.active = true;
						yield return new WaitForSeconds(3);
						if(levelEnemies.Length == destroyedEnemy && !levelCleared){	//check level progress again
							Debug.Log("Man you're luckyyyyy");			
							checkerBoard.active = false;
							levelCleared = true;
							levelFinishAct();
						}
					}
				}//end foreach
			}//end if bomblastcheck
		
			// Lose only when nothing is left to place or detonate. Otherwise the player may place
			// and detonate again.
			if(bombCount < 1 && bombInSceneCount<1 && !levelCleared){//if its the last bomb... second control
				Debug.Log("You ran out of bomb. GAME OVER...");	
				levelCleared = true;
				checkerBoard.active = false;
				gameOver();
			}else{
				print(bombCount+" bomb left. Try AGAIN...");//print if bombs still left
				checkerBoard.active = false;
			}
		}//end if
	}//end checkEnemyLife Coroutine
	
	public void levelFinishAct(){
		// Disables the pause manager once the level is won.
		pauseManager.active = false;
		showGUI = false;		//hide the GUI
		checkMedalAndUnlockNextLevel();				//actions when level is complete
		winLevelPlane.canAnimateWinScreen = true;		//call the show win level animation
	}//end levelFinish
	
	public void gameOver(){
		// A loss starts the lose animation and then rolls for an ad with about a 40% chance.
		threeDtext.canAnimateLoseScreen = true;		//again the animation object
		showRandomAd(0.6f);
	}//end gameover
	
	public void checkMedalAndUnlockNextLevel(){
		// Bombs used is the starting count minus the remaining count. For example, with 3
		// available and 2 left, 1 is used, so a bombUseForMedal of 1 earns the medal.
		if(thisLevelAvailableBombs - bombCount <= bombUseForMedal){//if bomb count is correct
			print("medal Achieved!! ;)");			//print
			winLevelPlane.wonMedal = true;			//send to Gameplaneobject to gain a medal
			setMedal(Application.loadedLevelName,1);//set the current level medal to 1
			showRandomAd(0.5f);
		}else{//no medaaaal!!
			print("Sorry, no medal :("+" - PlayerLevel: "+
				PlayerPrefs.GetInt("playerLevel") +" - thisLevelID: "+
				convertToInt(Application.loadedLevelName));
			winLevelPlane.wonMedal = false;
			int integerLevelNumberFromString = convertToInt(Application.loadedLevelName);
			string outLevelIntegerString = null;
			// Pads the number to two digits so the key matches names such as "level_07_medal".
			if(integerLevelNumberFromString < 10)//first 10 level is letter (05-07)
				outLevelIntegerString = "0"+integerLevelNumberFromString;
			else outLevelIntegerString = integerLevelNumberFromString.ToString();
			
			print("outLevelIntegerString: "+outLevelIntegerString);
			//set medal only when player last level is lower than this scene
			if(PlayerPrefs.GetInt("playerLevel") < convertToInt(Application.loadedLevelName) || 
				!PlayerPrefs.HasKey ("level_"+outLevelIntegerString+"_medal"))
				setMedal(Application.loadedLevelName,0);
				
			showRandomAd(0.5f);
			//watch me steal more money!!
		}
	}//end checkMedal
	
	/// <summary>
	/// Stores the medal value for a known level name. playerLevel moves to the next level only if
	/// it is not already higher, so progress never goes back. Levels 15, 30 and 45 also raise the
	/// episode to 2, 3 and 4 in the same way. An unknown name writes nothing.
	/// </summary>
	public void setMedal(string _levelName, int _value){
		switch(_levelName){
		case "level_01":
			PlayerPrefs.SetInt("level_01_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 1)
				PlayerPrefs.SetInt("playerLevel",2);
			break;
		case "level_02":
			PlayerPrefs.SetInt("level_02_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 2)
				PlayerPrefs.SetInt("playerLevel",3);
			break;
		case "level_03":
			PlayerPrefs.SetInt("level_03_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 3)
				PlayerPrefs.SetInt("playerLevel",4);
			break;
		case "level_04":
			PlayerPrefs.SetInt("level_04_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 4)
				PlayerPrefs.SetInt("playerLevel",5);
			break;
		case "level_05":
			PlayerPrefs.SetInt("level_05_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 5)
				PlayerPrefs.SetInt("playerLevel",6);
			break;
		case "level_06":
			PlayerPrefs.SetInt("level_06_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 6)
				PlayerPrefs.SetInt("playerLevel",7);
			break;
		case "level_07":
			PlayerPrefs.SetInt("level_07_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 7)
				PlayerPrefs.SetInt("playerLevel",8);
			break;
		case "level_08":
			PlayerPrefs.SetInt("level_08_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 8)
				PlayerPrefs.SetInt("playerLevel",9);
			break;
		case "level_09":
			PlayerPrefs.SetInt("level_09_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 9)
				PlayerPrefs.SetInt("playerLevel",10);
			break;
		case "level_10":
			PlayerPrefs.SetInt("level_10_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 10)
				PlayerPrefs.SetInt("playerLevel",11);
			break;
		case "level_11":
			PlayerPrefs.SetInt("level_11_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 11)
				PlayerPrefs.SetInt("playerLevel",12);
			break;
		case "level_12":
			PlayerPrefs.SetInt("level_12_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 12)
				PlayerPrefs.SetInt("playerLevel",13);
			break;
		case "level_13":
			PlayerPrefs.SetInt("level_13_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 13)
				PlayerPrefs.SetInt("playerLevel",14);
			break;
		case "level_14":
			PlayerPrefs.SetInt("level_14_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 14)
				PlayerPrefs.SetInt("playerLevel",15);
			break;
		case "level_15":
			PlayerPrefs.SetInt("level_15_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 15){
				PlayerPrefs.SetInt("playerLevel",16);
				if(PlayerPrefs.GetInt("episode") <= 1)
					PlayerPrefs.SetInt("episode",2);
			}
			break;
		case "level_16":
			PlayerPrefs.SetInt("level_16_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 16)
				PlayerPrefs.SetInt("playerLevel",17);
			break;
		case "level_17":
			PlayerPrefs.SetInt("level_17_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 17)
				PlayerPrefs.SetInt("playerLevel",18);
			break;
		case "level_18":
			PlayerPrefs.SetInt("level_18_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 18)
				PlayerPrefs.SetInt("playerLevel",19);
			break;
		case "level_19":
			PlayerPrefs.SetInt("level_19_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 19)
				PlayerPrefs.SetInt("playerLevel",20);
			break;
		case "level_20":
			PlayerPrefs.SetInt("level_20_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 20)
				PlayerPrefs.SetInt("playerLevel",21);
			break;
		case "level_21":
			PlayerPrefs.SetInt("level_21_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 21)
				PlayerPrefs.SetInt("playerLevel",22);
			break;
		case "level_22":
			PlayerPrefs.SetInt("level_22_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 22)
				PlayerPrefs.SetInt("playerLevel",23);
			break;
		case "level_23":
			PlayerPrefs.SetInt("level_23_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 23)
				PlayerPrefs.SetInt("playerLevel",24);
			break;
		case "level_24":
			PlayerPrefs.SetInt("level_24_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 24)
				PlayerPrefs.SetInt("playerLevel",25);
			break;
		case "level_25":
			PlayerPrefs.SetInt("level_25_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 25)
				PlayerPrefs.SetInt("playerLevel",26);
			break;
		case "level_26":
			PlayerPrefs.SetInt("level_26_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 26)
				PlayerPrefs.SetInt("playerLevel",27);
			break;
		case "level_27":
			PlayerPrefs.SetInt("level_27_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 27)
				PlayerPrefs.SetInt("playerLevel",28);
			break;
		case "level_28":
			PlayerPrefs.SetInt("level_28_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 28)
				PlayerPrefs.SetInt("playerLevel",29);
			break;
		case "level_29":
			PlayerPrefs.SetInt("level_29_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 29)
				PlayerPrefs.SetInt("playerLevel",30);
			break;
		case "level_30":
			PlayerPrefs.SetInt("level_30_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 30){
				PlayerPrefs.SetInt("playerLevel",31);
				if(PlayerPrefs.GetInt("episode") <= 2)
					PlayerPrefs.SetInt("episode",3);
			}
			break;
		case "level_31":
			PlayerPrefs.SetInt("level_31_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 31)
				PlayerPrefs.SetInt("playerLevel",32);
			break;
		case "level_32":
			PlayerPrefs.SetInt("level_32_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 32)
				PlayerPrefs.SetInt("playerLevel",33);
			break;
		case "level_33":
			PlayerPrefs.SetInt("level_33_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 33)
				PlayerPrefs.SetInt("playerLevel",34);
			break;
		case "level_34":
			PlayerPrefs.SetInt("level_34_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 34)
				PlayerPrefs.SetInt("playerLevel",35);
			break;
		case "level_35":
			PlayerPrefs.SetInt("level_35_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 35)
				PlayerPrefs.SetInt("playerLevel",36);
			break;
		case "level_36":
			PlayerPrefs.SetInt("level_36_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 36)
				PlayerPrefs.SetInt("playerLevel",37);
			break;
		case "level_37":
			PlayerPrefs.SetInt("level_37_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 37)
				PlayerPrefs.SetInt("playerLevel",38);
			break;
		case "level_38":
			PlayerPrefs.SetInt("level_38_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 38)
				PlayerPrefs.SetInt("playerLevel",39);
			break;
		case "level_39":
			PlayerPrefs.SetInt("level_39_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 39)
				PlayerPrefs.SetInt("playerLevel",40);
			break;
		case "level_40":
			PlayerPrefs.SetInt("level_40_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 40)
				PlayerPrefs.SetInt("playerLevel",41);
			break;
		case "level_41":
			PlayerPrefs.SetInt("level_41_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 41)
				PlayerPrefs.SetInt("playerLevel",42);
			break;
		case "level_42":
			PlayerPrefs.SetInt("level_42_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 42)
				PlayerPrefs.SetInt("playerLevel",43);
			break;
		case "level_43":
			PlayerPrefs.SetInt("level_43_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 43)
				PlayerPrefs.SetInt("playerLevel",44);
			break;
		case "level_44":
			PlayerPrefs.SetInt("level_44_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 44)
				PlayerPrefs.SetInt("playerLevel",45);
			break;
		//episode
		case "level_45":
			PlayerPrefs.SetInt("level_45_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 45){
				PlayerPrefs.SetInt("playerLevel",46);
				if(PlayerPrefs.GetInt("episode") <= 3)
					PlayerPrefs.SetInt("episode",4);
			}
			break;
		case "level_46":
			PlayerPrefs.SetInt("level_46_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 46)
				PlayerPrefs.SetInt("playerLevel",47);
			break;
		case "level_47":
			PlayerPrefs.SetInt("level_47_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 47)
				PlayerPrefs.SetInt("playerLevel",48);
			break;
		case "level_48":
			PlayerPrefs.SetInt("level_48_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 48)
				PlayerPrefs.SetInt("playerLevel",49);
			break;
		case "level_49":
			PlayerPrefs.SetInt("level_49_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 49)
				PlayerPrefs.SetInt("playerLevel",50);
			break;
		case "level_50":
			PlayerPrefs.SetInt("level_50_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 50)
				PlayerPrefs.SetInt("playerLevel",51);
			break;
		case "level_51":
			PlayerPrefs.SetInt("level_51_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 51)
				PlayerPrefs.SetInt("playerLevel",52);
			break;
		case "level_52":
			PlayerPrefs.SetInt("level_52_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 52)
				PlayerPrefs.SetInt("playerLevel",53);
			break;
		case "level_53":
			PlayerPrefs.SetInt("level_53_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 53)
				PlayerPrefs.SetInt("playerLevel",54);
			break;
		case "level_54":
			PlayerPrefs.SetInt("level_54_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 54)
				PlayerPrefs.SetInt("playerLevel",55);
			break;
		case "level_55":
			PlayerPrefs.SetInt("level_55_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 55)
				PlayerPrefs.SetInt("playerLevel",56);
			break;
		case "level_56":
			PlayerPrefs.SetInt("level_56_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 56)
				PlayerPrefs.SetInt("playerLevel",57);
			break;
		case "level_57":
			PlayerPrefs.SetInt("level_57_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 57)
				PlayerPrefs.SetInt("playerLevel",58);
			break;
		case "level_58":
			PlayerPrefs.SetInt("level_58_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 58)
				PlayerPrefs.SetInt("playerLevel",59);
			break;
		case "level_59":
			PlayerPrefs.SetInt("level_59_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 59)
				PlayerPrefs.SetInt("playerLevel",60);
			break;
		case "level_60":
			// Last level, so playerLevel is not raised.
			PlayerPrefs.SetInt("level_60_medal",_value);
			if(PlayerPrefs.GetInt("playerLevel") <= 60){
			}
			break;
		}//end switch
	}//end set medal
	
	public int convertToInt(string stringContainingNumber)
	{
	    // Reads the number starting at the first digit of the name, so "level_07" gives 7. A name
	    // with no digit gives an index of -1, and Substring then throws. Any non-digit after the
	    // first digit makes ToInt32 throw.
	    return System.Convert.ToInt32(
	      stringContainingNumber.Substring(
	      	stringContainingNumber.ToList().FindIndex(c => char.IsDigit(c))
	    ));
	}
	
	public void showRandomAd(float _chance){
		// An ad appears only when the first roll beats _chance, so 0.95 gives about a 5% chance
		// and 0.6 about 40%. When it does, about 70% of the time it is a Chartboost ad and 30% of
		// the time the more-games page.
		if(Random.value > _chance)
		if(Random.value > 0.3f)
			StartCoroutine(AdManager.showChartboostAd(0));
		else
			StartCoroutine(AdManager.showChartboostMoreGames(0));
	}
}
