/*
 * Reads the saved Unlimited flag once at start; CheckforUNL then loads the Menu scene when it
 * equals 1, else Store.
 */
using UnityEngine;

public class BypassStore : MonoBehaviour {
		private int ulStatus;
	// Use this for initialization
	public virtual void Start () {
		ulStatus = PlayerPrefs.GetInt("Unlimited");
	}
	
	public virtual void CheckforUNL(){
		if(ulStatus == 1){
				Application.LoadLevel("Menu");
		}else{
			Application.LoadLevel("Store");
		}
	}
}
