/*
 * Shows how many coins are still needed, enoughCoins minus score, until the level is won, and then
 * shows "Exit". With enoughCoins 10 and score 7 the label reads "3".
 */
using System;
using UnityEngine;

[Serializable]
public class NGUITokenDisplay : MonoBehaviour
{
	public ScoreManager scoreManager;
	public UILabel displayTokenNgui;
	public virtual void  Update()
	{
		if (!scoreManager.levelWin)
			displayTokenNgui.text = (scoreManager.enoughCoins - scoreManager.score) + string.Empty;
		if (scoreManager.levelWin)
			displayTokenNgui.text = "Exit";
	}
	
	public virtual void  Main()
	{
	}
}
