/*
 * Copies the health value of the linked TriggerHitLevelOne into a UILabel as text on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class NGUIHealthDisplay : MonoBehaviour
{
	public UILabel displayHealthNgui;
	public TriggerHitLevelOne triggerHitLevelOne;
	public virtual void  Update()
	{
		displayHealthNgui.text = triggerHitLevelOne.health + string.Empty;
	}
	
	public virtual void  Main()
	{
	}
}
