/*
 * Runs the store screen: it turns coins into gravity shifts at 60 coins each, starts in-app
 * purchases through AndroidPurchases, and shows the ads-off and unlimited purchases in the UI and
 * saved ad status. Awake copies WinLevel.myGSCount into the "GSCount" preference, which Update
 * reads for its label. ExitStore copies that value back before it loads the next scene. Start
 * loads purchases before checking them, and OnDestroy stops billing.
 */
using UnityEngine;
using System;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json; 

[Serializable]
public class GS3dStore : MonoBehaviour{	
	public ScoreManager scoreManager;
	public WinLevel winLevel;
	public UILabel response; 
	public UILabel coinsLabel;
	public UILabel gSCountLable;
	public UILabel addMaxCountLable;
	public UIButton adsButton;
	public UILabel adsLabel;
	public UILabel adsLabelSub;
	static public int gSCount;
	static public int adsStatus;
	static public int unlimitedStatus;

	void Awake(){
		gSCount = WinLevel.myGSCount;
		PlayerPrefs.SetInt("GSCount", gSCount);
		PlayerPrefs.Save();
	}

private	UILabel debugger;
	 
	void Start () {
		// Purchases are loaded here, before the HasPurchased checks in Start and ExitStore.
		debugger = (UILabel)GameObject.Find("DEBUG").GetComponent(typeof(UILabel));
		// Load purchases 
        AndroidPurchases.Load();
debugger.text = "AndroidPurchases Load";
		
		coinsLabel.text = "You Have " + WinLevel.totalCoins + " Coins";
		gSCountLable.text = "You Have " + WinLevel.myGSCount + " Gravity Shifts";


									response.text = PlayerPrefs.GetString("AdStatus");
			

		//Check I8f rb_adsoff has been purchased 
		if (AndroidPurchases.HasPurchased("rb_adsoff")) {
			adsButton.enabled = false;
			adsButton.isEnabled = false;
			adsLabel.text = "[000000]Ads OFF";
			adsLabelSub.text = "[999999]Thank You";
			PlayerPrefs.SetString("AdStatus","Off");
			winLevel.adsStatus = "Off";
			PlayerPrefs.Save();
		}
		// Unlimited shifts also switch ads off. Without that purchase, the "Unlimited" preference
		// that GShiftButton reads is reset to 0.
		if (AndroidPurchases.HasPurchased("rb_unlimited_gs")) {
			PlayerPrefs.SetString("AdStatus","Off");
			winLevel.adsStatus = "Off";
			PlayerPrefs.Save();
		} else 
			PlayerPrefs.SetInt("Unlimited",0);
		

	}
	void OnDestroy ()
	{
		AndroidPurchases.StopInAppBilling();
	}

	void Update () {						
		coinsLabel.text = "You Have " + WinLevel.totalCoins + " Coins";			
		gSCountLable.text = "You Have " + PlayerPrefs.GetInt("GSCount") + " Gravity Shifts";
		// Integer division gives how many shifts the coins can buy, e.g. 130 coins show Add Max 2.
		addMaxCountLable.text = "Add Max " + (WinLevel.totalCoins/60);		
	}
	//Adding GS
	public void AddOneGS(){
		if (WinLevel.totalCoins >= 60){
			WinLevel.totalCoins -=60;
			WinLevel.myGSCount +=1;
			PlayerPrefs.SetInt ("CoinCount", WinLevel.totalCoins);
		PlayerPrefs.SetInt("GSCount",WinLevel.myGSCount);
			PlayerPrefs.Save();
		}
	}
	public void AddMaxGS(){
		if (WinLevel.totalCoins >= 60){
			// The count is added before coins are taken, so both lines see the same total: 130
			// coins give 2 shifts and leave 130 - 120 = 10.
			WinLevel.myGSCount += WinLevel.totalCoins/60;
			WinLevel.totalCoins -= WinLevel.totalCoins/60*60;
			//print clicked max GS
			print("clicked AddMaxGS");
			PlayerPrefs.SetInt ("CoinCount", WinLevel.totalCoins);
			PlayerPrefs.SetInt("GSCount",WinLevel.myGSCount);
			PlayerPrefs.Save();
		}
	}
	
	//Purchasing In-App
	public void BUYUnlimitedGS(){
		    AndroidPurchases.PurchaseItem("rb_unlimited_gs");
	}
	public void BUY200GS(){
		    AndroidPurchases.PurchaseItem("rb_200_gs");
	}
	public void BUYAdsOff(){
		AndroidPurchases.PurchaseItem("rb_adsoff");
	}

	/// <summary>
	/// The shift count is read back from preferences, which AddOneGS and AddMaxGS keep in step. A
	/// saved FBID key decides between Menu and Login.
	/// </summary>
	public void ExitStore(){
		WinLevel.myGSCount = PlayerPrefs.GetInt("GSCount");
		//If the player bought the AdsOff item it removes the button
		if (AndroidPurchases.HasPurchased("rb_adsoff")) {
			adsButton.enabled = false;
			adsButton.isEnabled = false;
			adsLabel.text = "[000000]Ads OFF";
			adsLabelSub.text = "[999999]Thank You";
			PlayerPrefs.SetString("AdStatus","Off");
			winLevel.adsStatus = "Off";
			PlayerPrefs.Save();
		}
		if (AndroidPurchases.HasPurchased("rb_unlimited_gs")) {
			response.text = "I should be bypassed";
			PlayerPrefs.SetString("AdStatus","Off");
			winLevel.adsStatus = "Off";
			PlayerPrefs.Save();
		}
		if (PlayerPrefs.HasKey("FBID"))
			Application.LoadLevel("Menu");
		else
			Application.LoadLevel("Login");
	}
}
