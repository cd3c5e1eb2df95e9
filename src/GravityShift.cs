/*
 * Drives global scene gravity on a fixed timeline. Awake sets normal downward gravity, and the
 * Start coroutine flips gravity upward four times. During each flip the gShiftPlate texture is
 * drawn centred for the first second, and gravity turns back down after four seconds in total.
 * RunGravityShift does one such flip on demand when shiftON is set.
 */
using UnityEngine;
using System;
using System.Collections;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

[Serializable]
public class GravityShift : MonoBehaviour {
	public Texture gShiftPlate;
	
	public bool	gShiftState;
	
	public  bool shiftON;
	
	
	void Awake()
	{
		Physics.gravity = new Vector3(1.0f,-100.0f,0);	
	}
	// Use this for initialization
	IEnumerator Start () {

		
		shiftON = true;
		if(shiftON){
			gShiftState = false;
			// The first flip starts 20 seconds after Start, and each later one 20 seconds after
			// the last restore, so one full cycle lasts 24 seconds.
			yield return new WaitForSeconds(20f);
			gShiftState = true;			
			Physics.gravity = new Vector3(1, 50.00f, 0f);
			
			yield return new WaitForSeconds(1);
			gShiftState = false;
			yield return new WaitForSeconds(3);
			Physics.gravity = new Vector3(1, -100.00f, 0f);
			
			yield return new WaitForSeconds(20);
			gShiftState = true;	
			Physics.gravity = new Vector3(1, 50.00f, 0f);
			
			yield return new WaitForSeconds(1);
			gShiftState = false;
			yield return new WaitForSeconds(3);
			Physics.gravity = new Vector3(1, -100.00f, 0f);
			
			yield return new WaitForSeconds(20);
			gShiftState = true;	
			Physics.gravity = new Vector3(1, 50.00f, 0f);
			
			yield return new WaitForSeconds(1);
			gShiftState = false;
			yield return new WaitForSeconds(3);
			Physics.gravity = new Vector3(1, -100.00f, 0f);
			
			yield return new WaitForSeconds(20);
			gShiftState = true;	
			Physics.gravity = new Vector3(1, 50.00f, 0f);
			
			yield return new WaitForSeconds(1);
			gShiftState = false;
			yield return new WaitForSeconds(3);
			Physics.gravity = new Vector3(1, -100.00f, 0f);
			
			
		}
		if(shiftON == false){
			Physics.gravity = new Vector3(1, -100.00f, 0f);
		}
	}
	void OnGUI() {	
		if(gShiftState){
			// Centring takes half the texture size off the screen centre, e.g. a 200-wide plate on
			// an 800-wide screen starts at x = 300.
			GUI.Label(new Rect(Screen.width/2 - gShiftPlate.width/2,Screen.height/2 - gShiftPlate.height/2, gShiftPlate.width, gShiftPlate.height), gShiftPlate);	  
		}
	}	
	
	public IEnumerator RunGravityShift(){
		if(shiftON){
			print ("RunGravityShift met!");
			gShiftState = true;			
			//should be 50
			Physics.gravity = new Vector3(1, 50.00f, 0f);
			
			yield return new WaitForSeconds(1);
			gShiftState = false;
			yield return new WaitForSeconds(3);
			Physics.gravity = new Vector3(1, -100.00f, 0f);
		}		
	}
	
	
	void Update(){
	
		
	
	}
	
}
