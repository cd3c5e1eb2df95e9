using UnityEngine;

public class rotate360 : MonoBehaviour {

	// Use this for initialization
	public void  Start (){

	}
	
	// Update is called once per frame
	public void  Update (){
		// 180 degrees per second, so one full turn takes two seconds regardless of frame rate.
		this.transform.Rotate(Vector3.up*Time.deltaTime*180);//Rotate the object about Y axis
	}
}
