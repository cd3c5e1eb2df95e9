/*
 * Holds only empty Start, Update and Main methods and does no work.
 */
using System;
using UnityEngine;

[Serializable]
public class LoginFBJS : MonoBehaviour
{
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  Main()
	{
	}
}
