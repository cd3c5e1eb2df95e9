/*
 * Plays the attached audio on impacts faster than 10 when the Sound preference is On.
 */
using UnityEngine;

public class triggersoundbarrel : MonoBehaviour {

	public void  OnCollisionEnter ( Collision  collision  ){
		if(collision.relativeVelocity.magnitude>10){
			if(PlayerPrefs.GetString("Sound") == "On") audio.Play();
		}
	}
}
