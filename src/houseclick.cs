/*
 * A click asks WinLevel to set the music style to "house", then colours the house widget green and
 * the other three grey.
 */
using UnityEngine;

public class houseclick : MonoBehaviour {
	public WinLevel winLevel;
	public UIWidget hop;
	public UIWidget rock;
	public UIWidget house;
	public UIWidget pop;
	public virtual void OnClick () {
	winLevel.SetMusicStyle("house");
	hop.color = Color.grey;
	pop.color = Color.grey;
	rock.color = Color.grey;
	house.color = Color.green;
			if(PlayerPrefs.GetString("MusicStyle") == "house"){
		hop.color = Color.grey;
	pop.color = Color.grey;
	rock.color = Color.grey;
	house.color = Color.green;
		}
	}
}
