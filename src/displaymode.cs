/*
 * On start, writes "Mode" and the saved DiffLevel to the label, with an NGUI colour tag before the
 * level.
 */
using UnityEngine;

public class DisplayMode : MonoBehaviour {
	public UILabel playModetext;
	// Use this for initialization
	public virtual void Start () {
		playModetext.text ="Mode\n"+ "[8e0202]"+PlayerPrefs.GetString("DiffLevel");
	}
}
