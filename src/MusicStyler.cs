/*
 * Switches the background music between four styles and remembers the choice. SetMusicStyle writes
 * the chosen name onto the shared WinLevel, saves it under the MusicStyle preference and swaps the
 * clip on WinLevel's music object.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicStyler : MonoBehaviour
{
	public WinLevel winLevel;
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	/// <summary>
	/// Names are matched exactly and case-sensitively against rock, pop, house and hop. Any other
	/// name is still stored on winLevel, but nothing is saved and the track is unchanged. Playback
	/// restarts only when the Music preference is not "Off", so a muted player stays silent while
	/// the style is still recorded.
	/// </summary>
	public virtual void  SetMusicStyle(string styleName)
	{
		winLevel.musicStyleChoice = styleName;
		print("Called " + winLevel.musicStyleChoice);
		if (winLevel.musicStyleChoice == "rock")
		{
			PlayerPrefs.SetString("MusicStyle", "rock");
			winLevel.musicObject.audio.Stop();
			winLevel.musicObject.audio.clip = winLevel.rockClip;
			if (PlayerPrefs.GetString("Music") != "Off") winLevel.musicObject.audio.Play();
		}
		if (winLevel.musicStyleChoice == "pop")
		{
			PlayerPrefs.SetString("MusicStyle", "pop");
			winLevel.musicObject.audio.Stop();
			winLevel.musicObject.audio.clip = winLevel.popClip;
			if (PlayerPrefs.GetString("Music") != "Off") winLevel.musicObject.audio.Play();
		}
		if (winLevel.musicStyleChoice == "house")
		{
			PlayerPrefs.SetString("MusicStyle", "house");
			winLevel.musicObject.audio.Stop();
			winLevel.musicObject.audio.clip = winLevel.houseClip;
			if (PlayerPrefs.GetString("Music") != "Off") winLevel.musicObject.audio.Play();
		}
		if (winLevel.musicStyleChoice == "hop")
		{
			PlayerPrefs.SetString("MusicStyle", "hop");
			winLevel.musicObject.audio.Stop();
			winLevel.musicObject.audio.clip = winLevel.hopClip;
			if (PlayerPrefs.GetString("Music") != "Off") winLevel.musicObject.audio.Play();
		}
	}
	
	public virtual void  Main()
	{
	}
}
