/*
 * Seeds the saved "levelState" preference on first run, when it is missing or empty, pairing every
 * level's name with the value 1.
 */
using UnityEngine;

[System.Serializable]
public class stateManager : MonoBehaviour{
	
	public GameObject[] __levels;
	
	public virtual void  Awake (){
		if(string.IsNullOrEmpty(PlayerPrefs.GetString("levelState"))){setupLevels();}
	}
	
	public virtual void  setupLevels (){
		string _LevelString = null;
		var _LevelStarted = 1;
		
		for (var __levelIndex= 0; __levelIndex < __levels.Length; __levelIndex++){
			// Levels named A and B give A%1%B%1%.
			_LevelString = _LevelString + __levels[__levelIndex].name + "%" + _LevelStarted + "%";
		}
		
		PlayerPrefs.SetString("levelState", _LevelString);
	}
	
	public virtual void  Main (){}
	public stateManager () {}
}
