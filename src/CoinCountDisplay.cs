using UnityEngine;

public class CoinCountDisplay : MonoBehaviour {
	public UILabel coinCountDisplay;
	public WinLevel winLevel;
	
	// Use this for initialization
	public virtual void Start () {
		// Set once at start, so later coin changes here do not show. A stored 25 reads "25 Coins".
		// A missing key reads 0.
		coinCountDisplay.text = PlayerPrefs.GetInt("CoinCount")+" Coins";
	}
	
	// Update is called once per frame
	public virtual void Update () {
	  
	}
}
