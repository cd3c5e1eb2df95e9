using UnityEngine;
using System.Collections;
using System;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json; 

/// <summary>
/// Shows the health bonus for the finished level. Only level 1 counts it up step by step.
/// </summary>
[Serializable]
public class HealthBonusDisplay : MonoBehaviour {
	public UILabel displayHealthBonus;
	public WinLevel winLevel;
	// Use this for initialization
	void Start () {		
				
		// Token and time counts are marked done, so only the health count is left pending.
		winLevel.tokenCountDone = true;
		winLevel.timeCountDone = true;
		winLevel.healthCountDone = false;
		
		if(winLevel.scoreLevel == 1)
			StartCoroutine(CountOffHealth(winLevel.scoreLevel));
		if (winLevel.scoreLevel == 2)
			displayHealthBonus.text = winLevel.roomOSI02MobHealth + "";	
		if (winLevel.scoreLevel == 3)
			displayHealthBonus.text = winLevel.roomOSI03MobHealth + "";	
		if (winLevel.scoreLevel == 4)
			displayHealthBonus.text = winLevel.roomOSI04MobHealth + "";	
		if (winLevel.scoreLevel == 5)
			displayHealthBonus.text = winLevel.roomOSI05MobHealth + "";	
		if (winLevel.scoreLevel == 6)
			displayHealthBonus.text = winLevel.roomOSI06MobHealth + "";	
		if (winLevel.scoreLevel == 7)
			displayHealthBonus.text = winLevel.roomOSI07MobHealth + "";	
		if (winLevel.scoreLevel == 8)
			displayHealthBonus.text = winLevel.roomOSI08MobHealth + "";	
		if (winLevel.scoreLevel == 9)
			displayHealthBonus.text = winLevel.roomOSI09MobHealth + "";	
		if (winLevel.scoreLevel == 10)
			displayHealthBonus.text = winLevel.roomOSI010MobHealth + "";	
		
	}
	public IEnumerator CountOffHealth (int level){
		
		// Counts from 0 up to the level-one health, then shows the exact bonus. A 0.001 second wait
		// still lasts at least a frame, so the count advances about one step per frame.
		for (int n = 0; n < (winLevel.roomOSI01MobHealth); n++) {
			yield return new WaitForSeconds(.001f);
			displayHealthBonus.text = n + "";	
		}
		displayHealthBonus.text = winLevel.roomOSI01MobHealth + "";
		winLevel.healthCountDone = true;
	}
}
