/*
 * When started, fills the label on the scene object named DEBUG with a diagnostic line: a fixed
 * version tag, the saved AdStatus, Unlimited and GSCount preferences, and whether each of three
 * Android in-app products has been purchased.
 */
using UnityEngine;

public class DEBUGER : MonoBehaviour {
	private UILabel debugger;
	public UnityGameObjectReceiverIAB unityGameObjectReceiverIAB;
	// Use this for initialization
	public virtual void Start () {
		debugger = (UILabel)GameObject.Find("DEBUG").GetComponent(typeof(UILabel));
		debugger.text =
			"Ver 2.1 Bundle-11_ "
			+"AdStatus = "+PlayerPrefs.GetString("AdStatus")+" ||| "
			+"Unlimited = "+PlayerPrefs.GetInt("Unlimited")
			+"GravityShifts = "+PlayerPrefs.GetInt("GSCount")+" "
			+"||||"+"AndroidPurchases Ads Off  = "+AndroidPurchases.HasPurchased( "rb_adsoff" )+" |||| "
			+"AndroidPurchases Unlim Purchased  = "+AndroidPurchases.HasPurchased( "rb_unlimited_gs" )+" ||||| "
			+"AndroidPurchases 200GS Purchased  = "+AndroidPurchases.HasPurchased( "rb_200_gs" );
	}
}
