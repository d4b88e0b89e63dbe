using UnityEngine;

public class lvlSlctIndicator : MonoBehaviour {
	public Texture2D[] textures;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// currentPage is 1-based, so textures[0] is page 1. Page 0 or past the array end would
		// throw.
		renderer.material.mainTexture = textures[lvl_buttonManager.currentPage -1];
	}
}
