/// <summary>
/// Sets a UI label's text once, at Start, from the linked WinLevel's scoreLevel.
/// </summary>
[System.Serializable]
public class ScoreLevelDisplay : UnityEngine.MonoBehaviour
{
    public UILabel scoreLevelDisplay;

    public WinLevel winLevel;

    public virtual void Start()
    {
        scoreLevelDisplay.text = "Level " + winLevel.scoreLevel + " Score =";
    }

    public virtual void Main()
    {
    }
}
