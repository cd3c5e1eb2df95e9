/*
 * Holds only an empty Main method and does no work.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveAnchor : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
