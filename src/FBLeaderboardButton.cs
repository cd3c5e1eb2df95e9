/// <summary>
/// A MonoBehaviour whose Start, Update and Main bodies are empty.
/// </summary>
[System.Serializable]
public class FBLeaderboardButton : UnityEngine.MonoBehaviour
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

	public FBLeaderboardButton()
	{
	}
}
