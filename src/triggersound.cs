/*
 * Plays the attached audio on impacts faster than 80 when the Sound preference is On.
 */
using UnityEngine;

public class triggersound : MonoBehaviour {

	public void  OnCollisionEnter ( Collision  collision  ){
		if(collision.relativeVelocity.magnitude>80){
			if(PlayerPrefs.GetString("Sound") == "On") audio.Play();
		}
	}
}
