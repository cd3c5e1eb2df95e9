using UnityEngine;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

[Serializable]
public class GotomenuButton : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Loads the "Menu" scene when the button is pressed.
	/// </summary>
	void OnPress(){
		Application.LoadLevel("Menu");
	}
}
