/*
 * Acts as a game manager that persists across scenes. Awake keeps this object and the music object
 * alive through scene loads. The Start coroutine seeds missing PlayerPrefs defaults, applies the
 * saved music track and the purchase-based ad and unlimited flags, loads the coin and GS counters
 * into static fields, and after five seconds moves to a help scene. The music and sound methods
 * read and write the "Music", "Sound" and "MusicStyle" prefs and drive the AudioSource on the
 * object named "Music", while the coin methods keep a running total in memory and copy it into
 * prefs on request. ExitedLevel records a finished level's tokens, health and time in per-level
 * fields, keeps the best sum per level and difficulty in PlayerPrefs, raises highScore when a
 * stored best is beaten, and loads the "Score" scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The per-level fields below form twenty parallel sets, one per level number from 1 to 20, and
/// only ExitedLevel writes them. Because Awake keeps this object alive, their values carry from
/// scene to scene, but nothing here stores them in PlayerPrefs, so they return to their defaults on
/// the next launch.
/// </summary>
public class WinLevel : MonoBehaviour
{
	public HighScoreCongrats highScoreCongrats;
	public ScoreManager scoreManager;
	public AdvanceLevelMenu advanceLevelMenu;
	public TriggerHitLevelOne triggerHitLevelOne;
	
	public bool tokenCountDone;
	public bool timeCountDone;
	public bool healthCountDone;
	
	/// <summary>
	/// Static, so every WinLevel instance shares one count, and it outlives any single scene. Start
	/// loads it from the "CoinCount" pref, AddtotalCoins raises it, and UpCoinCount writes it back.
	/// </summary>
	[NonSerialized]
	public static int totalCoins;
	/// <summary>
	/// Mirrors the "GSCount" pref, which Start seeds with 8 on a first run. Nothing in this class
	/// changes the value after Start has read it.
	/// </summary>
	[NonSerialized]
	public static int myGSCount;
	
	/// <summary>
	/// Holds "On" or "Off". Start sets it to "Off" only when the "AdStatus" pref reads "Off", and
	/// to "On" for any other value or a missing key.
	/// </summary>
	public string adsStatus;
	
	private bool currentlevelwin;
	private string currentleveltextTime;

	
	/// <summary>
	/// Won flags for levels 1 to 20. The digits after OSI0 are the level number, so
	/// roomOSI010MobWon belongs to level 10. ExitedLevel sets a flag to true, and nothing in this
	/// class sets one back to false.
	/// </summary>
	public bool roomOSI01MobWon = false; 
	public bool roomOSI02MobWon = false; 
	public bool roomOSI03MobWon = false; 
	public bool roomOSI04MobWon = false; 
	public bool roomOSI05MobWon = false; 
	public bool roomOSI06MobWon = false; 
	public bool roomOSI07MobWon = false; 
	public bool roomOSI08MobWon = false; 
	public bool roomOSI09MobWon = false; 
	public bool roomOSI010MobWon = false; 
	public bool roomOSI011MobWon = false; 
	public bool roomOSI012MobWon = false; 
	public bool roomOSI013MobWon = false; 
	public bool roomOSI014MobWon = false; 
	public bool roomOSI015MobWon = false; 
	public bool roomOSI016MobWon = false; 
	public bool roomOSI017MobWon = false; 
	public bool roomOSI018MobWon = false; 
	public bool roomOSI019MobWon = false; 
	public bool roomOSI020MobWon = false;

	/// <summary>
	/// Each score field holds the latest run's tokens + health + levelTime for its level. It is
	/// overwritten on every completion, even when the run is lower than the stored best, so the
	/// best exists only in PlayerPrefs.
	/// </summary>
	public float roomOSI01MobScore;
	public float roomOSI02MobScore;
	public float roomOSI03MobScore;
	public float roomOSI04MobScore;
	public float roomOSI05MobScore;
	public float roomOSI06MobScore;
	public float roomOSI07MobScore;
	public float roomOSI08MobScore;
	public float roomOSI09MobScore;
	public float roomOSI010MobScore;
	public float roomOSI011MobScore;
	public float roomOSI012MobScore;
	public float roomOSI013MobScore;
	public float roomOSI014MobScore;
	public float roomOSI015MobScore;
	public float roomOSI016MobScore;
	public float roomOSI017MobScore;
	public float roomOSI018MobScore;
	public float roomOSI019MobScore;
	public float roomOSI020MobScore;

	/// <summary>
	/// Tokens arrive as a float and the int cast truncates them toward zero, so 12.9 tokens is
	/// stored here as 12, while the score sum still adds the full 12.9.
	/// </summary>
	public int roomOSI01MobTokens;
	public int roomOSI02MobTokens;
	public int roomOSI03MobTokens;
	public int roomOSI04MobTokens;
	public int roomOSI05MobTokens;
	public int roomOSI06MobTokens;
	public int roomOSI07MobTokens;
	public int roomOSI08MobTokens;
	public int roomOSI09MobTokens;
	public int roomOSI010MobTokens;
	public int roomOSI011MobTokens;
	public int roomOSI012MobTokens;
	public int roomOSI013MobTokens;
	public int roomOSI014MobTokens;
	public int roomOSI015MobTokens;
	public int roomOSI016MobTokens;
	public int roomOSI017MobTokens;
	public int roomOSI018MobTokens;
	public int roomOSI019MobTokens;
	public int roomOSI020MobTokens;

	/// <summary>
	/// Time and health values are stored exactly as passed in, and the score adds them with no
	/// weighting, so one second of levelTime counts the same as one point of health or one token.
	/// </summary>
	public float roomOSI01MobTime;
	public float roomOSI02MobTime;
	public float roomOSI03MobTime;
	public float roomOSI04MobTime;
	public float roomOSI05MobTime;
	public float roomOSI06MobTime;
	public float roomOSI07MobTime;
	public float roomOSI08MobTime;
	public float roomOSI09MobTime;
	public float roomOSI010MobTime;
	public float roomOSI011MobTime;
	public float roomOSI012MobTime;
	public float roomOSI013MobTime;
	public float roomOSI014MobTime;
	public float roomOSI015MobTime;
	public float roomOSI016MobTime;
	public float roomOSI017MobTime;
	public float roomOSI018MobTime;
	public float roomOSI019MobTime;
	public float roomOSI020MobTime;

	public float roomOSI01MobHealth;
	public float roomOSI02MobHealth;
	public float roomOSI03MobHealth;
	public float roomOSI04MobHealth;
	public float roomOSI05MobHealth;
	public float roomOSI06MobHealth;
	public float roomOSI07MobHealth;
	public float roomOSI08MobHealth;
	public float roomOSI09MobHealth;
	public float roomOSI010MobHealth;
	public float roomOSI011MobHealth;
	public float roomOSI012MobHealth;
	public float roomOSI013MobHealth;
	public float roomOSI014MobHealth;
	public float roomOSI015MobHealth;
	public float roomOSI016MobHealth;
	public float roomOSI017MobHealth;
	public float roomOSI018MobHealth;
	public float roomOSI019MobHealth;
	public float roomOSI020MobHealth;
	
	/// <summary>
	/// Level number from the last ExitedLevel call. It is set even when the number falls outside 1
	/// to 20 and no per-level field is touched.
	/// </summary>
	public int scoreLevel;

	/// <summary>
	/// Integer copy of the last run's sum, truncated rather than rounded: 12 + 45.5 + 30.25 = 87.75
	/// is stored as 87, while the matching score field keeps 87.75.
	/// </summary>
	public int dbScore;
    /// <summary>
    /// Each of "pop", "rock", "house" and "hop" selects a clip. Any other string matches no branch
    /// in Start or SetMusicStyle, so the current clip stays in place.
    /// </summary>
    public string musicStyleChoice = "pop";
    /// <summary>
    /// ExitedLevel resets this to false on every call. It becomes true only when a run beats a best
    /// already stored for that level and difficulty and the run's sum is above zero.
    /// </summary>
    public bool highScore = false;
    /// <summary>
    /// Start plays music through the AudioSource on this referenced object. The music methods
    /// further down instead look up an object by the name "Music", so they reach the same source
    /// only if this object carries that name.
    /// </summary>
    public GameObject musicObject;
    public AudioClip hopClip;
    public AudioClip rockClip;
    public AudioClip popClip;
    public AudioClip houseClip;
    /// <summary>
    /// Keeps this manager and the music object through Application.LoadLevel, which Start, YouDied
    /// and ExitedLevel all call. Without these calls the track would stop and the per-level fields
    /// would be lost on every scene change.
    /// </summary>
    public virtual void Awake()
    {
        DontDestroyOnLoad(gameObject.transform.gameObject);
        DontDestroyOnLoad(musicObject);
    }

// INITIALIZE
public virtual IEnumerator Start ()
{
	// Runs before the HasPurchased check further down, so the unlimited flag is worked out after
	// the store has been asked to restore purchases.
	AndroidPurchases.RestoreTransactions();
	
	// Load Music Settings
	if (PlayerPrefs.HasKey("MusicStyle")){
	    musicStyleChoice = PlayerPrefs.GetString("MusicStyle");
	}
	if (!PlayerPrefs.HasKey("MusicStyle")){
	    PlayerPrefs.SetString ("MusicStyle", "pop");
	}
	
	// Each matching branch writes the same name back to the pref and sets the clip without calling
	// Play. Playback starts later in this method through MusicOn, and only when the "Music" pref
	// reads "On".
	if (musicStyleChoice == "pop"){
		PlayerPrefs.SetString("MusicStyle", "pop");
		musicObject.audio.clip = popClip;
	}
	if (musicStyleChoice == "rock"){
		PlayerPrefs.SetString("MusicStyle", "rock");
		musicObject.audio.clip = rockClip;
	}
	if (musicStyleChoice == "house"){
		PlayerPrefs.SetString("MusicStyle", "house");
		musicObject.audio.clip = houseClip;
	}
	if (musicStyleChoice == "hop"){
		PlayerPrefs.SetString("MusicStyle", "hop");
		musicObject.audio.clip = hopClip;
	}
	// Seeds the key on a first run, though the purchase check just below overwrites it either way.
	if (!PlayerPrefs.HasKey ("Unlimited")){
	    PlayerPrefs.SetInt ("Unlimited", 0);
	}
	
	// The flag is recomputed on every launch: a found purchase sets Unlimited to 1 and writes
	// AdStatus "Off". Otherwise Unlimited is forced back to 0, and AdStatus is not written, so a
	// value saved earlier stays as it was.
	if (AndroidPurchases.HasPurchased("rb_unlimited_gs")){
	    PlayerPrefs.SetInt ("Unlimited", 1);
	    PlayerPrefs.SetString ("AdStatus", "Off");
	    adsStatus = "Off";
	    PlayerPrefs.Save();
	}
	else {
	    // The Save calls in both branches also flush the MusicStyle value written above. The
	    // DiffLevel, GSCount and CoinCount defaults written below reach disk only at a later Save,
	    // such as the one after the help key on a first run.
	    PlayerPrefs.SetInt ("Unlimited", 0);
	    PlayerPrefs.Save();
	}
	
	// Difficulty defaults to "Normal". ExitedLevel records scores only when this pref is exactly
	// "Expert", "Normal" or "Easy".
	if (!PlayerPrefs.HasKey ("DiffLevel")){
	    PlayerPrefs.SetString("DiffLevel", "Normal");
	}
	// First-run defaults are 8 for GSCount and 0 coins. The static fields set inside these blocks
	// are reloaded from prefs right after, and that reload also covers later launches, when the
	// keys already exist and these blocks are skipped.
	if (!PlayerPrefs.HasKey ("GSCount")){
		PlayerPrefs.SetInt("GSCount",8);
		myGSCount = 8;
	}
	if (!PlayerPrefs.HasKey ("CoinCount")){
		PlayerPrefs.SetInt("CoinCount",0);
		totalCoins = 0;
	}
	
	myGSCount = PlayerPrefs.GetInt("GSCount");
	totalCoins = PlayerPrefs.GetInt("CoinCount");
	
	if (PlayerPrefs.GetString ("AdStatus") == "Off"){
	    adsStatus = "Off";
	}
	else {
	    adsStatus = "On";
	}
	
	// A missing or unexpected "Music" value matches neither check, so neither MusicOn nor MusicOff
	// runs, the pref stays unset and the clip assigned above does not start. "Sound" behaves the
	// same way below.
	if (PlayerPrefs.GetString ("Music")=="On"){
        MusicOn();
	}
	if (PlayerPrefs.GetString ("Music")=="Off"){
        MusicOff();
	} 
	if (PlayerPrefs.GetString ("Sound")=="On"){
        SoundOn();
	}
	if (PlayerPrefs.GetString ("Sound")=="Off"){
        SoundOff();
	}
	
	// On a first launch the "help" key is written and saved before the five-second wait, so if the
	// app closes during that wait, the next launch already takes the "HelpMenu" path.
	if (!PlayerPrefs.HasKey ("help")){
	    PlayerPrefs.SetString("help", "watched");
	    PlayerPrefs.Save();
	    
	    // The yield suspends only this coroutine; the current scene keeps running for those five
	    // seconds, and then the help scene replaces it.
	    yield return new WaitForSeconds(5);
		// Wait to Start
	    Application.LoadLevel("HelpMenu 1");
	}
	else if (PlayerPrefs.HasKey ("help")){
				
		// Later launches go to "HelpMenu" instead of "HelpMenu 1". This test is just the opposite
		// of the first one, so exactly one of the two branches runs.
		yield return new WaitForSeconds(5);
		// Wait to Start
		Application.LoadLevel("HelpMenu");

	}
	
}

// MUSIC ---------------------

public virtual void SetMusicStyle(string styleName) {

    // The name is stored even when it matches no style, and an unknown name then changes neither
    // the pref nor the clip. GameObject.Find returns null when no active object is named "Music",
    // and the audio access below would then throw.
    musicStyleChoice = styleName;
	
	// This local hides the musicObject field for the rest of the method, so the inspector
	// reference plays no part in switching styles.
	GameObject musicObject = GameObject.Find("Music");
	
	if (musicStyleChoice == "rock"){
		PlayerPrefs.SetString("MusicStyle", "rock");
		print("Called " + musicStyleChoice);

		// Assigning a clip stops the current track, so Play is called right after to restart
		// playback with the new style, unless music is switched off in prefs.
		musicObject.audio.clip = rockClip;
		// Compares against "Off" rather than "On", so a missing "Music" pref still lets the new
		// track play, unlike MusicPause and MusicResume, which require "On".
		if (PlayerPrefs.GetString("Music") != "Off") musicObject.audio.Play();


	}
	if (musicStyleChoice == "pop"){
		print("Called " + musicStyleChoice);
		PlayerPrefs.SetString("MusicStyle", "pop");
		musicObject.audio.clip = popClip;
		if (PlayerPrefs.GetString("Music") != "Off") musicObject.audio.Play();


	}
	if (musicStyleChoice == "house"){
		print("Called " + musicStyleChoice);
		PlayerPrefs.SetString("MusicStyle", "house");
		musicObject.audio.clip = houseClip;
		if (PlayerPrefs.GetString("Music") != "Off") musicObject.audio.Play();


	}
	if (musicStyleChoice == "hop"){
		print("Called " + musicStyleChoice);
		PlayerPrefs.SetString("MusicStyle", "hop");
		musicObject.audio.clip = hopClip;
		// The four branches differ only in the clip and the stored name. A new style needs its own
		// branch here, a matching branch in Start, and an AudioClip field.
		if (PlayerPrefs.GetString("Music") != "Off") musicObject.audio.Play();


	}
}

/// <summary>
/// Pauses only when the "Music" pref is exactly "On". When music is off or the pref was never set,
/// the source is left as it is.
/// </summary>
public virtual void MusicPause() {

	GameObject musicObject = GameObject.Find("Music");
	
    if (PlayerPrefs.GetString("Music")=="On"){
		musicObject.audio.Pause();
	}
	
}

public virtual void MusicResume() {

	GameObject musicObject = GameObject.Find("Music");
	
    // Any value other than "On", including a missing pref, stops the source instead of resuming
    // it.
    if (PlayerPrefs.GetString("Music")=="On"){
		musicObject.audio.Play();
	}
	else{
		musicObject.audio.Stop();
	
	}
	
}

/// <summary>
/// The pref is written without PlayerPrefs.Save, so the setting reaches disk only when something
/// else saves or Unity flushes prefs on a normal quit. Play restarts whatever clip is currently
/// assigned.
/// </summary>
public virtual void MusicOn() {
	GameObject musicObject = GameObject.Find("Music");
    PlayerPrefs.SetString("Music", "On");
	musicObject.audio.Play();
	
}

/// <summary>
/// Stop rewinds the source to the start of its clip, so a later MusicOn plays the track from the
/// beginning rather than from where it stopped.
/// </summary>
public virtual void MusicOff() {
	GameObject musicObject = GameObject.Find("Music");
    PlayerPrefs.SetString("Music", "Off");
	musicObject.audio.Stop();
	
}

/// <summary>
/// Only the pref changes here; this method and SoundOff touch no audio source and do not save
/// prefs.
/// </summary>
public virtual	void SoundOn() {
    PlayerPrefs.SetString("Sound", "On");
	
}

public virtual void SoundOff() {
    PlayerPrefs.SetString("Sound", "Off");
	
}

// COINCOUNT --------------------------------
public virtual void AddtotalCoins() {
	// Counts in memory only. The total outlives scene loads because the field is static, but it
	// reaches PlayerPrefs only when UpCoinCount runs.
	totalCoins++;
	
}

/// <summary>
/// Both branches store the same total. Only the branch for an existing key calls Save, so on a
/// first write the value waits for a later save.
/// </summary>
public virtual void UpCoinCount() {
	if (!PlayerPrefs.HasKey ("CoinCount")){
		PlayerPrefs.SetInt("CoinCount",totalCoins);
	}
	else if (PlayerPrefs.HasKey ("CoinCount")){
		PlayerPrefs.SetInt("CoinCount",totalCoins);
		PlayerPrefs.Save();
	}
	
}

/// <summary>
/// Reloads the open scene by its build index, which resets that scene's objects. This manager, the
/// music and the static coin count carry over, including coins not yet written by UpCoinCount.
/// </summary>
public virtual void YouDied() {
	
	Application.LoadLevel(Application.loadedLevel);
	
}

/// <summary>
/// thisLevel chooses which of the twenty field sets and prefs keys to use, and the DiffLevel pref
/// chooses the key suffix: none for "Expert", "N" for "Normal" and "B" for "Easy". A level outside
/// 1 to 20, or any other difficulty string, skips all of that and loads no scene, leaving only
/// highScore, scoreLevel and dbScore updated.
/// </summary>
public virtual void ExitedLevel(float tokens, float health, float levelTime, int thisLevel){

	// Cleared first, so a flag raised for an earlier level never carries over to this call.
	highScore = false;
    scoreLevel = thisLevel;
    // The same float sum is recomputed inside each branch for the score field. The int cast
    // truncates toward zero, so a sum of -3.7 gives -3 here.
    dbScore = (int)(tokens + health + levelTime);


	// Expert bests are kept under "Level<N>Score" with no suffix.
	if (PlayerPrefs.GetString ("DiffLevel") == "Expert") {

		// Every branch runs the same steps: record the run in the level's fields, seed the best if
		// it is missing, replace the best when beaten, then load the Score scene.
		if (thisLevel == 1) {
		roomOSI01MobWon = true; 
		roomOSI01MobTokens = (int)tokens;
		roomOSI01MobTime = levelTime;
		roomOSI01MobHealth = health;
		roomOSI01MobScore = tokens + health + levelTime;
			
			// A missing key is seeded with this run's score, which makes the comparison below
			// equal rather than greater, so a first completion is stored but never sets highScore.
			if (!PlayerPrefs.HasKey ("Level1Score")) {
				PlayerPrefs.SetFloat("Level1Score",roomOSI01MobScore);
			}
			// Strictly greater, so tying the stored best changes nothing. Example: stored 80 and a
			// run of 87.75 means the pref becomes 87.75 and highScore turns true.
			if (roomOSI01MobScore > PlayerPrefs.GetFloat("Level1Score")) {
				PlayerPrefs.SetFloat("Level1Score",roomOSI01MobScore);
				// This check matters only when the stored best is at or below zero. A run of -2
				// over a stored -5 is saved but not flagged.
				if (roomOSI01MobScore > 0) {
					highScore = true;
					
					}
			}




		// None of these branches call PlayerPrefs.Save, so a new best stays in memory until prefs
		// are saved elsewhere or flushed on a normal quit.
		Application.LoadLevel("Score");
		}
		else if (thisLevel == 2) {
		roomOSI02MobWon = true; 
		roomOSI02MobTokens = (int)tokens;
		roomOSI02MobTime = levelTime;
		roomOSI02MobHealth = health;
		roomOSI02MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level2Score")) {
				PlayerPrefs.SetFloat("Level2Score",roomOSI02MobScore);
			}
			if (roomOSI02MobScore > PlayerPrefs.GetFloat("Level2Score")) {
				PlayerPrefs.SetFloat("Level2Score",roomOSI02MobScore);
				if (roomOSI02MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 3) {
		roomOSI03MobWon = true; 
		roomOSI03MobTokens = (int)tokens;
		roomOSI03MobTime = levelTime;
		roomOSI03MobHealth = health;
		roomOSI03MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level3Score")) {
				PlayerPrefs.SetFloat("Level3Score",roomOSI03MobScore);
			}
			if (roomOSI03MobScore > PlayerPrefs.GetFloat("Level3Score")) {
				PlayerPrefs.SetFloat("Level3Score",roomOSI03MobScore);
				if (roomOSI03MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 4) {
		roomOSI04MobWon = true; 
		roomOSI04MobTokens = (int)tokens;
		roomOSI04MobTime = levelTime;
		roomOSI04MobHealth = health;
		roomOSI04MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level4Score")) {
				PlayerPrefs.SetFloat("Level4Score",roomOSI04MobScore);
			}
			if (roomOSI04MobScore > PlayerPrefs.GetFloat("Level4Score")) {
				PlayerPrefs.SetFloat("Level4Score",roomOSI04MobScore);
				if (roomOSI04MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 5) {
		roomOSI05MobWon = true; 
		roomOSI05MobTokens = (int)tokens;
		roomOSI05MobTime = levelTime;
		roomOSI05MobHealth = health;
		roomOSI05MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level5Score")) {
				PlayerPrefs.SetFloat("Level5Score",roomOSI05MobScore);
			}
			if (roomOSI05MobScore > PlayerPrefs.GetFloat("Level5Score")) {
				PlayerPrefs.SetFloat("Level5Score",roomOSI05MobScore);
				if (roomOSI05MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 6) {
		roomOSI06MobWon = true; 
		roomOSI06MobTokens = (int)tokens;
		roomOSI06MobTime = levelTime;
		roomOSI06MobHealth = health;
		roomOSI06MobScore = tokens + health + levelTime;



			if (!PlayerPrefs.HasKey ("Level6Score")) {
				PlayerPrefs.SetFloat("Level6Score",roomOSI06MobScore);
			}
			if (roomOSI06MobScore > PlayerPrefs.GetFloat("Level6Score")) {
				PlayerPrefs.SetFloat("Level6Score",roomOSI06MobScore);
				if (roomOSI06MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 7) {
		roomOSI07MobWon = true; 
		roomOSI07MobTokens = (int)tokens;
		roomOSI07MobTime = levelTime;
		roomOSI07MobHealth = health;
		roomOSI07MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level7Score")) {
				PlayerPrefs.SetFloat("Level7Score",roomOSI07MobScore);
			}
			if (roomOSI07MobScore > PlayerPrefs.GetFloat("Level7Score")) {
				PlayerPrefs.SetFloat("Level7Score",roomOSI07MobScore);
				if (roomOSI07MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 8) {
		roomOSI08MobWon = true; 
		roomOSI08MobTokens = (int)tokens;
		roomOSI08MobTime = levelTime;
		roomOSI08MobHealth = health;
		roomOSI08MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level8Score")) {
				PlayerPrefs.SetFloat("Level8Score",roomOSI08MobScore);
			}
			if (roomOSI08MobScore > PlayerPrefs.GetFloat("Level8Score")) {
				PlayerPrefs.SetFloat("Level8Score",roomOSI08MobScore);
				if (roomOSI08MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 9) {
		roomOSI09MobWon = true; 
		roomOSI09MobTokens = (int)tokens;
		roomOSI09MobTime = levelTime;
		roomOSI09MobHealth = health;
		roomOSI09MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level9Score")) {
				PlayerPrefs.SetFloat("Level9Score",roomOSI09MobScore);
			}
			if (roomOSI09MobScore > PlayerPrefs.GetFloat("Level9Score")) {
				PlayerPrefs.SetFloat("Level9Score",roomOSI09MobScore);
				if (roomOSI09MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 10) {
		// Two-digit levels keep the extra 0 in the field names (roomOSI010) but not in the prefs
		// keys (Level10Score).
		roomOSI010MobWon = true; 
		roomOSI010MobTokens = (int)tokens;
		roomOSI010MobTime = levelTime;
		roomOSI010MobHealth = health;
		roomOSI010MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level10Score")) {
				PlayerPrefs.SetFloat("Level10Score",roomOSI010MobScore);
			}
			if (roomOSI010MobScore > PlayerPrefs.GetFloat("Level10Score")) {
				PlayerPrefs.SetFloat("Level10Score",roomOSI010MobScore);
				if (roomOSI010MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 11) {
		roomOSI011MobWon = true; 
		roomOSI011MobTokens = (int)tokens;
		roomOSI011MobTime = levelTime;
		roomOSI011MobHealth = health;
		roomOSI011MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level11Score")) {
				PlayerPrefs.SetFloat("Level11Score",roomOSI011MobScore);
			}
			if (roomOSI011MobScore > PlayerPrefs.GetFloat("Level11Score")) {
				PlayerPrefs.SetFloat("Level11Score",roomOSI011MobScore);
				if (roomOSI011MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 12) {
		roomOSI012MobWon = true; 
		roomOSI012MobTokens = (int)tokens;
		roomOSI012MobTime = levelTime;
		roomOSI012MobHealth = health;
		roomOSI012MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level12Score")) {
				PlayerPrefs.SetFloat("Level12Score",roomOSI012MobScore);
			}
			if (roomOSI012MobScore > PlayerPrefs.GetFloat("Level12Score")) {
				PlayerPrefs.SetFloat("Level12Score",roomOSI012MobScore);
				if (roomOSI012MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 13) {
		roomOSI013MobWon = true; 
		roomOSI013MobTokens = (int)tokens;
		roomOSI013MobTime = levelTime;
		roomOSI013MobHealth = health;
		roomOSI013MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level13Score")) {
				PlayerPrefs.SetFloat("Level13Score",roomOSI013MobScore);
			}
			if (roomOSI013MobScore > PlayerPrefs.GetFloat("Level13Score")) {
				PlayerPrefs.SetFloat("Level13Score",roomOSI013MobScore);
				if (roomOSI013MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 14) {
		roomOSI014MobWon = true; 
		roomOSI014MobTokens = (int)tokens;
		roomOSI014MobTime = levelTime;
		roomOSI014MobHealth = health;
		roomOSI014MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level14Score")) {
				PlayerPrefs.SetFloat("Level14Score",roomOSI014MobScore);
			}
			if (roomOSI014MobScore > PlayerPrefs.GetFloat("Level14Score")) {
				PlayerPrefs.SetFloat("Level14Score",roomOSI014MobScore);
				if (roomOSI014MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 15) {
		roomOSI015MobWon = true; 
		roomOSI015MobTokens = (int)tokens;
		roomOSI015MobTime = levelTime;
		roomOSI015MobHealth = health;
		roomOSI015MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level15Score")) {
				PlayerPrefs.SetFloat("Level15Score",roomOSI015MobScore);
			}
			if (roomOSI015MobScore > PlayerPrefs.GetFloat("Level15Score")) {
				PlayerPrefs.SetFloat("Level15Score",roomOSI015MobScore);
				if (roomOSI015MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 16) {
		roomOSI016MobWon = true; 
		roomOSI016MobTokens = (int)tokens;
		roomOSI016MobTime = levelTime;
		roomOSI016MobHealth = health;
		roomOSI016MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level16Score")) {
				PlayerPrefs.SetFloat("Level16Score",roomOSI016MobScore);
			}
			if (roomOSI016MobScore > PlayerPrefs.GetFloat("Level16Score")) {
				PlayerPrefs.SetFloat("Level16Score",roomOSI016MobScore);
				if (roomOSI016MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 17) {
		roomOSI017MobWon = true; 
		roomOSI017MobTokens = (int)tokens;
		roomOSI017MobTime = levelTime;
		roomOSI017MobHealth = health;
		roomOSI017MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level17Score")) {
				PlayerPrefs.SetFloat("Level17Score",roomOSI017MobScore);
			}
			if (roomOSI017MobScore > PlayerPrefs.GetFloat("Level17Score")) {
				PlayerPrefs.SetFloat("Level17Score",roomOSI017MobScore);
				if (roomOSI017MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 18) {
		roomOSI018MobWon = true; 
		roomOSI018MobTokens = (int)tokens;
		roomOSI018MobTime = levelTime;
		roomOSI018MobHealth = health;
		roomOSI018MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level18Score")) {
				PlayerPrefs.SetFloat("Level18Score",roomOSI018MobScore);
			}
			if (roomOSI018MobScore > PlayerPrefs.GetFloat("Level18Score")) {
				PlayerPrefs.SetFloat("Level18Score",roomOSI018MobScore);
				if (roomOSI018MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 19) {
		roomOSI019MobWon = true; 
		roomOSI019MobTokens = (int)tokens;
		roomOSI019MobTime = levelTime;
		roomOSI019MobHealth = health;
		roomOSI019MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level19Score")) {
				PlayerPrefs.SetFloat("Level19Score",roomOSI019MobScore);
			}
			if (roomOSI019MobScore > PlayerPrefs.GetFloat("Level19Score")) {
				PlayerPrefs.SetFloat("Level19Score",roomOSI019MobScore);
				if (roomOSI019MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 20) {
		roomOSI020MobWon = true; 
		roomOSI020MobTokens = (int)tokens;
		roomOSI020MobTime = levelTime;
		roomOSI020MobHealth = health;
		roomOSI020MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level20Score")) {
				PlayerPrefs.SetFloat("Level20Score",roomOSI020MobScore);
			}
			if (roomOSI020MobScore > PlayerPrefs.GetFloat("Level20Score")) {
				PlayerPrefs.SetFloat("Level20Score",roomOSI020MobScore);
				if (roomOSI020MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
	}

	// This is a separate if rather than an else if. Only one difficulty string is stored and
	// nothing in between changes it, so at most one of the three blocks runs per call. Normal
	// bests add the suffix "N".
	if (PlayerPrefs.GetString ("DiffLevel") == "Normal") {

		if (thisLevel == 1) {
		roomOSI01MobWon = true; 
		roomOSI01MobTokens = (int)tokens;
		roomOSI01MobTime = levelTime;
		roomOSI01MobHealth = health;
		roomOSI01MobScore = tokens + health + levelTime;


			// Normal bests are kept apart from Expert and Easy ones, so one level can hold three
			// different bests. A first Normal clear seeds "Level1ScoreN" even when "Level1Score"
			// already exists.
			if (!PlayerPrefs.HasKey ("Level1ScoreN")) {
				PlayerPrefs.SetFloat("Level1ScoreN",roomOSI01MobScore);
			}
			if (roomOSI01MobScore > PlayerPrefs.GetFloat("Level1ScoreN")) {
				PlayerPrefs.SetFloat("Level1ScoreN",roomOSI01MobScore);
				if (roomOSI01MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 2) {
		roomOSI02MobWon = true; 
		roomOSI02MobTokens = (int)tokens;
		roomOSI02MobTime = levelTime;
		roomOSI02MobHealth = health;
		roomOSI02MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level2ScoreN")) {
				PlayerPrefs.SetFloat("Level2ScoreN",roomOSI02MobScore);
			}
			if (roomOSI02MobScore > PlayerPrefs.GetFloat("Level2ScoreN")) {
				PlayerPrefs.SetFloat("Level2ScoreN",roomOSI02MobScore);
				if (roomOSI02MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 3) {
		roomOSI03MobWon = true; 
		roomOSI03MobTokens = (int)tokens;
		roomOSI03MobTime = levelTime;
		roomOSI03MobHealth = health;
		roomOSI03MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level3ScoreN")) {
				PlayerPrefs.SetFloat("Level3ScoreN",roomOSI03MobScore);
			}
			if (roomOSI03MobScore > PlayerPrefs.GetFloat("Level3ScoreN")) {
				PlayerPrefs.SetFloat("Level3ScoreN",roomOSI03MobScore);
				if (roomOSI03MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 4) {
		roomOSI04MobWon = true; 
		roomOSI04MobTokens = (int)tokens;
		roomOSI04MobTime = levelTime;
		roomOSI04MobHealth = health;
		roomOSI04MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level4ScoreN")) {
				PlayerPrefs.SetFloat("Level4ScoreN",roomOSI04MobScore);
			}
			if (roomOSI04MobScore > PlayerPrefs.GetFloat("Level4ScoreN")) {
				PlayerPrefs.SetFloat("Level4ScoreN",roomOSI04MobScore);
				if (roomOSI04MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 5) {
		roomOSI05MobWon = true; 
		roomOSI05MobTokens = (int)tokens;
		roomOSI05MobTime = levelTime;
		roomOSI05MobHealth = health;
		roomOSI05MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level5ScoreN")) {
				PlayerPrefs.SetFloat("Level5ScoreN",roomOSI05MobScore);
			}
			if (roomOSI05MobScore > PlayerPrefs.GetFloat("Level5ScoreN")) {
				PlayerPrefs.SetFloat("Level5ScoreN",roomOSI05MobScore);
				if (roomOSI05MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 6) {
		roomOSI06MobWon = true; 
		roomOSI06MobTokens = (int)tokens;
		roomOSI06MobTime = levelTime;
		roomOSI06MobHealth = health;
		roomOSI06MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level6ScoreN")) {
				PlayerPrefs.SetFloat("Level6ScoreN",roomOSI06MobScore);
			}
			if (roomOSI06MobScore > PlayerPrefs.GetFloat("Level6ScoreN")) {
				PlayerPrefs.SetFloat("Level6ScoreN",roomOSI06MobScore);
				if (roomOSI06MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 7) {
		roomOSI07MobWon = true; 
		roomOSI07MobTokens = (int)tokens;
		roomOSI07MobTime = levelTime;
		roomOSI07MobHealth = health;
		roomOSI07MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level7ScoreN")) {
				PlayerPrefs.SetFloat("Level7ScoreN",roomOSI07MobScore);
			}
			if (roomOSI07MobScore > PlayerPrefs.GetFloat("Level7ScoreN")) {
				PlayerPrefs.SetFloat("Level7ScoreN",roomOSI07MobScore);
				if (roomOSI07MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 8) {
		roomOSI08MobWon = true; 
		roomOSI08MobTokens = (int)tokens;
		roomOSI08MobTime = levelTime;
		roomOSI08MobHealth = health;
		roomOSI08MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level8ScoreN")) {
				PlayerPrefs.SetFloat("Level8ScoreN",roomOSI08MobScore);
			}
			if (roomOSI08MobScore > PlayerPrefs.GetFloat("Level8ScoreN")) {
				PlayerPrefs.SetFloat("Level8ScoreN",roomOSI08MobScore);
				if (roomOSI08MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 9) {
		roomOSI09MobWon = true; 
		roomOSI09MobTokens = (int)tokens;
		roomOSI09MobTime = levelTime;
		roomOSI09MobHealth = health;
		roomOSI09MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level9ScoreN")) {
				PlayerPrefs.SetFloat("Level9ScoreN",roomOSI09MobScore);
			}
			if (roomOSI09MobScore > PlayerPrefs.GetFloat("Level9ScoreN")) {
				PlayerPrefs.SetFloat("Level9ScoreN",roomOSI09MobScore);
				if (roomOSI09MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 10) {
		// The fields written here are the same ones the Expert block uses for level 10; only the
		// prefs key differs between difficulties.
		roomOSI010MobWon = true; 
		roomOSI010MobTokens = (int)tokens;
		roomOSI010MobTime = levelTime;
		roomOSI010MobHealth = health;
		roomOSI010MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level10ScoreN")) {
				PlayerPrefs.SetFloat("Level10ScoreN",roomOSI010MobScore);
			}
			if (roomOSI010MobScore > PlayerPrefs.GetFloat("Level10ScoreN")) {
				PlayerPrefs.SetFloat("Level10ScoreN",roomOSI010MobScore);
				if (roomOSI010MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 11) {
		roomOSI011MobWon = true; 
		roomOSI011MobTokens = (int)tokens;
		roomOSI011MobTime = levelTime;
		roomOSI011MobHealth = health;
		roomOSI011MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level11ScoreN")) {
				PlayerPrefs.SetFloat("Level11ScoreN",roomOSI011MobScore);
			}
			if (roomOSI011MobScore > PlayerPrefs.GetFloat("Level11ScoreN")) {
				PlayerPrefs.SetFloat("Level11ScoreN",roomOSI011MobScore);
				if (roomOSI011MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 12) {
		roomOSI012MobWon = true; 
		roomOSI012MobTokens = (int)tokens;
		roomOSI012MobTime = levelTime;
		roomOSI012MobHealth = health;
		roomOSI012MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level12ScoreN")) {
				PlayerPrefs.SetFloat("Level12ScoreN",roomOSI012MobScore);
			}
			if (roomOSI012MobScore > PlayerPrefs.GetFloat("Level12ScoreN")) {
				PlayerPrefs.SetFloat("Level12ScoreN",roomOSI012MobScore);
				if (roomOSI012MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 13) {
		roomOSI013MobWon = true; 
		roomOSI013MobTokens = (int)tokens;
		roomOSI013MobTime = levelTime;
		roomOSI013MobHealth = health;
		roomOSI013MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level13ScoreN")) {
				PlayerPrefs.SetFloat("Level13ScoreN",roomOSI013MobScore);
			}
			if (roomOSI013MobScore > PlayerPrefs.GetFloat("Level13ScoreN")) {
				PlayerPrefs.SetFloat("Level13ScoreN",roomOSI013MobScore);
				if (roomOSI013MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 14) {
		roomOSI014MobWon = true; 
		roomOSI014MobTokens = (int)tokens;
		roomOSI014MobTime = levelTime;
		roomOSI014MobHealth = health;
		roomOSI014MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level14ScoreN")) {
				PlayerPrefs.SetFloat("Level14ScoreN",roomOSI014MobScore);
			}
			if (roomOSI014MobScore > PlayerPrefs.GetFloat("Level14ScoreN")) {
				PlayerPrefs.SetFloat("Level14ScoreN",roomOSI014MobScore);
				if (roomOSI014MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 15) {
		roomOSI015MobWon = true; 
		roomOSI015MobTokens = (int)tokens;
		roomOSI015MobTime = levelTime;
		roomOSI015MobHealth = health;
		roomOSI015MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level15ScoreN")) {
				PlayerPrefs.SetFloat("Level15ScoreN",roomOSI015MobScore);
			}
			if (roomOSI015MobScore > PlayerPrefs.GetFloat("Level15ScoreN")) {
				PlayerPrefs.SetFloat("Level15ScoreN",roomOSI015MobScore);
				if (roomOSI015MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 16) {
		roomOSI016MobWon = true; 
		roomOSI016MobTokens = (int)tokens;
		roomOSI016MobTime = levelTime;
		roomOSI016MobHealth = health;
		roomOSI016MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level16ScoreN")) {
				PlayerPrefs.SetFloat("Level16ScoreN",roomOSI016MobScore);
			}
			if (roomOSI016MobScore > PlayerPrefs.GetFloat("Level16ScoreN")) {
				PlayerPrefs.SetFloat("Level16ScoreN",roomOSI016MobScore);
				if (roomOSI016MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 17) {
		roomOSI017MobWon = true; 
		roomOSI017MobTokens = (int)tokens;
		roomOSI017MobTime = levelTime;
		roomOSI017MobHealth = health;
		roomOSI017MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level17ScoreN")) {
				PlayerPrefs.SetFloat("Level17ScoreN",roomOSI017MobScore);
			}
			if (roomOSI017MobScore > PlayerPrefs.GetFloat("Level17ScoreN")) {
				PlayerPrefs.SetFloat("Level17ScoreN",roomOSI017MobScore);
				if (roomOSI017MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 18) {
		roomOSI018MobWon = true; 
		roomOSI018MobTokens = (int)tokens;
		roomOSI018MobTime = levelTime;
		roomOSI018MobHealth = health;
		roomOSI018MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level18ScoreN")) {
				PlayerPrefs.SetFloat("Level18ScoreN",roomOSI018MobScore);
			}
			if (roomOSI018MobScore > PlayerPrefs.GetFloat("Level18ScoreN")) {
				PlayerPrefs.SetFloat("Level18ScoreN",roomOSI018MobScore);
				if (roomOSI018MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 19) {
		roomOSI019MobWon = true; 
		roomOSI019MobTokens = (int)tokens;
		roomOSI019MobTime = levelTime;
		roomOSI019MobHealth = health;
		roomOSI019MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level19ScoreN")) {
				PlayerPrefs.SetFloat("Level19ScoreN",roomOSI019MobScore);
			}
			if (roomOSI019MobScore > PlayerPrefs.GetFloat("Level19ScoreN")) {
				PlayerPrefs.SetFloat("Level19ScoreN",roomOSI019MobScore);
				if (roomOSI019MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 20) {
		roomOSI020MobWon = true; 
		roomOSI020MobTokens = (int)tokens;
		roomOSI020MobTime = levelTime;
		roomOSI020MobHealth = health;
		roomOSI020MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level20ScoreN")) {
				PlayerPrefs.SetFloat("Level20ScoreN",roomOSI020MobScore);
			}
			if (roomOSI020MobScore > PlayerPrefs.GetFloat("Level20ScoreN")) {
				PlayerPrefs.SetFloat("Level20ScoreN",roomOSI020MobScore);
				if (roomOSI020MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
	}

	// Easy bests use the suffix "B". If DiffLevel holds any string other than the three checked,
	// all three blocks are skipped.
	if (PlayerPrefs.GetString ("DiffLevel") == "Easy") {

		if (thisLevel == 1) {
		// The Won flag and the run fields are shared by all difficulties, so an Easy run replaces
		// the numbers an Expert or Normal run of the same level left here.
		roomOSI01MobWon = true; 
		roomOSI01MobTokens = (int)tokens;
		roomOSI01MobTime = levelTime;
		roomOSI01MobHealth = health;
		roomOSI01MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level1ScoreB")) {
				PlayerPrefs.SetFloat("Level1ScoreB",roomOSI01MobScore);
			}
			if (roomOSI01MobScore > PlayerPrefs.GetFloat("Level1ScoreB")) {
				PlayerPrefs.SetFloat("Level1ScoreB",roomOSI01MobScore);
				if (roomOSI01MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 2) {
		roomOSI02MobWon = true; 
		roomOSI02MobTokens = (int)tokens;
		roomOSI02MobTime = levelTime;
		roomOSI02MobHealth = health;
		roomOSI02MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level2ScoreB")) {
				PlayerPrefs.SetFloat("Level2ScoreB",roomOSI02MobScore);
			}
			if (roomOSI02MobScore > PlayerPrefs.GetFloat("Level2ScoreB")) {
				PlayerPrefs.SetFloat("Level2ScoreB",roomOSI02MobScore);
				if (roomOSI02MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 3) {
		roomOSI03MobWon = true; 
		roomOSI03MobTokens = (int)tokens;
		roomOSI03MobTime = levelTime;
		roomOSI03MobHealth = health;
		roomOSI03MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level3ScoreB")) {
				PlayerPrefs.SetFloat("Level3ScoreB",roomOSI03MobScore);
			}
			if (roomOSI03MobScore > PlayerPrefs.GetFloat("Level3ScoreB")) {
				PlayerPrefs.SetFloat("Level3ScoreB",roomOSI03MobScore);
				if (roomOSI03MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 4) {
		roomOSI04MobWon = true; 
		roomOSI04MobTokens = (int)tokens;
		roomOSI04MobTime = levelTime;
		roomOSI04MobHealth = health;
		roomOSI04MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level4ScoreB")) {
				PlayerPrefs.SetFloat("Level4ScoreB",roomOSI04MobScore);
			}
			if (roomOSI04MobScore > PlayerPrefs.GetFloat("Level4ScoreB")) {
				PlayerPrefs.SetFloat("Level4ScoreB",roomOSI04MobScore);
				if (roomOSI04MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		} 
		else if (thisLevel == 5) {
		roomOSI05MobWon = true; 
		roomOSI05MobTokens = (int)tokens;
		roomOSI05MobTime = levelTime;
		roomOSI05MobHealth = health;
		roomOSI05MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level5ScoreB")) {
				PlayerPrefs.SetFloat("Level5ScoreB",roomOSI05MobScore);
			}
			if (roomOSI05MobScore > PlayerPrefs.GetFloat("Level5ScoreB")) {
				PlayerPrefs.SetFloat("Level5ScoreB",roomOSI05MobScore);
				if (roomOSI05MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 6) {
		roomOSI06MobWon = true; 
		roomOSI06MobTokens = (int)tokens;
		roomOSI06MobTime = levelTime;
		roomOSI06MobHealth = health;
		roomOSI06MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level6ScoreB")) {
				PlayerPrefs.SetFloat("Level6ScoreB",roomOSI06MobScore);
			}
			if (roomOSI06MobScore > PlayerPrefs.GetFloat("Level6ScoreB")) {
				PlayerPrefs.SetFloat("Level6ScoreB",roomOSI06MobScore);
				if (roomOSI06MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 7) {
		roomOSI07MobWon = true; 
		roomOSI07MobTokens = (int)tokens;
		roomOSI07MobTime = levelTime;
		roomOSI07MobHealth = health;
		roomOSI07MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level7ScoreB")) {
				PlayerPrefs.SetFloat("Level7ScoreB",roomOSI07MobScore);
			}
			if (roomOSI07MobScore > PlayerPrefs.GetFloat("Level7ScoreB")) {
				PlayerPrefs.SetFloat("Level7ScoreB",roomOSI07MobScore);
				if (roomOSI07MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 8) {
		roomOSI08MobWon = true; 
		roomOSI08MobTokens = (int)tokens;
		roomOSI08MobTime = levelTime;
		roomOSI08MobHealth = health;
		roomOSI08MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level8ScoreB")) {
				PlayerPrefs.SetFloat("Level8ScoreB",roomOSI08MobScore);
			}
			if (roomOSI08MobScore > PlayerPrefs.GetFloat("Level8ScoreB")) {
				PlayerPrefs.SetFloat("Level8ScoreB",roomOSI08MobScore);
				if (roomOSI08MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 9) {
		roomOSI09MobWon = true; 
		roomOSI09MobTokens = (int)tokens;
		roomOSI09MobTime = levelTime;
		roomOSI09MobHealth = health;
		roomOSI09MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level9ScoreB")) {
				PlayerPrefs.SetFloat("Level9ScoreB",roomOSI09MobScore);
			}
			if (roomOSI09MobScore > PlayerPrefs.GetFloat("Level9ScoreB")) {
				PlayerPrefs.SetFloat("Level9ScoreB",roomOSI09MobScore);
				if (roomOSI09MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 10) {
		roomOSI010MobWon = true; 
		roomOSI010MobTokens = (int)tokens;
		roomOSI010MobTime = levelTime;
		roomOSI010MobHealth = health;
		roomOSI010MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level10ScoreB")) {
				PlayerPrefs.SetFloat("Level10ScoreB",roomOSI010MobScore);
			}
			if (roomOSI010MobScore > PlayerPrefs.GetFloat("Level10ScoreB")) {
				PlayerPrefs.SetFloat("Level10ScoreB",roomOSI010MobScore);
				if (roomOSI010MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 11) {
		roomOSI011MobWon = true; 
		roomOSI011MobTokens = (int)tokens;
		roomOSI011MobTime = levelTime;
		roomOSI011MobHealth = health;
		roomOSI011MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level11ScoreB")) {
				PlayerPrefs.SetFloat("Level11ScoreB",roomOSI011MobScore);
			}
			if (roomOSI011MobScore > PlayerPrefs.GetFloat("Level11ScoreB")) {
				PlayerPrefs.SetFloat("Level11ScoreB",roomOSI011MobScore);
				if (roomOSI011MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 12) {
		roomOSI012MobWon = true; 
		roomOSI012MobTokens = (int)tokens;
		roomOSI012MobTime = levelTime;
		roomOSI012MobHealth = health;
		roomOSI012MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level12ScoreB")) {
				PlayerPrefs.SetFloat("Level12ScoreB",roomOSI012MobScore);
			}
			if (roomOSI012MobScore > PlayerPrefs.GetFloat("Level12ScoreB")) {
				PlayerPrefs.SetFloat("Level12ScoreB",roomOSI012MobScore);
				if (roomOSI012MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 13) {
		roomOSI013MobWon = true; 
		roomOSI013MobTokens = (int)tokens;
		roomOSI013MobTime = levelTime;
		roomOSI013MobHealth = health;
		roomOSI013MobScore = tokens + health + levelTime;
		

			if (!PlayerPrefs.HasKey ("Level13ScoreB")) {
				PlayerPrefs.SetFloat("Level13ScoreB",roomOSI013MobScore);
			}
			if (roomOSI013MobScore > PlayerPrefs.GetFloat("Level13ScoreB")) {
				PlayerPrefs.SetFloat("Level13ScoreB",roomOSI013MobScore);
				if (roomOSI013MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 14) {
		roomOSI014MobWon = true; 
		roomOSI014MobTokens = (int)tokens;
		roomOSI014MobTime = levelTime;
		roomOSI014MobHealth = health;
		roomOSI014MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level14ScoreB")) {
				PlayerPrefs.SetFloat("Level14ScoreB",roomOSI014MobScore);
			}
			if (roomOSI014MobScore > PlayerPrefs.GetFloat("Level14ScoreB")) {
				PlayerPrefs.SetFloat("Level14ScoreB",roomOSI014MobScore);
				if (roomOSI014MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 15) {
		roomOSI015MobWon = true; 
		roomOSI015MobTokens = (int)tokens;
		roomOSI015MobTime = levelTime;
		roomOSI015MobHealth = health;
		roomOSI015MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level15ScoreB")) {
				PlayerPrefs.SetFloat("Level15ScoreB",roomOSI015MobScore);
			}
			if (roomOSI015MobScore > PlayerPrefs.GetFloat("Level15ScoreB")) {
				PlayerPrefs.SetFloat("Level15ScoreB",roomOSI015MobScore);
				if (roomOSI015MobScore > 0) {
					highScore = true;
					
					}
			}


		Application.LoadLevel("Score");
		}
		else if (thisLevel == 16) {
		roomOSI016MobWon = true; 
		roomOSI016MobTokens = (int)tokens;
		roomOSI016MobTime = levelTime;
		roomOSI016MobHealth = health;
		roomOSI016MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level16ScoreB")) {
				PlayerPrefs.SetFloat("Level16ScoreB",roomOSI016MobScore);
			}
			if (roomOSI016MobScore > PlayerPrefs.GetFloat("Level16ScoreB")) {
				PlayerPrefs.SetFloat("Level16ScoreB",roomOSI016MobScore);
				if (roomOSI016MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 17) {
		roomOSI017MobWon = true; 
		roomOSI017MobTokens = (int)tokens;
		roomOSI017MobTime = levelTime;
		roomOSI017MobHealth = health;
		roomOSI017MobScore = tokens + health + levelTime;


			if (!PlayerPrefs.HasKey ("Level17ScoreB")) {
				PlayerPrefs.SetFloat("Level17ScoreB",roomOSI017MobScore);
			}
			if (roomOSI017MobScore > PlayerPrefs.GetFloat("Level17ScoreB")) {
				PlayerPrefs.SetFloat("Level17ScoreB",roomOSI017MobScore);
				if (roomOSI017MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 18) {
		roomOSI018MobWon = true; 
		roomOSI018MobTokens = (int)tokens;
		roomOSI018MobTime = levelTime;
		roomOSI018MobHealth = health;
		roomOSI018MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level18ScoreB")) {
				PlayerPrefs.SetFloat("Level18ScoreB",roomOSI018MobScore);
			}
			if (roomOSI018MobScore > PlayerPrefs.GetFloat("Level18ScoreB")) {
				PlayerPrefs.SetFloat("Level18ScoreB",roomOSI018MobScore);
				if (roomOSI018MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 19) {
		roomOSI019MobWon = true; 
		roomOSI019MobTokens = (int)tokens;
		roomOSI019MobTime = levelTime;
		roomOSI019MobHealth = health;
		roomOSI019MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level19ScoreB")) {
				PlayerPrefs.SetFloat("Level19ScoreB",roomOSI019MobScore);
			}
			if (roomOSI019MobScore > PlayerPrefs.GetFloat("Level19ScoreB")) {
				PlayerPrefs.SetFloat("Level19ScoreB",roomOSI019MobScore);
				if (roomOSI019MobScore > 0) {
					highScore = true;
					
					}
			}

		Application.LoadLevel("Score");
		}
		else if (thisLevel == 20) {
		roomOSI020MobWon = true; 
		roomOSI020MobTokens = (int)tokens;
		roomOSI020MobTime = levelTime;
		roomOSI020MobHealth = health;
		// The score field is written before the comparison, so even a run below the stored best
		// replaces the in-memory level 20 numbers.
		roomOSI020MobScore = tokens + health + levelTime;

			if (!PlayerPrefs.HasKey ("Level20ScoreB")) {
				PlayerPrefs.SetFloat("Level20ScoreB",roomOSI020MobScore);
			}
			if (roomOSI020MobScore > PlayerPrefs.GetFloat("Level20ScoreB")) {
				PlayerPrefs.SetFloat("Level20ScoreB",roomOSI020MobScore);
				if (roomOSI020MobScore > 0) {
					highScore = true;
					
					}
			}

		// Nothing follows this call in the method, so requesting the Score scene is the last step
		// of every recorded run.
		Application.LoadLevel("Score");
		}
	}

}
}
