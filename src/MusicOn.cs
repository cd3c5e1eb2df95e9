/*
 * A click on this object calls MusicOn on the assigned WinLevel.
 */
using UnityEngine;

public class MusicOn : MonoBehaviour {
	public WinLevel winLevel;
	public virtual void OnClick () {
	winLevel.MusicOn();
	}
}
