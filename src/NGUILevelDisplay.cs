/*
 * Shows the index of the loaded scene on a UILabel. The index is read once at Start and written to
 * the label every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class NGUILevelDisplay : MonoBehaviour
{
	public UILabel displayLevelNgui;
	public int currentLevel;
	public virtual void  Start()
	{
		currentLevel = Application.loadedLevel;
	}
	
	public virtual void  Update()
	{
		displayLevelNgui.text = currentLevel + string.Empty;
	}
	
	public virtual void  Main()
	{
	}
}
