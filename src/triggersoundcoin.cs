/*
 * Plays the attached audio on almost any impact, above 0.001, when Sound is On.
 */
using UnityEngine;

public class triggersoundcoin : MonoBehaviour {

	public void  OnCollisionEnter ( Collision  collision  ){
		if(collision.relativeVelocity.magnitude>0.001f){
			if(PlayerPrefs.GetString("Sound") == "On") audio.Play();
		}
	}
}
