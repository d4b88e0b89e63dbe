/*
 * Turns taps on world-map buttons into scene loads. Start sets the resting scale and a 0.6 second
 * delay. After the delay, Update starts a touchManager coroutine each frame, which raycasts from
 * each ended touch. A recognised button is enlarged, plays a click, and then loads a scene, either
 * directly or through loadEpisode. loadEpisode stores visits in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class worldSelectionButtons : MonoBehaviour
{
	public int btnIndex;
	public AudioClip clickOpen;
	/// <summary>
	/// Stays false until activateTouch has waited firstTouchDelay seconds, so touches ending right
	/// after Start are ignored.
	/// </summary>
	private bool firstTouchDelayFlag;
	private float firstTouchDelay = 0.6f;

	public virtual void Start(){
		// Resting size; pressed buttons grow x and z by ten percent to 6.6, and the .01 y keeps
		// them flat.
		transform.localScale = new Vector3 (6f, .01f, 6f);
		firstTouchDelayFlag = false;
		StartCoroutine(activateTouch());
	}

	public virtual IEnumerator activateTouch(){
		yield return new WaitForSeconds(firstTouchDelay);
		firstTouchDelayFlag = true;
	}

	public virtual void Update(){
		if (firstTouchDelayFlag){
			// Once the flag is set, this starts a new touchManager on every frame, and each one
			// reads only that frame's touches.
			StartCoroutine(touchManager());
		}
	}
	public virtual IEnumerator touchManager(){
		Touch[] touches = Input.touches;
		for (int i =0; i<touches.Length; i++){
			if (touches[i].phase == TouchPhase.Ended){
		
				RaycastHit hitInfo = new RaycastHit();
				Ray ray = Camera.main.ScreenPointToRay (touches[i].position);
				// The name of the first collider hit decides the action; a miss does nothing.
				if (Physics.Raycast(ray, out hitInfo)){
					string objectHitName = hitInfo.transform.gameObject.name;
					yield return new WaitForSeconds(0.1f);
					// This is checked after the 0.1 s wait, so the tap is dropped if
					// motherMover.sliding is true at that moment.
					if (!motherMover.sliding){
						switch(objectHitName)
						{
						// Each episode case enlarges the button, plays clickOpen and waits 0.4 s
						// before passing its selection scene name to loadEpisode.
						case "ep_1_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep1");
							break;
						case "ep_2_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep2");
							break;
						case "ep_3_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep3");
							break;
						case "ep_4_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep4");
							break;
						case "ep_5_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep5");
							break;
						case "ep_6_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							loadEpisode("level_Selection_ep6");
							break;
						case "ep_7_button":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(6.6f,.01f,6.6f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							break;	
						// This case uses a smaller pressed scale and loads introVid_ep0 directly,
						// with no PlayerPrefs check.
						case "startingVideo":
							hitInfo.transform.gameObject.transform.localScale = new Vector3(1.8f,.01f,1.8f);
							playSfx (clickOpen);
							yield return new WaitForSeconds(0.4f);
							Application.LoadLevel("introVid_ep0");
							break;	
						}
					}
				}
			}
			
		}
	}

	/// <summary>
	/// Names other than the six listed load nothing. Example: the first tap on episode 2 finds no
	/// level_2_intro_has_played key, stores 1 and loads introVid_ep2; later taps find the key and
	/// load level_Selection_ep2.
	/// </summary>
	public virtual void loadEpisode(string _sceneToLoad){
		switch(_sceneToLoad)
		{
		case "level_Selection_ep1":
			if (PlayerPrefs.HasKey("level_1_intro_has_played")){
				print ("has keyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyyy");
				Application.LoadLevel("level_Selection_ep1");
			}else{
				// The key is written before the intro loads, so the next visit goes to selection
				// whether or not the intro finishes.
				PlayerPrefs.SetInt("level_1_intro_has_played", 1);
				Application.LoadLevel("introVid_ep1");				
			}
			break;
		case "level_Selection_ep2":
			if (PlayerPrefs.HasKey("level_2_intro_has_played")){
				Application.LoadLevel("level_Selection_ep2");
			}else{
				PlayerPrefs.SetInt("level_2_intro_has_played", 1);
				Application.LoadLevel("introVid_ep2");				
			}
			break;
		case "level_Selection_ep3":
			if (PlayerPrefs.HasKey("level_3_intro_has_played")){
				Application.LoadLevel("level_Selection_ep3");
			}else{
				PlayerPrefs.SetInt("level_3_intro_has_played", 1);
				Application.LoadLevel("introVid_ep3");				
			}
			break;
		case "level_Selection_ep4":
			if (PlayerPrefs.HasKey("level_4_intro_has_played")){
				Application.LoadLevel("level_Selection_ep4");
			}else{
				PlayerPrefs.SetInt("level_4_intro_has_played", 1);
				Application.LoadLevel("introVid_ep4");				
			}
			break;
		case "level_Selection_ep5":
			if (PlayerPrefs.HasKey("level_5_intro_has_played")){
				Application.LoadLevel("level_Selection_ep5");
			}else{
				PlayerPrefs.SetInt("level_5_intro_has_played", 1);
				Application.LoadLevel("introVid_ep5");				
			}
			break;
		case "level_Selection_ep6":
			if (PlayerPrefs.HasKey("level_6_intro_has_played")){
				Application.LoadLevel("level_Selection_ep6");
			}else{
				PlayerPrefs.SetInt("level_6_intro_has_played", 1);
				Application.LoadLevel("introVid_ep6");				
			}
			break;
		}
	}

	/// <summary>
	/// The clip is always replaced, but playback starts only if the source is not already playing.
	/// </summary>
	public virtual void playSfx(AudioClip _sfx){
		audio.clip = _sfx;
		if (!audio.isPlaying){
			audio.Play ();
		}
		
	}
}
