/*
 * Keeps a record of results for up to 40 levels and moves the game between scenes. Awake keeps
 * this object and the music object alive across scene loads. Start applies the saved Music and
 * Sound choices, waits, and then opens Options or Menu depending on whether a DiffLevel preference
 * exists. After that, Update pauses and unpauses on Escape, YouDied reloads the current scene, and
 * ExitedLevel records a finished level. ExitedLevel writes the level's tokens, health, time,
 * summed score and won flag, compares the score with the best one in PlayerPrefs under
 * Level{n}Score, and loads the Score scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class WinLevel_40levelbackup : MonoBehaviour
{
    public HighScoreCongrats highScoreCongrats;
    public ScoreManager scoreManager;
    public AdvanceLevelMenu advanceLevelMenu;
    public TriggerHitLevelOne triggerHitLevelOne;
    /// <summary>
    /// ExitedLevel sets this back to false at the start of every call. It becomes true only when
    /// the new score is strictly above the stored best and also above zero. Awake makes the object
    /// persistent, so the value is still there after the Score scene loads.
    /// </summary>
    public bool highScore = false;
    /// <summary>
    /// Awake keeps this object alive across loads. MusicOn and MusicOff do not read this field;
    /// they look up an object named Music by name. The music they control is this object only if it
    /// carries that name.
    /// </summary>
    public GameObject musicObject;
    
    private bool currentlevelwin;
    private string currentleveltextTime;
    
    /// <summary>
    /// One flag per level, from 1 to 40. ExitedLevel sets a flag to true when that level is
    /// finished, and nothing in this class sets one back to false. Because the component persists,
    /// a flag stays set for the rest of the run.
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
    /// <summary>
    /// The naming pattern adds a 0 before the level number, so level 9 is roomOSI09 and level 10 is
    /// roomOSI010. The field for level n is roomOSI0 followed by n, in all five groups.
    /// </summary>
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
    public bool roomOSI021MobWon = false;
    public bool roomOSI022MobWon = false;
    public bool roomOSI023MobWon = false;
    public bool roomOSI024MobWon = false;
    public bool roomOSI025MobWon = false;
    public bool roomOSI026MobWon = false;
    public bool roomOSI027MobWon = false;
    public bool roomOSI028MobWon = false;
    public bool roomOSI029MobWon = false;
    public bool roomOSI030MobWon = false;
    public bool roomOSI031MobWon = false;
    public bool roomOSI032MobWon = false;
    public bool roomOSI033MobWon = false;
    public bool roomOSI034MobWon = false;
    public bool roomOSI035MobWon = false;
    public bool roomOSI036MobWon = false;
    public bool roomOSI037MobWon = false;
    public bool roomOSI038MobWon = false;
    public bool roomOSI039MobWon = false;
    public bool roomOSI040MobWon = false;
    
    /// <summary>
    /// Each score is the plain float sum tokens + health + levelTime for the last finish of that
    /// level. It is overwritten on every finish, even when it is lower than the best kept in
    /// PlayerPrefs.
    /// </summary>
    public float roomOSI01MobScore = 0;
    public float roomOSI02MobScore = 0;
    public float roomOSI03MobScore = 0;
    public float roomOSI04MobScore = 0;
    public float roomOSI05MobScore = 0;
    public float roomOSI06MobScore = 0;
    public float roomOSI07MobScore = 0;
    public float roomOSI08MobScore = 0;
    public float roomOSI09MobScore = 0;
    public float roomOSI010MobScore = 0;
    public float roomOSI011MobScore = 0;
    public float roomOSI012MobScore = 0;
    public float roomOSI013MobScore = 0;
    public float roomOSI014MobScore = 0;
    public float roomOSI015MobScore = 0;
    public float roomOSI016MobScore = 0;
    public float roomOSI017MobScore = 0;
    public float roomOSI018MobScore = 0;
    public float roomOSI019MobScore = 0;
    public float roomOSI020MobScore = 0;
    public float roomOSI021MobScore = 0;
    public float roomOSI022MobScore = 0;
    public float roomOSI023MobScore = 0;
    public float roomOSI024MobScore = 0;
    public float roomOSI025MobScore = 0;
    public float roomOSI026MobScore = 0;
    public float roomOSI027MobScore = 0;
    public float roomOSI028MobScore = 0;
    public float roomOSI029MobScore = 0;
    public float roomOSI030MobScore = 0;
    public float roomOSI031MobScore = 0;
    public float roomOSI032MobScore = 0;
    public float roomOSI033MobScore = 0;
    public float roomOSI034MobScore = 0;
    public float roomOSI035MobScore = 0;
    public float roomOSI036MobScore = 0;
    public float roomOSI037MobScore = 0;
    public float roomOSI038MobScore = 0;
    public float roomOSI039MobScore = 0;
    public float roomOSI040MobScore = 0;
    
    /// <summary>
    /// Holds tokens cast to int, which truncates toward zero: 12.9 becomes 12 and -2.7 becomes -2.
    /// The score field is summed from the uncast float, so it can hold a fraction that this field
    /// drops.
    /// </summary>
    public int roomOSI01MobTokens = 0;
    public int roomOSI02MobTokens = 0;
    public int roomOSI03MobTokens = 0;
    public int roomOSI04MobTokens = 0;
    public int roomOSI05MobTokens = 0;
    public int roomOSI06MobTokens = 0;
    public int roomOSI07MobTokens = 0;
    public int roomOSI08MobTokens = 0;
    public int roomOSI09MobTokens = 0;
    public int roomOSI010MobTokens = 0;
    public int roomOSI011MobTokens = 0;
    public int roomOSI012MobTokens = 0;
    public int roomOSI013MobTokens = 0;
    public int roomOSI014MobTokens = 0;
    public int roomOSI015MobTokens = 0;
    public int roomOSI016MobTokens = 0;
    public int roomOSI017MobTokens = 0;
    public int roomOSI018MobTokens = 0;
    public int roomOSI019MobTokens = 0;
    public int roomOSI020MobTokens = 0;
    public int roomOSI021MobTokens = 0;
    public int roomOSI022MobTokens = 0;
    public int roomOSI023MobTokens = 0;
    public int roomOSI024MobTokens = 0;
    public int roomOSI025MobTokens = 0;
    public int roomOSI026MobTokens = 0;
    public int roomOSI027MobTokens = 0;
    public int roomOSI028MobTokens = 0;
    public int roomOSI029MobTokens = 0;
    public int roomOSI030MobTokens = 0;
    public int roomOSI031MobTokens = 0;
    public int roomOSI032MobTokens = 0;
    public int roomOSI033MobTokens = 0;
    public int roomOSI034MobTokens = 0;
    public int roomOSI035MobTokens = 0;
    public int roomOSI036MobTokens = 0;
    public int roomOSI037MobTokens = 0;
    public int roomOSI038MobTokens = 0;
    public int roomOSI039MobTokens = 0;
    public int roomOSI040MobTokens = 0;
    
    /// <summary>
    /// Holds the levelTime passed in, unchanged. The same value is added into the score, so a
    /// larger time gives a larger score; a run of 40 gives 10 more points than a run of 30 with
    /// equal tokens and health.
    /// </summary>
    public float roomOSI01MobTime = 0;
    public float roomOSI02MobTime = 0;
    public float roomOSI03MobTime = 0;
    public float roomOSI04MobTime = 0;
    public float roomOSI05MobTime = 0;
    public float roomOSI06MobTime = 0;
    public float roomOSI07MobTime = 0;
    public float roomOSI08MobTime = 0;
    public float roomOSI09MobTime = 0;
    public float roomOSI010MobTime = 0;
    public float roomOSI011MobTime = 0;
    public float roomOSI012MobTime = 0;
    public float roomOSI013MobTime = 0;
    public float roomOSI014MobTime = 0;
    public float roomOSI015MobTime = 0;
    public float roomOSI016MobTime = 0;
    public float roomOSI017MobTime = 0;
    public float roomOSI018MobTime = 0;
    public float roomOSI019MobTime = 0;
    public float roomOSI020MobTime = 0;
    public float roomOSI021MobTime = 0;
    public float roomOSI022MobTime = 0;
    public float roomOSI023MobTime = 0;
    public float roomOSI024MobTime = 0;
    public float roomOSI025MobTime = 0;
    public float roomOSI026MobTime = 0;
    public float roomOSI027MobTime = 0;
    public float roomOSI028MobTime = 0;
    public float roomOSI029MobTime = 0;
    public float roomOSI030MobTime = 0;
    public float roomOSI031MobTime = 0;
    public float roomOSI032MobTime = 0;
    public float roomOSI033MobTime = 0;
    public float roomOSI034MobTime = 0;
    public float roomOSI035MobTime = 0;
    public float roomOSI036MobTime = 0;
    public float roomOSI037MobTime = 0;
    public float roomOSI038MobTime = 0;
    public float roomOSI039MobTime = 0;
    public float roomOSI040MobTime = 0;
    
    /// <summary>
    /// Holds the health value passed to ExitedLevel, unchanged. It is the third part of the summed
    /// score.
    /// </summary>
    public float roomOSI01MobHealth = 0;
    public float roomOSI02MobHealth = 0;
    public float roomOSI03MobHealth = 0;
    public float roomOSI04MobHealth = 0;
    public float roomOSI05MobHealth = 0;
    public float roomOSI06MobHealth = 0;
    public float roomOSI07MobHealth = 0;
    public float roomOSI08MobHealth = 0;
    public float roomOSI09MobHealth = 0;
    public float roomOSI010MobHealth = 0;
    public float roomOSI011MobHealth = 0;
    public float roomOSI012MobHealth = 0;
    public float roomOSI013MobHealth = 0;
    public float roomOSI014MobHealth = 0;
    public float roomOSI015MobHealth = 0;
    public float roomOSI016MobHealth = 0;
    public float roomOSI017MobHealth = 0;
    public float roomOSI018MobHealth = 0;
    public float roomOSI019MobHealth = 0;
    public float roomOSI020MobHealth = 0;
    public float roomOSI021MobHealth = 0;
    public float roomOSI022MobHealth = 0;
    public float roomOSI023MobHealth = 0;
    public float roomOSI024MobHealth = 0;
    public float roomOSI025MobHealth = 0;
    public float roomOSI026MobHealth = 0;
    public float roomOSI027MobHealth = 0;
    public float roomOSI028MobHealth = 0;
    public float roomOSI029MobHealth = 0;
    public float roomOSI030MobHealth = 0;
    public float roomOSI031MobHealth = 0;
    public float roomOSI032MobHealth = 0;
    public float roomOSI033MobHealth = 0;
    public float roomOSI034MobHealth = 0;
    public float roomOSI035MobHealth = 0;
    public float roomOSI036MobHealth = 0;
    public float roomOSI037MobHealth = 0;
    public float roomOSI038MobHealth = 0;
    public float roomOSI039MobHealth = 0;
    public float roomOSI040MobHealth = 0;

    /// <summary>
    /// The last level number passed to ExitedLevel. It is stored before any range check, so a value
    /// outside 1 to 40 is kept here even though no level fields change for it.
    /// </summary>
    public int scoreLevel = 0;

    /// <summary>
    /// Runs before Start. It makes this object and musicObject persistent, so a later
    /// Application.LoadLevel does not destroy them along with the old scene.
    /// </summary>
    public virtual void Awake() {
        // Without this, every field for the 40 levels would be lost at the first scene change,
        // including the change to Score that ExitedLevel triggers.
        DontDestroyOnLoad(transform.gameObject);
        DontDestroyOnLoad(musicObject);
    }

    /// <summary>
    /// Start returns IEnumerator, so Unity runs it as a coroutine and the yields below pause it
    /// without blocking the frame. The four preference checks run at once; only the scene change
    /// waits.
    /// </summary>
    public virtual IEnumerator Start() {
        // Only the exact strings On and Off act. Any other stored value, including a missing key,
        // matches neither branch, and the music is left as it is.
        if (PlayerPrefs.GetString("Music") == "On") {
            // MusicOn writes the same On value back to the pref. The call is made here for its
            // side effect of starting playback on the object named Music.
            MusicOn();
        }
        if (PlayerPrefs.GetString("Music") == "Off") {
            MusicOff();
        }
        // SoundOn and SoundOff only rewrite the pref with the value it already holds. Nothing in
        // this class changes any audio based on the Sound key.
        if (PlayerPrefs.GetString("Sound") == "On") {
            SoundOn();
        }
        if (PlayerPrefs.GetString("Sound") == "Off") {
            SoundOff();
        }
        // A missing DiffLevel key sends the player to Options after 5 seconds; otherwise Menu
        // opens after 6.66 seconds. WaitForSeconds counts scaled time. If Escape sets
        // Time.timeScale to 0 during the wait, the countdown stops until Escape is pressed again.
        if (!(PlayerPrefs.HasKey("DiffLevel"))) {
            yield return new WaitForSeconds(5);
            // The scene is loaded by name, so a scene called Options, and in the other branch
            // Menu, must be in the build's scene list.
            Application.LoadLevel("Options");
        } else {
            yield return new WaitForSeconds(6.66f);
            Application.LoadLevel("Menu");
        }
    }

    /// <summary>
    /// Finds the object named Music, saves the On choice, and starts its audio. GameObject.Find
    /// returns null when no active object has that name, and the following .audio access then
    /// throws, so the Music object must be active when this runs.
    /// </summary>
    public virtual void MusicOn() {
        GameObject theMusic = GameObject.Find("Music");
        PlayerPrefs.SetString("Music", "On");
        // .audio is the legacy shortcut to the object's AudioSource. The object needs that
        // component for Play to reach a source.
        theMusic.audio.Play();
    }

    /// <summary>
    /// Same lookup and precondition as MusicOn. It saves Off and stops the AudioSource on the
    /// object named Music.
    /// </summary>
    public virtual void MusicOff() {
        GameObject theMusic = GameObject.Find("Music");
        PlayerPrefs.SetString("Music", "Off");
        theMusic.audio.Stop();
    }

    /// <summary>
    /// Only records the choice. Any effect on sound depends on code that reads the Sound key.
    /// </summary>
    public virtual void SoundOn() {
        PlayerPrefs.SetString("Sound", "On");
    }

    public virtual void SoundOff() {
        PlayerPrefs.SetString("Sound", "Off");
    }

    /// <summary>
    /// Checked every frame. Because this object persists, Escape works as a pause toggle in every
    /// scene loaded after the first.
    /// </summary>
    public virtual void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // This compares for exact equality. Any time scale other than 1, such as 0.5 set
            // elsewhere, goes to 1 on the next press rather than to 0.
            if (Time.timeScale == 1.0f) {
                Time.timeScale = 0;
            } else {
                Time.timeScale = 1.0f;
            }
        }
    }

    /// <summary>
    /// Restarts the scene that is currently loaded. The persistent level fields keep their values
    /// through the reload.
    /// </summary>
    public virtual void YouDied() {
        // Application.loadedLevel is the build index of the active scene, so the reload does not
        // depend on the scene's name.
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Records the result of level thisLevel, from 1 to 40. Tokens, health and time arrive as
    /// floats and are summed into the score. For a number outside that range, the method only
    /// resets highScore, stores scoreLevel and prints, and no scene is loaded. The blocks are
    /// separate ifs, but a single number matches at most one of them.
    /// </summary>
    public virtual void ExitedLevel(float tokens, float health, float levelTime, int thisLevel) {
        // Cleared before the level blocks, so a run that does not beat the stored best never keeps
        // the flag from an earlier call.
        highScore = false;
        scoreLevel = thisLevel;
        // Both prints log the same number to the console, since scoreLevel was assigned from
        // thisLevel on the line before.
        print(thisLevel);
        print(scoreLevel);
        // Worked example for level 1: tokens 10, health 50 and levelTime 30 give a score of 90. If
        // Level1Score holds 80, then 90 > 80, so the pref becomes 90, highScore is set to true,
        // and the Score scene loads.
        if (thisLevel == 1) {
            roomOSI01MobWon = true;
            // The explicit cast is needed because an int field cannot take a float directly; the
            // fractional part is dropped.
            roomOSI01MobTokens = ((int)(tokens));
            roomOSI01MobTime = levelTime;
            roomOSI01MobHealth = health;
            // The sum uses the float tokens, not the truncated field just written: tokens 10.5,
            // health 50 and time 30 give 90.5.
            roomOSI01MobScore = tokens + health + levelTime;
            // The first finish seeds the stored best with its own score. The strict comparison
            // below then sees equal values, so a first finish never sets highScore.
            if (!(PlayerPrefs.HasKey("Level1Score"))) {
                PlayerPrefs.SetFloat("Level1Score", roomOSI01MobScore);
            }
            // The test is a negated <=, which means strictly greater. A tie leaves the pref alone
            // and gives no high score, so 90 against a stored 90 changes nothing.
            if (!(roomOSI01MobScore <= PlayerPrefs.GetFloat("Level1Score"))) {;PlayerPrefs.SetFloat("Level1Score", roomOSI01MobScore);
                // A better score that is zero or negative is still saved but not flagged. If -5
                // beats a stored -10, the pref becomes -5 and highScore stays false.
                if (!(roomOSI01MobScore <= 0)) {
                    highScore = true;
                }
            }
            // This runs for every finished level, high score or not. The Score scene opens while
            // this object, with highScore and the new fields, stays alive.
            Application.LoadLevel("Score");
        }
        // Level 2 follows the same pattern with the key Level2Score. For example, tokens 0, health
        // 20 and time 0 give 20; with no key stored yet, 20 becomes the best and highScore stays
        // false.
        if (thisLevel == 2) {
            roomOSI02MobWon = true;
            roomOSI02MobTokens = ((int)(tokens));
            roomOSI02MobTime = levelTime;
            roomOSI02MobHealth = health;
            roomOSI02MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level2Score"))) {
                PlayerPrefs.SetFloat("Level2Score", roomOSI02MobScore);
            }
            if (!(roomOSI02MobScore <= PlayerPrefs.GetFloat("Level2Score"))) {;PlayerPrefs.SetFloat("Level2Score", roomOSI02MobScore);
                if (!(roomOSI02MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 3) {
            roomOSI03MobWon = true;
            roomOSI03MobTokens = ((int)(tokens));
            roomOSI03MobTime = levelTime;
            roomOSI03MobHealth = health;
            roomOSI03MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level3Score"))) {
                PlayerPrefs.SetFloat("Level3Score", roomOSI03MobScore);
            }
            if (!(roomOSI03MobScore <= PlayerPrefs.GetFloat("Level3Score"))) {;PlayerPrefs.SetFloat("Level3Score", roomOSI03MobScore);
                if (!(roomOSI03MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 4: a score of 75.25 against a stored 75.5 fails the strictly-greater test. The
        // pref keeps 75.5, and only the roomOSI04 fields take the new values.
        if (thisLevel == 4) {
            roomOSI04MobWon = true;
            roomOSI04MobTokens = ((int)(tokens));
            roomOSI04MobTime = levelTime;
            roomOSI04MobHealth = health;
            roomOSI04MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level4Score"))) {
                PlayerPrefs.SetFloat("Level4Score", roomOSI04MobScore);
            }
            if (!(roomOSI04MobScore <= PlayerPrefs.GetFloat("Level4Score"))) {;PlayerPrefs.SetFloat("Level4Score", roomOSI04MobScore);
                if (!(roomOSI04MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 5) {
            roomOSI05MobWon = true;
            roomOSI05MobTokens = ((int)(tokens));
            roomOSI05MobTime = levelTime;
            roomOSI05MobHealth = health;
            roomOSI05MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level5Score"))) {
                PlayerPrefs.SetFloat("Level5Score", roomOSI05MobScore);
            }
            if (!(roomOSI05MobScore <= PlayerPrefs.GetFloat("Level5Score"))) {;PlayerPrefs.SetFloat("Level5Score", roomOSI05MobScore);
                if (!(roomOSI05MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 6 writes the roomOSI06 fields and compares with Level6Score. Each level has its
        // own key, so a best on one level never affects another.
        if (thisLevel == 6) {
            roomOSI06MobWon = true;
            roomOSI06MobTokens = ((int)(tokens));
            roomOSI06MobTime = levelTime;
            roomOSI06MobHealth = health;
            roomOSI06MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level6Score"))) {
                PlayerPrefs.SetFloat("Level6Score", roomOSI06MobScore);
            }
            if (!(roomOSI06MobScore <= PlayerPrefs.GetFloat("Level6Score"))) {;PlayerPrefs.SetFloat("Level6Score", roomOSI06MobScore);
                if (!(roomOSI06MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 7) {
            roomOSI07MobWon = true;
            roomOSI07MobTokens = ((int)(tokens));
            roomOSI07MobTime = levelTime;
            roomOSI07MobHealth = health;
            roomOSI07MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level7Score"))) {
                PlayerPrefs.SetFloat("Level7Score", roomOSI07MobScore);
            }
            if (!(roomOSI07MobScore <= PlayerPrefs.GetFloat("Level7Score"))) {;PlayerPrefs.SetFloat("Level7Score", roomOSI07MobScore);
                if (!(roomOSI07MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 8) {
            roomOSI08MobWon = true;
            roomOSI08MobTokens = ((int)(tokens));
            roomOSI08MobTime = levelTime;
            roomOSI08MobHealth = health;
            roomOSI08MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level8Score"))) {
                PlayerPrefs.SetFloat("Level8Score", roomOSI08MobScore);
            }
            if (!(roomOSI08MobScore <= PlayerPrefs.GetFloat("Level8Score"))) {;PlayerPrefs.SetFloat("Level8Score", roomOSI08MobScore);
                if (!(roomOSI08MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 9) {
            roomOSI09MobWon = true;
            roomOSI09MobTokens = ((int)(tokens));
            roomOSI09MobTime = levelTime;
            roomOSI09MobHealth = health;
            roomOSI09MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level9Score"))) {
                PlayerPrefs.SetFloat("Level9Score", roomOSI09MobScore);
            }
            if (!(roomOSI09MobScore <= PlayerPrefs.GetFloat("Level9Score"))) {;PlayerPrefs.SetFloat("Level9Score", roomOSI09MobScore);
                if (!(roomOSI09MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // From level 10 the field names have the extra 0 while the pref key does not: level 10
        // writes roomOSI010 fields but reads and writes Level10Score.
        if (thisLevel == 10) {
            roomOSI010MobWon = true;
            roomOSI010MobTokens = ((int)(tokens));
            roomOSI010MobTime = levelTime;
            roomOSI010MobHealth = health;
            roomOSI010MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level10Score"))) {
                PlayerPrefs.SetFloat("Level10Score", roomOSI010MobScore);
            }
            if (!(roomOSI010MobScore <= PlayerPrefs.GetFloat("Level10Score"))) {;PlayerPrefs.SetFloat("Level10Score", roomOSI010MobScore);
                if (!(roomOSI010MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 11) {
            roomOSI011MobWon = true;
            roomOSI011MobTokens = ((int)(tokens));
            roomOSI011MobTime = levelTime;
            roomOSI011MobHealth = health;
            roomOSI011MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level11Score"))) {
                PlayerPrefs.SetFloat("Level11Score", roomOSI011MobScore);
            }
            if (!(roomOSI011MobScore <= PlayerPrefs.GetFloat("Level11Score"))) {;PlayerPrefs.SetFloat("Level11Score", roomOSI011MobScore);
                if (!(roomOSI011MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 12) {
            roomOSI012MobWon = true;
            roomOSI012MobTokens = ((int)(tokens));
            roomOSI012MobTime = levelTime;
            roomOSI012MobHealth = health;
            roomOSI012MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level12Score"))) {
                PlayerPrefs.SetFloat("Level12Score", roomOSI012MobScore);
            }
            if (!(roomOSI012MobScore <= PlayerPrefs.GetFloat("Level12Score"))) {;PlayerPrefs.SetFloat("Level12Score", roomOSI012MobScore);
                if (!(roomOSI012MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 13) {
            roomOSI013MobWon = true;
            roomOSI013MobTokens = ((int)(tokens));
            roomOSI013MobTime = levelTime;
            roomOSI013MobHealth = health;
            roomOSI013MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level13Score"))) {
                PlayerPrefs.SetFloat("Level13Score", roomOSI013MobScore);
            }
            if (!(roomOSI013MobScore <= PlayerPrefs.GetFloat("Level13Score"))) {;PlayerPrefs.SetFloat("Level13Score", roomOSI013MobScore);
                if (!(roomOSI013MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 14: tokens 3.9, health 0 and time 12 give 15.9. roomOSI014MobTokens stores 3, and
        // Level14Score is raised to 15.9 only if its stored value is lower.
        if (thisLevel == 14) {
            roomOSI014MobWon = true;
            roomOSI014MobTokens = ((int)(tokens));
            roomOSI014MobTime = levelTime;
            roomOSI014MobHealth = health;
            roomOSI014MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level14Score"))) {
                PlayerPrefs.SetFloat("Level14Score", roomOSI014MobScore);
            }
            if (!(roomOSI014MobScore <= PlayerPrefs.GetFloat("Level14Score"))) {;PlayerPrefs.SetFloat("Level14Score", roomOSI014MobScore);
                if (!(roomOSI014MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 15) {
            roomOSI015MobWon = true;
            roomOSI015MobTokens = ((int)(tokens));
            roomOSI015MobTime = levelTime;
            roomOSI015MobHealth = health;
            roomOSI015MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level15Score"))) {
                PlayerPrefs.SetFloat("Level15Score", roomOSI015MobScore);
            }
            if (!(roomOSI015MobScore <= PlayerPrefs.GetFloat("Level15Score"))) {;PlayerPrefs.SetFloat("Level15Score", roomOSI015MobScore);
                if (!(roomOSI015MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 16) {
            roomOSI016MobWon = true;
            roomOSI016MobTokens = ((int)(tokens));
            roomOSI016MobTime = levelTime;
            roomOSI016MobHealth = health;
            roomOSI016MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level16Score"))) {
                PlayerPrefs.SetFloat("Level16Score", roomOSI016MobScore);
            }
            if (!(roomOSI016MobScore <= PlayerPrefs.GetFloat("Level16Score"))) {;PlayerPrefs.SetFloat("Level16Score", roomOSI016MobScore);
                if (!(roomOSI016MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 17) {
            roomOSI017MobWon = true;
            roomOSI017MobTokens = ((int)(tokens));
            roomOSI017MobTime = levelTime;
            roomOSI017MobHealth = health;
            roomOSI017MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level17Score"))) {
                PlayerPrefs.SetFloat("Level17Score", roomOSI017MobScore);
            }
            if (!(roomOSI017MobScore <= PlayerPrefs.GetFloat("Level17Score"))) {;PlayerPrefs.SetFloat("Level17Score", roomOSI017MobScore);
                if (!(roomOSI017MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 18 repeats the seed-then-compare order. The key must be seeded before the
        // comparison so that GetFloat reads a value this code has written.
        if (thisLevel == 18) {
            roomOSI018MobWon = true;
            roomOSI018MobTokens = ((int)(tokens));
            roomOSI018MobTime = levelTime;
            roomOSI018MobHealth = health;
            roomOSI018MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level18Score"))) {
                PlayerPrefs.SetFloat("Level18Score", roomOSI018MobScore);
            }
            if (!(roomOSI018MobScore <= PlayerPrefs.GetFloat("Level18Score"))) {;PlayerPrefs.SetFloat("Level18Score", roomOSI018MobScore);
                if (!(roomOSI018MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 19) {
            roomOSI019MobWon = true;
            roomOSI019MobTokens = ((int)(tokens));
            roomOSI019MobTime = levelTime;
            roomOSI019MobHealth = health;
            roomOSI019MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level19Score"))) {
                PlayerPrefs.SetFloat("Level19Score", roomOSI019MobScore);
            }
            if (!(roomOSI019MobScore <= PlayerPrefs.GetFloat("Level19Score"))) {;PlayerPrefs.SetFloat("Level19Score", roomOSI019MobScore);
                if (!(roomOSI019MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 20) {
            roomOSI020MobWon = true;
            roomOSI020MobTokens = ((int)(tokens));
            roomOSI020MobTime = levelTime;
            roomOSI020MobHealth = health;
            roomOSI020MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level20Score"))) {
                PlayerPrefs.SetFloat("Level20Score", roomOSI020MobScore);
            }
            if (!(roomOSI020MobScore <= PlayerPrefs.GetFloat("Level20Score"))) {;PlayerPrefs.SetFloat("Level20Score", roomOSI020MobScore);
                if (!(roomOSI020MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 21) {
            roomOSI021MobWon = true;
            roomOSI021MobTokens = ((int)(tokens));
            roomOSI021MobTime = levelTime;
            roomOSI021MobHealth = health;
            roomOSI021MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level21Score"))) {
                PlayerPrefs.SetFloat("Level21Score", roomOSI021MobScore);
            }
            if (!(roomOSI021MobScore <= PlayerPrefs.GetFloat("Level21Score"))) {;PlayerPrefs.SetFloat("Level21Score", roomOSI021MobScore);
                if (!(roomOSI021MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 22: stored best 200, new score 250. The pref becomes 250 and highScore is true,
        // because 250 is both above 200 and above 0.
        if (thisLevel == 22) {
            roomOSI022MobWon = true;
            roomOSI022MobTokens = ((int)(tokens));
            roomOSI022MobTime = levelTime;
            roomOSI022MobHealth = health;
            roomOSI022MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level22Score"))) {
                PlayerPrefs.SetFloat("Level22Score", roomOSI022MobScore);
            }
            if (!(roomOSI022MobScore <= PlayerPrefs.GetFloat("Level22Score"))) {;PlayerPrefs.SetFloat("Level22Score", roomOSI022MobScore);
                if (!(roomOSI022MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 23) {
            roomOSI023MobWon = true;
            roomOSI023MobTokens = ((int)(tokens));
            roomOSI023MobTime = levelTime;
            roomOSI023MobHealth = health;
            roomOSI023MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level23Score"))) {
                PlayerPrefs.SetFloat("Level23Score", roomOSI023MobScore);
            }
            if (!(roomOSI023MobScore <= PlayerPrefs.GetFloat("Level23Score"))) {;PlayerPrefs.SetFloat("Level23Score", roomOSI023MobScore);
                if (!(roomOSI023MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 24) {
            roomOSI024MobWon = true;
            roomOSI024MobTokens = ((int)(tokens));
            roomOSI024MobTime = levelTime;
            roomOSI024MobHealth = health;
            roomOSI024MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level24Score"))) {
                PlayerPrefs.SetFloat("Level24Score", roomOSI024MobScore);
            }
            if (!(roomOSI024MobScore <= PlayerPrefs.GetFloat("Level24Score"))) {;PlayerPrefs.SetFloat("Level24Score", roomOSI024MobScore);
                if (!(roomOSI024MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 25) {
            roomOSI025MobWon = true;
            roomOSI025MobTokens = ((int)(tokens));
            roomOSI025MobTime = levelTime;
            roomOSI025MobHealth = health;
            roomOSI025MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level25Score"))) {
                PlayerPrefs.SetFloat("Level25Score", roomOSI025MobScore);
            }
            if (!(roomOSI025MobScore <= PlayerPrefs.GetFloat("Level25Score"))) {;PlayerPrefs.SetFloat("Level25Score", roomOSI025MobScore);
                if (!(roomOSI025MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 26 overwrites roomOSI026 fields on every finish. A later, weaker run replaces the
        // session values even though Level26Score keeps the better one.
        if (thisLevel == 26) {
            roomOSI026MobWon = true;
            roomOSI026MobTokens = ((int)(tokens));
            roomOSI026MobTime = levelTime;
            roomOSI026MobHealth = health;
            roomOSI026MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level26Score"))) {
                PlayerPrefs.SetFloat("Level26Score", roomOSI026MobScore);
            }
            if (!(roomOSI026MobScore <= PlayerPrefs.GetFloat("Level26Score"))) {;PlayerPrefs.SetFloat("Level26Score", roomOSI026MobScore);
                if (!(roomOSI026MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 27) {
            roomOSI027MobWon = true;
            roomOSI027MobTokens = ((int)(tokens));
            roomOSI027MobTime = levelTime;
            roomOSI027MobHealth = health;
            roomOSI027MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level27Score"))) {
                PlayerPrefs.SetFloat("Level27Score", roomOSI027MobScore);
            }
            if (!(roomOSI027MobScore <= PlayerPrefs.GetFloat("Level27Score"))) {;PlayerPrefs.SetFloat("Level27Score", roomOSI027MobScore);
                if (!(roomOSI027MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 28) {
            roomOSI028MobWon = true;
            roomOSI028MobTokens = ((int)(tokens));
            roomOSI028MobTime = levelTime;
            roomOSI028MobHealth = health;
            roomOSI028MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level28Score"))) {
                PlayerPrefs.SetFloat("Level28Score", roomOSI028MobScore);
            }
            if (!(roomOSI028MobScore <= PlayerPrefs.GetFloat("Level28Score"))) {;PlayerPrefs.SetFloat("Level28Score", roomOSI028MobScore);
                if (!(roomOSI028MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 29) {
            roomOSI029MobWon = true;
            roomOSI029MobTokens = ((int)(tokens));
            roomOSI029MobTime = levelTime;
            roomOSI029MobHealth = health;
            roomOSI029MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level29Score"))) {
                PlayerPrefs.SetFloat("Level29Score", roomOSI029MobScore);
            }
            if (!(roomOSI029MobScore <= PlayerPrefs.GetFloat("Level29Score"))) {;PlayerPrefs.SetFloat("Level29Score", roomOSI029MobScore);
                if (!(roomOSI029MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 30: a score of exactly 0 that beats a stored -3 is saved to Level30Score, but the
        // positive check keeps highScore false.
        if (thisLevel == 30) {
            roomOSI030MobWon = true;
            roomOSI030MobTokens = ((int)(tokens));
            roomOSI030MobTime = levelTime;
            roomOSI030MobHealth = health;
            roomOSI030MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level30Score"))) {
                PlayerPrefs.SetFloat("Level30Score", roomOSI030MobScore);
            }
            if (!(roomOSI030MobScore <= PlayerPrefs.GetFloat("Level30Score"))) {;PlayerPrefs.SetFloat("Level30Score", roomOSI030MobScore);
                if (!(roomOSI030MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 31) {
            roomOSI031MobWon = true;
            roomOSI031MobTokens = ((int)(tokens));
            roomOSI031MobTime = levelTime;
            roomOSI031MobHealth = health;
            roomOSI031MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level31Score"))) {
                PlayerPrefs.SetFloat("Level31Score", roomOSI031MobScore);
            }
            if (!(roomOSI031MobScore <= PlayerPrefs.GetFloat("Level31Score"))) {;PlayerPrefs.SetFloat("Level31Score", roomOSI031MobScore);
                if (!(roomOSI031MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 32) {
            roomOSI032MobWon = true;
            roomOSI032MobTokens = ((int)(tokens));
            roomOSI032MobTime = levelTime;
            roomOSI032MobHealth = health;
            roomOSI032MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level32Score"))) {
                PlayerPrefs.SetFloat("Level32Score", roomOSI032MobScore);
            }
            if (!(roomOSI032MobScore <= PlayerPrefs.GetFloat("Level32Score"))) {;PlayerPrefs.SetFloat("Level32Score", roomOSI032MobScore);
                if (!(roomOSI032MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 33) {
            roomOSI033MobWon = true;
            roomOSI033MobTokens = ((int)(tokens));
            roomOSI033MobTime = levelTime;
            roomOSI033MobHealth = health;
            roomOSI033MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level33Score"))) {
                PlayerPrefs.SetFloat("Level33Score", roomOSI033MobScore);
            }
            if (!(roomOSI033MobScore <= PlayerPrefs.GetFloat("Level33Score"))) {;PlayerPrefs.SetFloat("Level33Score", roomOSI033MobScore);
                if (!(roomOSI033MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 34 follows the same steps with the roomOSI034 fields and the Level34Score key.
        if (thisLevel == 34) {
            roomOSI034MobWon = true;
            roomOSI034MobTokens = ((int)(tokens));
            roomOSI034MobTime = levelTime;
            roomOSI034MobHealth = health;
            roomOSI034MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level34Score"))) {
                PlayerPrefs.SetFloat("Level34Score", roomOSI034MobScore);
            }
            if (!(roomOSI034MobScore <= PlayerPrefs.GetFloat("Level34Score"))) {;PlayerPrefs.SetFloat("Level34Score", roomOSI034MobScore);
                if (!(roomOSI034MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 35) {
            roomOSI035MobWon = true;
            roomOSI035MobTokens = ((int)(tokens));
            roomOSI035MobTime = levelTime;
            roomOSI035MobHealth = health;
            roomOSI035MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level35Score"))) {
                PlayerPrefs.SetFloat("Level35Score", roomOSI035MobScore);
            }
            if (!(roomOSI035MobScore <= PlayerPrefs.GetFloat("Level35Score"))) {;PlayerPrefs.SetFloat("Level35Score", roomOSI035MobScore);
                if (!(roomOSI035MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 36) {
            roomOSI036MobWon = true;
            roomOSI036MobTokens = ((int)(tokens));
            roomOSI036MobTime = levelTime;
            roomOSI036MobHealth = health;
            roomOSI036MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level36Score"))) {
                PlayerPrefs.SetFloat("Level36Score", roomOSI036MobScore);
            }
            if (!(roomOSI036MobScore <= PlayerPrefs.GetFloat("Level36Score"))) {;PlayerPrefs.SetFloat("Level36Score", roomOSI036MobScore);
                if (!(roomOSI036MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 37) {
            roomOSI037MobWon = true;
            roomOSI037MobTokens = ((int)(tokens));
            roomOSI037MobTime = levelTime;
            roomOSI037MobHealth = health;
            roomOSI037MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level37Score"))) {
                PlayerPrefs.SetFloat("Level37Score", roomOSI037MobScore);
            }
            if (!(roomOSI037MobScore <= PlayerPrefs.GetFloat("Level37Score"))) {;PlayerPrefs.SetFloat("Level37Score", roomOSI037MobScore);
                if (!(roomOSI037MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 38: a first finish with score 120 seeds Level38Score with 120. The equal
        // comparison then gives no high score, and the Score scene loads.
        if (thisLevel == 38) {
            roomOSI038MobWon = true;
            roomOSI038MobTokens = ((int)(tokens));
            roomOSI038MobTime = levelTime;
            roomOSI038MobHealth = health;
            roomOSI038MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level38Score"))) {
                PlayerPrefs.SetFloat("Level38Score", roomOSI038MobScore);
            }
            if (!(roomOSI038MobScore <= PlayerPrefs.GetFloat("Level38Score"))) {;PlayerPrefs.SetFloat("Level38Score", roomOSI038MobScore);
                if (!(roomOSI038MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        if (thisLevel == 39) {
            roomOSI039MobWon = true;
            roomOSI039MobTokens = ((int)(tokens));
            roomOSI039MobTime = levelTime;
            roomOSI039MobHealth = health;
            roomOSI039MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level39Score"))) {
                PlayerPrefs.SetFloat("Level39Score", roomOSI039MobScore);
            }
            if (!(roomOSI039MobScore <= PlayerPrefs.GetFloat("Level39Score"))) {;PlayerPrefs.SetFloat("Level39Score", roomOSI039MobScore);
                if (!(roomOSI039MobScore <= 0)) {
                    highScore = true;
                }
            }
            Application.LoadLevel("Score");
        }
        // Level 40 is the highest number this method handles; 41 or more changes no level field
        // and loads no scene.
        if (thisLevel == 40) {
            roomOSI040MobWon = true;
            roomOSI040MobTokens = ((int)(tokens));
            roomOSI040MobTime = levelTime;
            roomOSI040MobHealth = health;
            roomOSI040MobScore = tokens + health + levelTime;
            if (!(PlayerPrefs.HasKey("Level40Score"))) {
                PlayerPrefs.SetFloat("Level40Score", roomOSI040MobScore);
            }
            // Same strictly-greater rule as every level. With a stored 60.5, a score of 61
            // replaces it, and a positive result sets highScore.
            if (!(roomOSI040MobScore <= PlayerPrefs.GetFloat("Level40Score"))) {;PlayerPrefs.SetFloat("Level40Score", roomOSI040MobScore);
                if (!(roomOSI040MobScore <= 0)) {
                    highScore = true;
                }
            }
            // The last scene load in the method. Reaching here means thisLevel was 40, since each
            // block compares thisLevel with a different number.
            Application.LoadLevel("Score");
        }
    }

    public virtual void Main() {
    }
}
