using UnityEngine;

public class functionfire : MonoBehaviour {
	public WinLevel winLevel;
	public HighScoreCongrats highScoreCongrats;
	

	// Use this for initialization
	public void  Start (){

	}
	
	// Update is called once per frame
	public void  Update (){

	}
	
	public void  OnClick (){
		// Loads by scene name, so the scene must be named exactly "HIGHScore" and included in the
		// build.
		Application.LoadLevel("HIGHScore");
	}
}
