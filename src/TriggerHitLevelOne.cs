using UnityEngine;

/// <summary>
/// The player's trigger handler in a level: coins go to the ScoreManager, and the open exit ends
/// the level through WinLevel.
/// </summary>
public class TriggerHitLevelOne : MonoBehaviour {
	public float health = 100;
	public ScoreManager scoreManager;
	public WinLevel winLevel;
	private float startTime;

	void Start () {
		startTime = Time.time;
	}

	void OnTriggerEnter (Collider other) {
		if (other.tag == "Coin") {
			scoreManager.AddCoin();
			Destroy(other.gameObject);
		}
		if (other.tag == "Exit" && scoreManager.doorIsOpen) {
			winLevel.UpCoinCount();
			winLevel.ExitedLevel(scoreManager.score, health, Time.time - startTime, Application.loadedLevel);
		}
	}
}
