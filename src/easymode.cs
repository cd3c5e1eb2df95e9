/*
 * A click stores "Easy" as DiffLevel and saves the preferences.
 */
using UnityEngine;

public class EasyMode : MonoBehaviour {

	public virtual void OnClick () {
	PlayerPrefs.SetString("DiffLevel","Easy");
	PlayerPrefs.Save();
	}
}
