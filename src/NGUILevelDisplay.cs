using System;
using Boo.Lang.Runtime;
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
		displayLevelNgui.text = RuntimeServices.op_Addition(currentLevel, string.Empty);
	}
	
	public virtual void  Main()
	{
	}
}
