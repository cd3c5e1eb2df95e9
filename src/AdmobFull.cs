/*
 * On start, hides ads if the saved AdStatus is "Off"; otherwise chooses a smart banner, shows it
 * bottom-centred and refreshes it.
 */
using UnityEngine;

public class AdmobFull : MonoBehaviour {
	public WinLevel winLevel;
	// Use this for initialization
	public virtual void Start () {
		if(PlayerPrefs.GetString("AdStatus") == "Off"){
			AdMobUnityPlugin.HideAds();
		}else{
			AdMobUnityPlugin.SetBanner("SMART_BANNER");
			AdMobUnityPlugin.ShowAds();
			AdMobUnityPlugin.SetPosition("middle","bottom");
			AdMobUnityPlugin.RefreshAd();
		}
	}
}
