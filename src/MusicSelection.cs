using UnityEngine;

public class MusicSelection : MonoBehaviour {
	public GameObject musinOn;
	public GameObject musinOff;
	// Use this for initialization
	public virtual void Start () {
		// Defaults music to "On" the first time, so the toggle has a state to show.
		if (!PlayerPrefs.HasKey("Music")){
			PlayerPrefs.SetString("Music","On");
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		// Polled every frame, so changes saved elsewhere show on the next frame. Other values
		// leave both objects as they are.
		if(PlayerPrefs.GetString("Music") == "On"){
			musinOn.active = true;
			musinOff.active = false;
		}

		if(PlayerPrefs.GetString("Music") == "Off"){
			musinOn.active = false;
			musinOff.active = true;
		}
	}
}
