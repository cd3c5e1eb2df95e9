/*
 * A click stores "Expert" as DiffLevel and saves the preferences.
 */
using UnityEngine;

public class ExpertMode : MonoBehaviour {
		public virtual void OnClick () {
		PlayerPrefs.SetString("DiffLevel","Expert");
		PlayerPrefs.Save();
	}
	
}
