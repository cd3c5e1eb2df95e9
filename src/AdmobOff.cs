/*
 * Hides ads on start, whatever the saved AdStatus preference holds.
 */
using UnityEngine;

public class AdmobOff : MonoBehaviour {
	public WinLevel winLevel;
	public virtual void Start () {
		  AdMobUnityPlugin.HideAds();
	}
}
