/// <summary>
/// Counts collected coins and, once the count reaches enoughCoins, turns both exit lights from red
/// to green and flags the level as won and the door as open. AddCoin also forwards each coin to the
/// running total in WinLevel.
/// </summary>
[System.Serializable]
public class ScoreManager : UnityEngine.MonoBehaviour
{
    public TriggerHitLevelOne triggerHitLevelOne;

    public WinLevel winLevel;

    public int score;

    public int enoughCoins;

    public bool levelWin;

    public float healthbonus;

    public string textTime;

    public string levelTime;

    public bool doorIsOpen;

    public UnityEngine.Light exitLight1;

    public UnityEngine.Light exitLight2;

    private float startTime;

    public virtual void Awake()
    {
        levelWin = false;
    }

    public virtual void AddCoin()
    {
        score += 1;
        winLevel.AddtotalCoins();
    }

    public virtual void Start()
    {
        levelWin = false;
        exitLight1.light.color = UnityEngine.Color.red;
        exitLight2.light.color = UnityEngine.Color.red;
    }

    public virtual void Update()
    {
        // Runs every frame, and nothing here resets the flags or lights. With enoughCoins at 0,
        // the level counts as won on the first frame.
        if (score >= enoughCoins)
        {
            exitLight1.light.color = UnityEngine.Color.green;
            exitLight2.light.color = UnityEngine.Color.green;
            levelWin = true;
            doorIsOpen = true;
        }
    }

    public virtual void Main()
    {
    }
}
