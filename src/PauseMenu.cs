/*
 * Toggles a pause overlay with the Escape key, freezing game time and the music through WinLevel.
 * Pausing shows the overlay, pauses the music and sets timeScale to 0, and resuming reverses each
 * step.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	public bool paused = false;
	public GameObject resumeBase;
	public GameObject resumeBtn;
	public GameObject goToMenuBtn;
	public WinLevel winLevel;
	
	public virtual void  Start()
	{
		paused = false;
		resumeBase.active = false;
		resumeBtn.SetActiveRecursively(false);
		goToMenuBtn.SetActiveRecursively(false);
	}
	
	public virtual void  Update()
	{
		// Update still runs while timeScale is 0, so Escape also unpauses.
		if (Input.GetKeyDown(KeyCode.Escape))
			ThePauseMenu();
	}
	
	public virtual void  ThePauseQuit()
	{
		resumeBase.active = false;
		resumeBtn.SetActiveRecursively(false);
		goToMenuBtn.SetActiveRecursively(false);
		// timeScale is global and survives scene loads, so it is set back to 1 before Menu loads.
		Time.timeScale = 1.0f;
		paused = false;
		winLevel.MusicResume();
		Application.LoadLevel("Menu");
	}
	
	public virtual void  ThePauseMenu()
	{
		if (!paused)
		{
			resumeBase.active = true;
			resumeBtn.SetActiveRecursively(true);
			goToMenuBtn.SetActiveRecursively(true);
			winLevel.MusicPause();
			Time.timeScale = 0.0f;
			paused = true;
		}
		else
		{
			resumeBase.active = false;
			resumeBtn.SetActiveRecursively(false);
			goToMenuBtn.SetActiveRecursively(false);
			Time.timeScale = 1.0f;
			paused = false;
			winLevel.MusicResume();
		}
	}
	
	/// <summary>
	/// Always enters the paused state, whatever paused held before, and leaves resuming to the
	/// player.
	/// </summary>
	public virtual void  OnApplicationPause()
	{
		resumeBase.active = true;
		resumeBtn.SetActiveRecursively(true);
		goToMenuBtn.SetActiveRecursively(true);
		winLevel.MusicPause();
		Time.timeScale = 0.0f;
		paused = true;
	}
	
	public virtual void  Main()
	{
	}
}
