using UnityEngine;

public class SoundSelection : MonoBehaviour {
	public GameObject soundOn;
	public GameObject soundOff;
	// Use this for initialization
	public virtual void Start () {
		// Defaults sound to "On" the first time, so the toggle has a state to show.
		if (!PlayerPrefs.HasKey("Sound")){
			PlayerPrefs.SetString("Sound","On");
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		// Polled every frame, so changes saved elsewhere show on the next frame. Other values
		// leave both objects as they are.
		if(PlayerPrefs.GetString("Sound") == "On"){
			soundOn.active = true;
			soundOff.active = false;
		}

		if(PlayerPrefs.GetString("Sound") == "Off"){
			soundOn.active = false;
			soundOff.active = true;
		}
	}
}
