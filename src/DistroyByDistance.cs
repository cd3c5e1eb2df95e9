using UnityEngine;

public class DistroyByDistance : MonoBehaviour {
	public GameObject distanceTarget;
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
	// Checked every frame. The object is destroyed only beyond 5000 units, so exactly 5000 stays.
	if(Vector3.Distance(this.transform.position,distanceTarget.transform.position)> 5000)
		{
	Destroy(this.gameObject);
		}
	
	}
}
