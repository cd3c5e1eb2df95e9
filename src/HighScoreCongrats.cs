/*
 * Plays the HighScoreSlideIn animation once at start when the WinLevel reference reports a high
 * score.
 */
using UnityEngine;
using System;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json; 

[Serializable]
public class HighScoreCongrats : MonoBehaviour {
	
	public WinLevel winLevel;
	
	// Use this for initialization
	void Start () {
		if(winLevel.highScore)
			DisplayHS();
		
	}
	public void DisplayHS(){
		animation.Play("HighScoreSlideIn");
	}
}
