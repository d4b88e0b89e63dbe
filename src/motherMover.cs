/*
 * Turns one-finger horizontal swipes into sideways movement of this object and, once the finger
 * lifts, glides it onto a stop at a multiple of 9 between -54 and 0. Each frame Update moves the
 * object by the touch, then checks the stops, then clamps x into that range. A release between
 * stops makes slideManager pick an offset from the distance since previousX and start
 * slideToSafePos. That glide locks out touches until checkPlacement records the new stop. At an
 * exact stop the bulb and level title are set from that stop's index.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class motherMover : MonoBehaviour{
	
	/// <summary>
	/// Scales the touch delta per second of frame time, so larger values make the same swipe move
	/// farther.
	/// </summary>
	public float scrollSpeedModifier = 1.5f;
	private float touchDeltaPosition;
	/// <summary>
	/// False while a glide runs, so slideManager ignores touches until checkPlacement sets it true
	/// again.
	/// </summary>
	private bool canSlide;
	[System.NonSerialized]
	public static bool sliding;
	private float deltaSlide;
	/// <summary>
	/// The x of the last stop reached. slideManager measures swipe distance from it to choose
	/// jumpOffset and the glide direction.
	/// </summary>
	private float previousX;
	private int jumpOffset;
	/// <summary>
	/// Each frame t grows by deltaTime times this, so a glide lasts about a third of a second at
	/// 3.0.
	/// </summary>
	private float slideSpeed = 3.0f;
	public GameObject bulb;
	public GameObject levelTitle;
	/// <summary>
	/// updateBulbPosition indexes this from 0 to 6, so it needs at least seven entries, one per
	/// stop.
	/// </summary>
	public float[] bulbPositions;
	
	public virtual void  Awake (){
		//sets the mother to the zero position at the begining
		// Start reads this x into previousX, so the first swipe is measured from the first stop at
		// 0.
		Vector3 _startPos = transform.position;
		_startPos.x = 0;
		transform.position = _startPos;
		
		canSlide = true;
		sliding = false;
	}
	
	public virtual void  Start (){
		// Stops the device screen from dimming from here on.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		previousX = transform.position.x;
		jumpOffset = 2;
	}
	
	public virtual void  Update (){
		slideManager();
		updateBulbPosition();
		
		//LIMIT moving left
		if(transform.position.x > 0){
			Vector3 _limitPos = transform.position;
			_limitPos.x = 0;
			transform.position = _limitPos;
		}
		
		//LIMIT moving right
		if(transform.position.x < -54){
			Vector3 _limitPos2 = transform.position;
			_limitPos2.x = -54;
			transform.position = _limitPos2;
		}
	}
	
	private void setBulbX (float _x){
		Vector3 _pos = bulb.transform.position;
		_pos.x = _x;
		bulb.transform.position = _pos;
	}
	
	public virtual void  updateBulbPosition (){
		// Uses exact float equality, so the bulb and title change only when x sits exactly on a
		// stop. The clamps and the glide's final clamped SmoothStep value both produce such exact
		// values.
		var _myPos = transform.position.x;
		if(_myPos == 0){
			setBulbX(bulbPositions[0]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_01");
		}
		if(_myPos == - 9){
			setBulbX(bulbPositions[1]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_02");
		}
		if(_myPos == - 18){
			setBulbX(bulbPositions[2]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_03");
		}
		if(_myPos == - 27){
			setBulbX(bulbPositions[3]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_04");
		}
		if(_myPos == - 36){
			setBulbX(bulbPositions[4]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_05");
		}
		if(_myPos == - 45){
			setBulbX(bulbPositions[5]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_06");
		}
		if(_myPos == - 54){
			setBulbX(bulbPositions[6]);
			levelTitle.GetComponent<TextMesh>().text = LanguageManager.Translate("LANG_WORLD_LEVNAME_07");
		}
	}
	
	public virtual void  slideManager (){
		// Only the first touch is read, and canSlide keeps a running glide from being dragged.
		if(Input.touchCount > 0 && canSlide){
			// Deltas smaller than 0.5 in either direction are ignored, so a resting finger does
			// not drift the view.
			if(Input.GetTouch(0).deltaPosition.x >= 0.5f || Input.GetTouch(0).deltaPosition.x <= -0.5f){
				touchDeltaPosition = Input.GetTouch(0).deltaPosition.x;
				// For example, a delta of 20 with the 1.5 modifier and a deltaTime of 0.02 moves x
				// by 0.6.
				var myPos = transform.position.x + touchDeltaPosition * scrollSpeedModifier * Time.deltaTime;
				Vector3 _slidePos = transform.position;
				_slidePos.x = myPos;
				transform.position = _slidePos;
				if(touchDeltaPosition != 0){
					deltaSlide = touchDeltaPosition;
				}
			}
		}
		
		// A glide starts only once no finger is down and x is not a whole number. A release that
		// lands exactly on an integer leaves x where it is.
		if(transform.position.x != Mathf.Ceil(transform.position.x) && sliding == false && Input.touchCount == 0){
			canSlide = false;
			sliding = true;
			
			// Offset is 9 minus the distance moved from previousX rounded up, wrapping at 9, so
			// the glide ends on the next multiple of 9: moving 2.5 gives 6.
			if(Mathf.Abs(transform.position.x - previousX) > 0 && Mathf.Abs(transform.position.x - previousX) <= 1){
				jumpOffset = 8;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 1 && Mathf.Abs(transform.position.x - previousX) <= 2){
				jumpOffset = 7;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 2 && Mathf.Abs(transform.position.x - previousX) <= 3){
				jumpOffset = 6;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 3 && Mathf.Abs(transform.position.x - previousX) <= 4){
				jumpOffset = 5;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 4 && Mathf.Abs(transform.position.x - previousX) <= 5){
				jumpOffset = 4;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 5 && Mathf.Abs(transform.position.x - previousX) <= 6){
				jumpOffset = 3;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 6 && Mathf.Abs(transform.position.x - previousX) <= 7){
				jumpOffset = 2;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 7 && Mathf.Abs(transform.position.x - previousX) <= 8){
				jumpOffset = 1;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 8 && Mathf.Abs(transform.position.x - previousX) <= 9){
				jumpOffset = 0;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 9 && Mathf.Abs(transform.position.x - previousX) <= 10){
				jumpOffset = 8;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 10 && Mathf.Abs(transform.position.x - previousX) <= 11){
				jumpOffset = 7;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 11 && Mathf.Abs(transform.position.x - previousX) <= 12){
				jumpOffset = 6;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 12 && Mathf.Abs(transform.position.x - previousX) <= 13){
				jumpOffset = 5;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 13 && Mathf.Abs(transform.position.x - previousX) <= 14){
				jumpOffset = 4;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 14 && Mathf.Abs(transform.position.x - previousX) <= 15){
				jumpOffset = 3;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 15 && Mathf.Abs(transform.position.x - previousX) <= 16){
				jumpOffset = 2;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 16 && Mathf.Abs(transform.position.x - previousX) <= 17){
				jumpOffset = 1;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 17 && Mathf.Abs(transform.position.x - previousX) <= 18){
				jumpOffset = 0;
			}
			else if(Mathf.Abs(transform.position.x - previousX) > 18){
				// Past 18 the same rule is computed directly. A distance of 20.3 rounds up to 21,
				// and 21 % 9 = 3, so the offset is 6. The outer % 9 turns 9 into 0 on exact
				// multiples.
				jumpOffset = (9 - (int)Mathf.Ceil(Mathf.Abs(transform.position.x - previousX)) % 9) % 9;
			}
			// If x is at or above previousX (moved right), the glide goes up to Ceil(x + offset);
			// otherwise it goes down to Floor(x - offset). For example, from 0 a release at -2.5
			// gives an offset of 6 and a target of Floor(-8.5) = -9.
			if(transform.position.x >= previousX){
				StartCoroutine(slideToSafePos(transform.position.x, -1, jumpOffset));
			}
			else{
				StartCoroutine(slideToSafePos(transform.position.x, 1, jumpOffset));
			}
		}
	}
	
	public virtual IEnumerator slideToSafePos (float _myPos, int _dir, int _jumpOffset){
		var t = 0.0f;
		if(_dir == -1){
			// On the last pass t exceeds 1, and SmoothStep clamps t, so the position lands exactly
			// on the target.
			while (t <= 1.0f){
			    t += Time.deltaTime * slideSpeed;
				var r = Mathf.SmoothStep(_myPos, Mathf.Ceil(_myPos + _jumpOffset), t);
				
				Vector3 currentPos = transform.position;
				currentPos.x = r;
				
				transform.position = currentPos;
				print(t);
			    yield return null;
			}
			// This exact check relies on that final clamped step. Only then is previousX moved to
			// the new stop and the lock released through checkPlacement.
			if(transform.position.x == Mathf.Ceil(_myPos + _jumpOffset)){
				touchDeltaPosition = 0;
				previousX = transform.position.x;
				checkPlacement(transform.position.x);
			}
		}
		else{
			while (t <= 1.0f){
			    t += Time.deltaTime * slideSpeed;
				var p = Mathf.SmoothStep(_myPos,  Mathf.Floor(_myPos - _jumpOffset), t);
				
				Vector3 currentPos1 = transform.position;
				currentPos1.x = p;
				
				transform.position = currentPos1;
			    yield return null;
			}
			if(transform.position.x == Mathf.Floor(_myPos - _jumpOffset)){
				touchDeltaPosition = 0;
				previousX = transform.position.x;
				checkPlacement(transform.position.x);
			}
		}
	}
	
	public virtual void  checkPlacement (float _pos){
			// (x - 9) % 9 is zero exactly when x is a multiple of 9, since for example -18 % 9
			// gives -0, which equals 0.
			if((transform.position.x - 9) % 9 == 0){
				canSlide = true;
				sliding = false;
			}
			else{
				// Otherwise x is moved to sp, which stays 0 unless x + 1 is a multiple of 9.
				// previousX and the flags are then reset as for a stop.
				int sp = 0;
				if((transform.position.x + 1) % 9 == 0){
					sp = (int)(transform.position.x - 1);
				}
				else if(transform.position.x % 9 == 0){
					sp = (int)(transform.position.x + 1);
				}
				Vector3 _placePos = transform.position;
				_placePos.x = sp;
				transform.position = _placePos;
				previousX = transform.position.x;
				canSlide = true;
				sliding = false;
			}
	}
	
	public virtual void  Main (){}
}
