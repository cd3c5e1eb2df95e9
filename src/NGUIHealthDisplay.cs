using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NGUIHealthDisplay : MonoBehaviour
{
	public UILabel displayHealthNgui;
	public TriggerHitLevelOne triggerHitLevelOne;
	public virtual void  Update()
	{
		displayHealthNgui.text = RuntimeServices.op_Addition(triggerHitLevelOne.health, string.Empty);
	}
	
	public virtual void  Main()
	{
	}
}
