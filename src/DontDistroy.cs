using UnityEngine;

public class DontDistroy : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Awake () {
	// Runs in Awake so the object survives scene loads. Each load of a scene holding it adds
	// another copy.
	DontDestroyOnLoad(transform.gameObject);
	}
}
