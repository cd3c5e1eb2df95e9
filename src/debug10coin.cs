/*
 * Toggles the coin count that ScoreManager requires between 10 and 60, and tints the button to
 * show which mode is active.
 */
using UnityEngine;

public class debug10coin : MonoBehaviour {
	public UIButton mybutton;
	public ScoreManager scoreManager;
	public bool tenCoinMode;

	// Use this for initialization
	public void  Start (){
		tenCoinMode=false;
		mybutton.defaultColor= new Color(0.56f,0.42f,0.12f,1f);
	}
	
	// Update is called once per frame
	public void  Update (){
	
	}
	public void  TenCoinDebug (){
		// Start clears tenCoinMode, so the first call sets 10 coins.
		if(tenCoinMode==false){
			scoreManager.enoughCoins=10;
			tenCoinMode=true;
			mybutton.defaultColor= new Color(0.86f,0.82f,0.22f,1f);
		}
		else{
			scoreManager.enoughCoins=60;
			mybutton.defaultColor= new Color(0.26f,0.22f,0.12f,1f);
			tenCoinMode=false;
		}
	}
}
