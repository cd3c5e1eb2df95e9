/*
 * Collects the twenty level buttons of the current scene into static fields, so other scripts can
 * reach them through the class without holding a reference to this component. Start looks each
 * button up by its scene object name, LevelF1BTN through LevelF20BTN, and keeps its UIButton
 * component. The statics are shared by every instance, so whichever LevelLock runs Start last sets
 * all twenty. The values stay until another Start overwrites them.
 */
using UnityEngine;
using System;

[Serializable]
public class LevelLock : MonoBehaviour
{
	/// <summary>
	/// Static fields belong to the class rather than to one component. After the scene unloads they
	/// still point at the destroyed buttons until Start runs again.
	/// </summary>
	[System.NonSerialized]
	public static UIButton levelF1Btn;
	[System.NonSerialized]
	public static UIButton levelF2Btn;
	[System.NonSerialized]
	public static UIButton levelF3Btn;
	[System.NonSerialized]
	public static UIButton levelF4Btn;
	[System.NonSerialized]
	public static UIButton levelF5Btn;
	[System.NonSerialized]
	public static UIButton levelF6Btn;
	[System.NonSerialized]
	public static UIButton levelF7Btn;
	[System.NonSerialized]
	public static UIButton levelF8Btn;
	[System.NonSerialized]
	public static UIButton levelF9Btn;
	[System.NonSerialized]
	public static UIButton levelF10Btn;
	[System.NonSerialized]
	public static UIButton levelF11Btn;
	[System.NonSerialized]
	public static UIButton levelF12Btn;
	[System.NonSerialized]
	public static UIButton levelF13Btn;
	[System.NonSerialized]
	public static UIButton levelF14Btn;
	[System.NonSerialized]
	public static UIButton levelF15Btn;
	[System.NonSerialized]
	public static UIButton levelF16Btn;
	[System.NonSerialized]
	public static UIButton levelF17Btn;
	[System.NonSerialized]
	public static UIButton levelF18Btn;
	[System.NonSerialized]
	public static UIButton levelF19Btn;
	[System.NonSerialized]
	public static UIButton levelF20Btn;
	
	/// <summary>
	/// GameObject.Find sees only active objects and returns null when no name matches. In that case
	/// the GetComponent call on that line throws, and every button after it is left unset. An
	/// object that has no UIButton gives a null field instead.
	/// </summary>
	public virtual void  Start()
	{
		LevelLock.levelF1Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF1BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF2Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF2BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF3Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF3BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF4Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF4BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF5Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF5BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF6Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF6BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF7Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF7BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF8Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF8BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF9Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF9BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF10Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF10BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF11Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF11BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF12Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF12BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF13Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF13BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF14Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF14BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF15Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF15BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF16Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF16BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF17Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF17BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF18Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF18BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF19Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF19BTN").GetComponent(typeof(UIButton)));
		LevelLock.levelF20Btn = (UIButton) (UnityEngine.GameObject.Find("LevelF20BTN").GetComponent(typeof(UIButton)));
	}
	
	public virtual void  Main()
	{
	}
}
