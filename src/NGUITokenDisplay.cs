using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NGUITokenDisplay : MonoBehaviour
{
	public ScoreManager scoreManager;
	public UILabel displayTokenNgui;
	public virtual void  Update()
	{
		if (!scoreManager.levelWin)
			displayTokenNgui.text = RuntimeServices.op_Addition((scoreManager.enoughCoins - scoreManager.score), string.Empty);
		if (scoreManager.levelWin)
			displayTokenNgui.text = "Exit";
	}
	
	public virtual void  Main()
	{
	}
}
