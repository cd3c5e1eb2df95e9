/*
 * Lets one rigidbody float upward on request. GravityShift sets the shared static gSstate, Update
 * then turns off the body's gravity, and FixedUpdate pushes it up with force 200 until GScounter
 * clears both flags 12 seconds later.
 */
using UnityEngine;
using System;
using System.Collections;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

[Serializable]
public class GravityShift2 : MonoBehaviour
{
	static public bool gSstate;
	private bool gravityReversed;
	
	// Use this for initialization
	void Start () {
		gSstate = false;
		gravityReversed = false;		
	}


	public void  GravityShift (){
		gSstate = true;
	}
	
	// Update is called once per frame
	void Update () {		
		if(gSstate == true) {
			rigidbody.useGravity = false;
			gravityReversed = true;
		}
	}
	void FixedUpdate(){
		if(gravityReversed){
			rigidbody.AddForce(Vector3.up*200);
			StartCoroutine( GScounter(12.0f) );
		}else{
			rigidbody.useGravity = true;	
		}
	}
	
	public IEnumerator GScounter ( float waitTime ) { 
		yield return new WaitForSeconds ( waitTime );
		gravityReversed = false;
		gSstate = false;
	}
}
