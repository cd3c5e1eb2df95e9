/// <summary>
/// A component whose Start, Update and Main methods do nothing.
/// </summary>
[System.Serializable]
public class Namescript : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	public Namescript()
	{
	}
}
