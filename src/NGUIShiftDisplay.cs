/*
 * Each frame the label reads "Unlimited" when the Unlimited preference equals 1, and otherwise
 * shows the static WinLevel.myGSCount as text.
 */
using System;
using UnityEngine;

[Serializable]
public class NGUIShiftDisplay : MonoBehaviour
{
	public UILabel displayShifts;
	public WinLevel winLevel;
	public virtual void  Update()
	{
		if (PlayerPrefs.GetInt("Unlimited") == 1)
			displayShifts.text = "Unlimited";
		else
			displayShifts.text = WinLevel.myGSCount + string.Empty;
	}
	
	public virtual void  Main()
	{
	}
}
