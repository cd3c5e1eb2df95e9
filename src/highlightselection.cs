/*
 * Shows only the difficulty object that matches the saved DiffLevel: Start stores Expert when no
 * level exists yet, and Update checks every frame, so a change made by the mode buttons shows up
 * on the next frame.
 */
using UnityEngine;

public class HighlightSelection : MonoBehaviour {
	public GameObject easymode;
	public GameObject normalmode;
	public GameObject expertmode;
	// Use this for initialization
	public virtual void Start () {
		if (!PlayerPrefs.HasKey("DiffLevel")){
			PlayerPrefs.SetString("DiffLevel","Expert");
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		if(PlayerPrefs.GetString("DiffLevel") == "Easy"){
			easymode.active = true;
			normalmode.active = false;
			expertmode.active = false;
		}	
		
				if(PlayerPrefs.GetString("DiffLevel") == "Normal"){
			easymode.active = false;
			normalmode.active = true;
			expertmode.active = false;
		}
		
				// A value other than these three matches no branch and leaves the objects as they
				// were.
				if(PlayerPrefs.GetString("DiffLevel") == "Expert"){
			easymode.active = false;
			normalmode.active = false;
			expertmode.active = true;
		}
		
	}
}
