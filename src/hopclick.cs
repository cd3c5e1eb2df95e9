/*
 * A click asks WinLevel to set the music style to "hop", then colours the hop widget green and the
 * other three grey.
 */
using UnityEngine;

public class hopclick : MonoBehaviour {
	public WinLevel winLevel;
	public UIWidget hop;
	public UIWidget rock;
	public UIWidget house;
	public UIWidget pop;
	public virtual void OnClick () {
	winLevel.SetMusicStyle("hop");
	hop.color = Color.green;
	pop.color = Color.grey;
	rock.color = Color.grey;
	house.color = Color.grey;
			if(PlayerPrefs.GetString("MusicStyle") == "hop"){
		hop.color = Color.green;
	pop.color = Color.grey;
	rock.color = Color.grey;
	house.color = Color.grey;
		}
	}
}
