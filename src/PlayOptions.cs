/*
 * A click sets difflevel to 1 and logs "Clicked". The three button fields are not read here.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayOptions : MonoBehaviour
{
	public GameObject easyButton;
	public GameObject normalButton;
	public GameObject expertButton;
	public int difflevel;
	public virtual void  OnClick()
	{
		difflevel = 1;
		print("Clicked");
	}
	
	public virtual void  Main()
	{
	}
}
