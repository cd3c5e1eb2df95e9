/*
 * A click stores "Normal" as DiffLevel and saves the preferences.
 */
using UnityEngine;

public class NormalMode : MonoBehaviour {
		public virtual void OnClick () {
		PlayerPrefs.SetString("DiffLevel","Normal");
		PlayerPrefs.Save();
	}
}
