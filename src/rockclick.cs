/*
 * A click asks WinLevel to set the music style to "rock", then colours the rock widget green and
 * the other three grey.
 */
using UnityEngine;

public class rockclick : MonoBehaviour {
	public WinLevel winLevel;
	public UIWidget hop;
	public UIWidget rock;
	public UIWidget house;
	public UIWidget pop;
	public virtual void OnClick () {
	winLevel.SetMusicStyle("rock");
	hop.color = Color.grey;
	pop.color = Color.grey;
	rock.color = Color.green;
	house.color = Color.grey;
		if(PlayerPrefs.GetString("MusicStyle") == "rock"){
		hop.color = Color.grey;
	pop.color = Color.grey;
	rock.color = Color.green;
	house.color = Color.grey;
		}
	}
}
