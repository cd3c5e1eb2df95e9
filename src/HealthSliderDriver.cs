using UnityEngine;
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Holds a HealthSlider reference and values. It has no behaviour of its own.
/// </summary>
[Serializable]
public class HealthSliderDriver : MonoBehaviour {
	public HealthSlider healthSlider;
	public string str;
	public int currentValue;
	public int maxValue;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
