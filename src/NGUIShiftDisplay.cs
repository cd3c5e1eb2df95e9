using System;
using Boo.Lang.Runtime;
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
			displayShifts.text = RuntimeServices.op_Addition(WinLevel.myGSCount, string.Empty);
	}
	
	public virtual void  Main()
	{
	}
}
