/*
 * On start, hides ads if the saved AdStatus is "Off"; otherwise shows a top-centred banner and
 * refreshes it.
 */
using UnityEngine;

public class AdmobTop : MonoBehaviour {
	public WinLevel winLevel;
	// Use this for initialization
	public virtual void Start () {
		if(PlayerPrefs.GetString("AdStatus") == "Off"){
			AdMobUnityPlugin.HideAds();
		}else{
			AdMobUnityPlugin.ShowAds();
			AdMobUnityPlugin.SetPosition("middle","top");
			AdMobUnityPlugin.RefreshAd();
		}
	}
}
