/*
 * Scales a UISlider's foreground each frame to match TriggerHitLevelOne.health as a share of 100.
 */
using UnityEngine;
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

[Serializable]
public class HealthSlider : MonoBehaviour {
	public string str;
	public int currentValue;
	public int maxValue;
	public TriggerHitLevelOne triggerHitLevelOne;
	public float maxWidth;

	public UISlider healthSlider;


	public void Awake () {
		// The width read once here is the full-health width.
		maxWidth = healthSlider.foreground.localScale.x;
	}
	public void Update () {
		UpdateHealth(triggerHitLevelOne.health);		
	}
	public void UpdateHealth (float x){		
		// Health is clamped to 0–100, so 40 gives 40% of maxWidth and 150 gives the full width.
		if ( x < 0) x = 0; else if ( x > 100 ) x = 100;
		healthSlider.foreground.localScale = new Vector3(maxWidth*x/100, healthSlider.foreground.localScale.y, healthSlider.foreground.localScale.z); 
	}
	
}
