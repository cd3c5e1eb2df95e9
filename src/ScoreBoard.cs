/*
 * Plays an end-of-level score tally. On Start it uses winLevel.scoreLevel to pick one of twenty
 * coroutines. That coroutine counts four UI labels up from zero in turn (token bonus, time bonus,
 * health bonus, then level score), reading its own numbered set of four fields from the shared
 * WinLevel object. Each count advances once per coroutine resume, by 4 for the first three labels
 * and by 9 for the score, and then snaps the label to the exact target. After each label finishes,
 * a clip plays at this object's position if the "Sound" preference is "On": mySound after the
 * first three and mySound2 after the score.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ScoreBoard : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Empty constructor. Unity creates MonoBehaviours itself, so the real setup is the public
	/// fields below plus the coroutine choice made in Start.
	/// </summary>
	public ScoreBoard() {
	}
	/// <summary>
	/// Reads scoreLevel once and starts the matching CountOffN coroutine. A later change to
	/// scoreLevel does not restart or switch the tally.
	/// </summary>
	public virtual void Start () {
		// These are separate ifs rather than else-ifs, but the values they test are distinct, so
		// at most one coroutine starts. Any scoreLevel outside 1 to 20, including 0 or a negative
		// value, starts none, and the four labels keep whatever text they already had.
		if (winLevel.scoreLevel == (1)) 
	    	StartCoroutine(CountOff1());
		if (winLevel.scoreLevel == (2)) 
	    	StartCoroutine(CountOff2());
		if (winLevel.scoreLevel == (3)) 
	    	StartCoroutine(CountOff3());
		if (winLevel.scoreLevel == (4)) 
	    	StartCoroutine(CountOff4());
		if (winLevel.scoreLevel == (5)) 
	    	StartCoroutine(CountOff5());
		if (winLevel.scoreLevel == (6)) 
	    	StartCoroutine(CountOff6());
		if (winLevel.scoreLevel == (7)) 
	    	StartCoroutine(CountOff7());
		if (winLevel.scoreLevel == (8)) 
	    	StartCoroutine(CountOff8());
		if (winLevel.scoreLevel == (9)) 
	    	StartCoroutine(CountOff9());
		if (winLevel.scoreLevel == (10)) 
	    	StartCoroutine(CountOff10());
		if (winLevel.scoreLevel == (11)) 
	    	StartCoroutine(CountOff11());
		if (winLevel.scoreLevel == (12)) 
	    	StartCoroutine(CountOff12());
		if (winLevel.scoreLevel == (13)) 
	    	StartCoroutine(CountOff13());
		if (winLevel.scoreLevel == (14)) 
	    	StartCoroutine(CountOff14());
		if (winLevel.scoreLevel == (15)) 
	    	StartCoroutine(CountOff15());
		if (winLevel.scoreLevel == (16)) 
	    	StartCoroutine(CountOff16());
		if (winLevel.scoreLevel == (17)) 
	    	StartCoroutine(CountOff17());
		if (winLevel.scoreLevel == (18)) 
	    	StartCoroutine(CountOff18());
		if (winLevel.scoreLevel == (19)) 
	    	StartCoroutine(CountOff19());
		// 20 is the highest level handled; a larger scoreLevel falls through every check and
		// nothing is counted.
		if (winLevel.scoreLevel == (20)) 
	    	StartCoroutine(CountOff20());
	}
	/// <summary>
	/// Label for the token bonus, the first of the four values counted by whichever CountOffN runs.
	/// </summary>
	public UILabel displayTokenBonus;
	/// <summary>
	/// Label for the health bonus, counted third, after the time bonus and its sound.
	/// </summary>
	public UILabel displayHealthBonus;
	/// <summary>
	/// Label for the time bonus, counted second; its target is rounded to a whole number before
	/// counting.
	/// </summary>
	public UILabel displayTimeBonus;
	/// <summary>
	/// Label for the level score, counted last and in steps of 9 instead of 4.
	/// </summary>
	public UILabel displayLevelScore;
	/// <summary>
	/// Supplies scoreLevel and the per-level token, time, health and score values. Start reads it,
	/// and the coroutines read it again on every loop check, so it must be assigned before Start
	/// runs. A value changed mid-count moves that counter's target.
	/// </summary>
	public WinLevel winLevel;
	/// <summary>
	/// Played at volume 0.3 after each of the first three counters reaches its target.
	/// </summary>
	public UnityEngine.AudioClip mySound;
	/// <summary>
	/// Played once at volume 0.3, after the level-score counter reaches its target, to mark the end
	/// of the tally.
	/// </summary>
	public UnityEngine.AudioClip mySound2;
	/// <summary>
	/// Counts the four labels one after another for level 1. Because all four loops sit in one
	/// coroutine body, each counter waits until the previous one has finished and its sound has
	/// played. Start launches this only when scoreLevel is 1.
	/// </summary>
	public virtual IEnumerator CountOff1 () {
		// Step for the token, time and health counters. The score counter uses a literal 9 instead
		// of this variable.
		var length = 4;
		var c = 0;
		// The bound is re-read from winLevel on every pass. If the target is 0 or less, the body
		// never runs and the label goes straight to the target value below.
		while (c < winLevel.roomOSI01MobTokens)
		{
			// WaitForSeconds with this tiny duration still suspends the coroutine until a later
			// frame, so each step costs at least one frame. The tally's length therefore grows
			// with each target divided by its step.
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			// The label shows the value before the increment, so the first text shown is 0 and the
			// last is the largest multiple of 4 below the target. For a target of 10, it shows 0,
			// 4 and 8, then the loop exits with c at 12.
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		// Snaps the label to the exact target, because stepping by 4 usually skips it. For a
		// target of 10, this replaces the 8 with 10. Unlike time and score, the token value is
		// shown without rounding.
		displayTokenBonus.text = "" + winLevel.roomOSI01MobTokens;
		// Sound plays only when the stored "Sound" preference equals "On" exactly; any other
		// stored value, or an unset key, stays silent.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		// The time target is rounded with Mathf.Round before the comparison. A time of 37.4
		// therefore counts 0, 4, ..., 36 over ten steps, and the next line shows 37.
		while (t < Mathf.Round(winLevel.roomOSI01MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		// The final text is built from the rounded float, so it shows the whole-number target the
		// loop counted toward, not the raw fraction.
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI01MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		// The health counter starts only after the time sound has been triggered and uses the same
		// step of 4. Its bound is not rounded.
		while (n < winLevel.roomOSI01MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI01MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// The score counts in steps of 9 against the rounded score. A score of 100 shows 0, 9,
		// ..., 99 over twelve steps, and then the next line shows 100.
		while (l < Mathf.Round(winLevel.roomOSI01MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI01MobScore);
		// After mySound2 is triggered, the coroutine ends, and nothing else in this class runs.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Same four-stage tally as CountOff1, but reading the roomOSI02 fields. Start launches it when
	/// scoreLevel is 2.
	/// </summary>
	public virtual IEnumerator CountOff2 () {
		var length = 4;
		var c = 0;
		// A negative token value behaves like zero: the loop is skipped and the label shows the
		// negative number directly.
		while (c < winLevel.roomOSI02MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI02MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI02MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI02MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI02MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI02MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// The score stage compares the int counter with the float from Mathf.Round, so an
		// unrounded score such as 45.6 is treated as 46.
		while (l < Mathf.Round(winLevel.roomOSI02MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI02MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Four-stage tally for scoreLevel 3, reading the roomOSI03 fields.
	/// </summary>
	public virtual IEnumerator CountOff3 () {
		var length = 4;
		var c = 0;
		// Because the bound is read on each pass, raising roomOSI03MobTokens during the count
		// lengthens it. Lowering it below the current counter ends it at the next check.
		while (c < winLevel.roomOSI03MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI03MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI03MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI03MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI03MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI03MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// Each stage restarts its own counter from 0; nothing carries over from the earlier
		// stages.
		while (l < Mathf.Round(winLevel.roomOSI03MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI03MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 4, reading the roomOSI04 fields.
	/// </summary>
	public virtual IEnumerator CountOff4 () {
		var length = 4;
		var c = 0;
		// Frame cost example: tokens 20, time 12, health 8 and score 45 take 5, 3, 2 and 5 steps,
		// so about fifteen resumes before the final sound.
		while (c < winLevel.roomOSI04MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI04MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI04MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI04MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI04MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI04MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI04MobScore))
		{
			// Each pass writes the label before advancing l, so the text always trails the counter
			// by one step of 9.
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI04MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 5, reading the roomOSI05 fields.
	/// </summary>
	public virtual IEnumerator CountOff5 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI05MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI05MobTokens;
		// PlayClipAtPoint plays through a temporary audio source at transform.position, so this
		// object needs no AudioSource of its own.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI05MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI05MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI05MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI05MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// A rounded score of 0 skips the loop, so the label goes straight to 0 and mySound2 plays
		// immediately after the health sound.
		while (l < Mathf.Round(winLevel.roomOSI05MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI05MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 6, reading the roomOSI06 fields.
	/// </summary>
	public virtual IEnumerator CountOff6 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI06MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			// Adding string.Empty turns the int counter into its decimal text, for example 12
			// becomes "12".
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI06MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI06MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI06MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI06MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI06MobHealth;
		// The sound checks are independent, so switching the preference during the tally affects
		// only the sounds still to come.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI06MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI06MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 7, reading the roomOSI07 fields.
	/// </summary>
	public virtual IEnumerator CountOff7 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI07MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI07MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI07MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI07MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		// The health target is compared and shown unrounded, unlike the time and score targets in
		// the same method.
		while (n < winLevel.roomOSI07MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		// Snaps the health label to its exact value, replacing the last multiple of 4 shown by the
		// loop.
		displayHealthBonus.text = "" + winLevel.roomOSI07MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI07MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI07MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 8, reading the roomOSI08 fields.
	/// </summary>
	public virtual IEnumerator CountOff8 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI08MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI08MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		// Rounding also decides the empty case: a time below 0.5 rounds to 0, so no steps run and
		// the label shows 0.
		while (t < Mathf.Round(winLevel.roomOSI08MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI08MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI08MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI08MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI08MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI08MobScore);
		// mySound2 marks the end of this level's tally, the same as in every other CountOffN.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 9, reading the roomOSI09 fields.
	/// </summary>
	public virtual IEnumerator CountOff9 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI09MobTokens)
		{
			// Deactivating or destroying this object stops the coroutine at this wait. The current
			// label is then left on an intermediate value, and the later stages and sounds never
			// run.
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI09MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI09MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI09MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI09MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI09MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI09MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		// The final score text is the rounded float turned to a string, so it carries no decimal
		// part.
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI09MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 10. From here on, the fields read are named roomOSI010 through
	/// roomOSI020, with a leading 0 before the two-digit number.
	/// </summary>
	public virtual IEnumerator CountOff10 () {
		var length = 4;
		var c = 0;
		// Reads roomOSI010MobTokens, the field named with the leading 0, in both the loop check
		// and the final text.
		while (c < winLevel.roomOSI010MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI010MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI010MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI010MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI010MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI010MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// The score loop for level 10 ends the same way: it shows the last multiple of 9 below the
		// rounded score, then the exact rounded value.
		while (l < Mathf.Round(winLevel.roomOSI010MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI010MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 11, reading the roomOSI011 fields.
	/// </summary>
	public virtual IEnumerator CountOff11 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI011MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI011MobTokens;
		// The first sound plays only after the token label already shows its exact value.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI011MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI011MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI011MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI011MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI011MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI011MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 12, reading the roomOSI012 fields.
	/// </summary>
	public virtual IEnumerator CountOff12 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI012MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI012MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		// For a time of 3.2, the bound rounds to 3. The loop shows 0 once, and then the label
		// shows 3.
		while (t < Mathf.Round(winLevel.roomOSI012MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI012MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI012MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI012MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI012MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI012MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 13, reading the roomOSI013 fields.
	/// </summary>
	public virtual IEnumerator CountOff13 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI013MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI013MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI013MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI013MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI013MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI013MobHealth;
		// The third mySound marks the end of the bonus stages; only the score stage follows.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI013MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI013MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 14, reading the roomOSI014 fields.
	/// </summary>
	public virtual IEnumerator CountOff14 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI014MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI014MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI014MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI014MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		// A health value of 4 shows 0 once before the snap to 4, because the loop exits once n
		// reaches 4.
		while (n < winLevel.roomOSI014MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI014MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI014MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI014MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 15, reading the roomOSI015 fields.
	/// </summary>
	public virtual IEnumerator CountOff15 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI015MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI015MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI015MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI015MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI015MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI015MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// With a score of 9, the loop shows 0 once and exits at 9, then the snap shows 9.
		while (l < Mathf.Round(winLevel.roomOSI015MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI015MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 16, reading the roomOSI016 fields.
	/// </summary>
	public virtual IEnumerator CountOff16 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI016MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI016MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		// Each stage's loop starts only after the previous stage's sound call, so the sounds are
		// spaced by the length of each count.
		while (t < Mathf.Round(winLevel.roomOSI016MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI016MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI016MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI016MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI016MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI016MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 17, reading the roomOSI017 fields.
	/// </summary>
	public virtual IEnumerator CountOff17 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI017MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI017MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI017MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI017MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI017MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		// The health label is written twice per stage at most in a single frame: once in the loop
		// and once by this snap after the loop exits.
		displayHealthBonus.text = "" + winLevel.roomOSI017MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI017MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI017MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 18, reading the roomOSI018 fields.
	/// </summary>
	public virtual IEnumerator CountOff18 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI018MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI018MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI018MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		// The time label ends on the rounded time, not on the counter value t, which has passed
		// it.
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI018MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI018MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI018MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI018MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI018MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 19, reading the roomOSI019 fields.
	/// </summary>
	public virtual IEnumerator CountOff19 () {
		var length = 4;
		var c = 0;
		while (c < winLevel.roomOSI019MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI019MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI019MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI019MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI019MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI019MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		// A large score lengthens this stage most: a score of 900 takes one hundred steps of 9.
		while (l < Mathf.Round(winLevel.roomOSI019MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI019MobScore);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
	/// <summary>
	/// Tally for scoreLevel 20, the highest level Start handles, reading the roomOSI020 fields.
	/// </summary>
	public virtual IEnumerator CountOff20 () {
		var length = 4;
		var c = 0;
		// The four-stage order (tokens, time, health, score) is the same as in the other nineteen
		// coroutines.
		while (c < winLevel.roomOSI020MobTokens)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTokenBonus.text = (c) + (string.Empty);
			(c) += (length);
		}
		displayTokenBonus.text = "" + winLevel.roomOSI020MobTokens;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var t = 0;
		while (t < Mathf.Round(winLevel.roomOSI020MobTime))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayTimeBonus.text = (t) + (string.Empty);
			(t) += (length);
		}
		displayTimeBonus.text = "" + Mathf.Round(winLevel.roomOSI020MobTime);
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var n = 0;
		while (n < winLevel.roomOSI020MobHealth)
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayHealthBonus.text = (n) + (string.Empty);
			(n) += (length);
		}
		displayHealthBonus.text = "" + winLevel.roomOSI020MobHealth;
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound, transform.position, 0.3f);
		var l = 0;
		while (l < Mathf.Round(winLevel.roomOSI020MobScore))
		{
			yield return new UnityEngine.WaitForSeconds(1E-05f);
			displayLevelScore.text = (l) + (string.Empty);
			(l) += (9);
		}
		displayLevelScore.text = "" + Mathf.Round(winLevel.roomOSI020MobScore);
		// The final mySound2 closes the level-20 tally. No later stage or level follows from this
		// class.
		if (UnityEngine.PlayerPrefs.GetString("Sound") == ("On"))
			UnityEngine.AudioSource.PlayClipAtPoint(mySound2, transform.position, 0.3f);
	}
}
