/*
 * Shows the time since this component woke as minutes, seconds and hundredths on a UILabel, and
 * also exposes that string as textTime.
 */
using System;
using UnityEngine;

[Serializable]
public class NGUITimeDisplay : MonoBehaviour
{
	public WinLevel winLevel;
	public UILabel displayTimeNgui;
	private float startTime;
	public string textTime;
	public virtual void  Awake()
	{
		startTime = Time.time;
	}
	
	public virtual void  Start()
	{
	}
	
	/// <summary>
	/// For t = 75.25 the values are minutes 1, seconds 15 and fraction 25, which gives "01:15:025".
	/// Time.time is scaled time, so the clock stands still while timeScale is 0.
	/// </summary>
	public virtual void  Update()
	{
		var t = Time.time - startTime;
		int minutes = (int) (t / 60);
		int seconds = (int) (t % 60);
		int fraction = (int) (t * 100 % 100);
		textTime = string.Format("{0:00}:{1:00}:{2:000}", minutes, seconds, fraction);
		displayTimeNgui.text = textTime;
	}
	
	public virtual void  Main()
	{
	}
}
