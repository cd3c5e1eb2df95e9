/*
 * Shows the chosen music style: Update recolours the four style widgets every frame from the saved
 * MusicStyle, green for the chosen one and grey for the rest, and a click on this object asks
 * WinLevel to select "pop" and colours pop green at once.
 */
using UnityEngine;

public class popclick : MonoBehaviour {
	public WinLevel winLevel;
	public UIWidget hop;
	public UIWidget rock;
	public UIWidget house;
	public UIWidget pop;
	
	// Update is called once per frame
	public virtual void Update () {
		
				// A style that matches none of the four checks leaves the colours as they were.
				if(PlayerPrefs.GetString("MusicStyle") == "pop"){
			hop.color = Color.grey;
			pop.color = Color.green;
			rock.color = Color.grey;
			house.color = Color.grey;
		}
		
				if(PlayerPrefs.GetString("MusicStyle") == "rock"){
			hop.color = Color.grey;
			pop.color = Color.grey;
			rock.color = Color.green;
			house.color = Color.grey;
		}
		
				if(PlayerPrefs.GetString("MusicStyle") == "hop"){
			hop.color = Color.green;
			pop.color = Color.grey;
			rock.color = Color.grey;
			house.color = Color.grey;
		}
		
				if(PlayerPrefs.GetString("MusicStyle") == "house"){
			hop.color = Color.grey;
			pop.color = Color.grey;
			rock.color = Color.grey;
			house.color = Color.green;
		}
		
	}
	
	public virtual void OnClick () {
	winLevel.SetMusicStyle("pop");
	hop.color = Color.grey;
	pop.color = Color.green;
	rock.color = Color.grey;
	house.color = Color.grey;
		if(PlayerPrefs.GetString("MusicStyle") == "pop"){
		hop.color = Color.grey;
	pop.color = Color.green;
	rock.color = Color.grey;
	house.color = Color.grey;
		}
	}
}
