/*
 * Clears saved progress when the attached control is pressed. OnPress deletes the twenty per-level
 * score keys plus difficulty, counts, stored names, the Unlimited flag and ad status, then saves.
 */
using System;
using UnityEngine;

[Serializable]
public class ResetPrefs : MonoBehaviour
{
	public UIButton resetPrefs;
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  OnPress()
	{
		// Keys outside this list survive, among them MusicStyle, Music, FBfirstname, FBlastname
		// and FBID. With FBName deleted, PostRoverUser skips its upload even though FBID remains.
		PlayerPrefs.DeleteKey("Level1Score");
		PlayerPrefs.DeleteKey("Level2Score");
		PlayerPrefs.DeleteKey("Level3Score");
		PlayerPrefs.DeleteKey("Level4Score");
		PlayerPrefs.DeleteKey("Level5Score");
		PlayerPrefs.DeleteKey("Level6Score");
		PlayerPrefs.DeleteKey("Level7Score");
		PlayerPrefs.DeleteKey("Level8Score");
		PlayerPrefs.DeleteKey("Level9Score");
		PlayerPrefs.DeleteKey("Level10Score");
		PlayerPrefs.DeleteKey("Level11Score");
		PlayerPrefs.DeleteKey("Level12Score");
		PlayerPrefs.DeleteKey("Level13Score");
		PlayerPrefs.DeleteKey("Level14Score");
		PlayerPrefs.DeleteKey("Level15Score");
		PlayerPrefs.DeleteKey("Level16Score");
		PlayerPrefs.DeleteKey("Level17Score");
		PlayerPrefs.DeleteKey("Level18Score");
		PlayerPrefs.DeleteKey("Level19Score");
		PlayerPrefs.DeleteKey("Level20Score");
		PlayerPrefs.DeleteKey("DiffLevel");
		PlayerPrefs.DeleteKey("GSCount");
		PlayerPrefs.DeleteKey("CoinCount");
		PlayerPrefs.DeleteKey("FBName");
		PlayerPrefs.DeleteKey("RBName");
		PlayerPrefs.DeleteKey("Unlimited");
		PlayerPrefs.DeleteKey("AdStatus");
		// Save writes the deletions to disk now rather than when the application quits.
		PlayerPrefs.Save();
	}
	
	public virtual void  Main()
	{
	}
}
