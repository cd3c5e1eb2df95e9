using UnityEngine;
using System.Collections;
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

/// <summary>
/// Each press spends one gravity shift, or none when "Unlimited" is 1, then locks the button for 24
/// seconds.
/// </summary>
[Serializable]
public class GShiftButton : MonoBehaviour {
	
	public GravityShift2 gravityShift2;
	public WinLevel winLevel;
	public UIButton myGSbutton;
	
	public bool gsTimer;
	
	// Use this for initialization
	void Start () {
		gsTimer = false;
		myGSbutton.isEnabled = false;
		if (WinLevel.myGSCount >= 1)
			myGSbutton.isEnabled = true;
		if (PlayerPrefs.GetInt("Unlimited") == 1)
			myGSbutton.isEnabled = true;		
		
		
		
		gsTimer = true;
	}
	public void OnClick()
	{
		if (gsTimer) {

			if (PlayerPrefs.GetInt("Unlimited") == 0) {
				if (WinLevel.myGSCount >= 1){
					gravityShift2.GravityShift();
					WinLevel.myGSCount--;
					StartCoroutine(GSdelay());
				}
				if(WinLevel.myGSCount <= 0)
					myGSbutton.isEnabled = false;
			}
			if (PlayerPrefs.GetInt("Unlimited") == 1)
			{
				gravityShift2.GravityShift();
				// the following only is here to set a delay
				StartCoroutine(GSdelay());
				
			}
			
		}
	}
	/// <summary>
	/// Keeps the button disabled for 24 seconds after a shift, then enables it again while a shift is
	/// left or "Unlimited" is 1.
	/// </summary>
	public IEnumerator GSdelay()
	{
		myGSbutton.isEnabled = false;		
		yield return new WaitForSeconds(24);
		gsTimer = true;
		myGSbutton.isEnabled = WinLevel.myGSCount >= 1 || PlayerPrefs.GetInt("Unlimited") == 1;		
	}
}
