/// <summary>
/// Holds a WinLevel link and two integer fields, and its Start, Update and Main methods do nothing.
/// </summary>
[System.Serializable]
public class Splashscreen : UnityEngine.MonoBehaviour
{
    public WinLevel winLevel;

    public int screencenter;

    public int screencenterV;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
