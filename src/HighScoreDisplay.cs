/*
 * Fills twenty on-screen labels with the player's stored score for levels 1 to 20 at the
 * difficulty saved under DiffLevel. Start first finds the scene objects Highscore1 to Highscore20
 * and caches their UILabel components in static fields, which stay null until a Start has run. It
 * then picks one of three PlayerPrefs key families from the DiffLevel string: Level{n}Score for
 * Expert, Level{n}ScoreN for Normal and Level{n}ScoreB for Easy. Each stored float is rounded and
 * shown as text, and a missing key shows 0.
 */
using System;
using UnityEngine;
[Serializable]
public class HighScoreDisplay : MonoBehaviour
{
	/// <summary>
	/// Each label slot is static, so all instances share it, and whichever HighScoreDisplay runs
	/// Start last decides what the slots point to.
	/// </summary>
	[NonSerialized]
	public static UILabel displayHighScore1;
	[NonSerialized]
	public static UILabel displayHighScore2;
	[NonSerialized]
	public static UILabel displayHighScore3;
	[NonSerialized]
	public static UILabel displayHighScore4;
	[NonSerialized]
	public static UILabel displayHighScore5;
	[NonSerialized]
	public static UILabel displayHighScore6;
	[NonSerialized]
	public static UILabel displayHighScore7;
	[NonSerialized]
	public static UILabel displayHighScore8;
	[NonSerialized]
	public static UILabel displayHighScore9;
	[NonSerialized]
	public static UILabel displayHighScore10;
	[NonSerialized]
	public static UILabel displayHighScore11;
	[NonSerialized]
	public static UILabel displayHighScore12;
	[NonSerialized]
	public static UILabel displayHighScore13;
	[NonSerialized]
	public static UILabel displayHighScore14;
	[NonSerialized]
	public static UILabel displayHighScore15;
	[NonSerialized]
	public static UILabel displayHighScore16;
	[NonSerialized]
	public static UILabel displayHighScore17;
	[NonSerialized]
	public static UILabel displayHighScore18;
	[NonSerialized]
	public static UILabel displayHighScore19;
	/// <summary>
	/// The twenty slots match the twenty objects looked up and the twenty keys read per difficulty.
	/// Adding a level needs a new field, a new lookup, and a new key check in each of the three
	/// branches.
	/// </summary>
	[NonSerialized]
	public static UILabel displayHighScore20;
	/// <summary>
	/// Start does all its work in one call: every lookup first, then at most one difficulty branch
	/// of label writes.
	/// </summary>
	public virtual void Start()
	{
		// GameObject.Find matches by name and finds only active objects. If Highscore1 is missing
		// or inactive, it returns null and GetComponent throws, which ends Start before any label
		// text is set. If the object exists but has no UILabel, the cast yields null and the
		// failure comes later, at the first text assignment for that slot.
		displayHighScore1 = (UILabel)GameObject.Find("Highscore1").GetComponent(typeof(UILabel));
		displayHighScore2 = (UILabel)GameObject.Find("Highscore2").GetComponent(typeof(UILabel));
		displayHighScore3 = (UILabel)GameObject.Find("Highscore3").GetComponent(typeof(UILabel));
		displayHighScore4 = (UILabel)GameObject.Find("Highscore4").GetComponent(typeof(UILabel));
		displayHighScore5 = (UILabel)GameObject.Find("Highscore5").GetComponent(typeof(UILabel));
		displayHighScore6 = (UILabel)GameObject.Find("Highscore6").GetComponent(typeof(UILabel));
		displayHighScore7 = (UILabel)GameObject.Find("Highscore7").GetComponent(typeof(UILabel));
		displayHighScore8 = (UILabel)GameObject.Find("Highscore8").GetComponent(typeof(UILabel));
		displayHighScore9 = (UILabel)GameObject.Find("Highscore9").GetComponent(typeof(UILabel));
		displayHighScore10 = (UILabel)GameObject.Find("Highscore10").GetComponent(typeof(UILabel));
		displayHighScore11 = (UILabel)GameObject.Find("Highscore11").GetComponent(typeof(UILabel));
		displayHighScore12 = (UILabel)GameObject.Find("Highscore12").GetComponent(typeof(UILabel));
		displayHighScore13 = (UILabel)GameObject.Find("Highscore13").GetComponent(typeof(UILabel));
		displayHighScore14 = (UILabel)GameObject.Find("Highscore14").GetComponent(typeof(UILabel));
		displayHighScore15 = (UILabel)GameObject.Find("Highscore15").GetComponent(typeof(UILabel));
		displayHighScore16 = (UILabel)GameObject.Find("Highscore16").GetComponent(typeof(UILabel));
		displayHighScore17 = (UILabel)GameObject.Find("Highscore17").GetComponent(typeof(UILabel));
		displayHighScore18 = (UILabel)GameObject.Find("Highscore18").GetComponent(typeof(UILabel));
		displayHighScore19 = (UILabel)GameObject.Find("Highscore19").GetComponent(typeof(UILabel));
		// Object name and slot number must agree, since slot n shows the level n score; swapping
		// the names in the scene swaps which level appears where.
		displayHighScore20 = (UILabel)GameObject.Find("Highscore20").GetComponent(typeof(UILabel));
		// The difficulty string chooses the key family. PlayerPrefs.GetString returns an empty
		// string for a missing DiffLevel key, which matches none of the three names, so no branch
		// runs and every label keeps its scene text. Matching is exact and case-sensitive, so
		// expert or EXPERT also fall through.
		if (PlayerPrefs.GetString("DiffLevel") == "Expert")
		{
			// Expert keys carry no suffix, so slot 1 reads Level1Score and slot 20 reads
			// Level20Score.
			if (PlayerPrefs.HasKey("Level1Score"))
			{
				// The stored value is a float. Mathf.Round takes it to the nearest whole number,
				// with halves going to the even neighbour, and appending string.Empty turns the
				// result into label text. For example, 87.6 shows as 88, 12.5 as 12 and 13.5 as
				// 14.
				displayHighScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1Score")) + string.Empty;
			}
			else
			{
				// A level with no saved score reads 0, so the label cannot tell an unplayed level
				// from a stored score of zero.
				displayHighScore1.text = "0";
			}
			// Each following pair repeats the same check for the next slot and key. A level that
			// is added or renumbered must change the label slot and the key string together.
			if (PlayerPrefs.HasKey("Level2Score"))
			{
				displayHighScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2Score")) + string.Empty;
			}
			else
			{
				displayHighScore2.text = "0";
			}
			if (PlayerPrefs.HasKey("Level3Score"))
			{
				displayHighScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3Score")) + string.Empty;
			}
			else
			{
				displayHighScore3.text = "0";
			}
			if (PlayerPrefs.HasKey("Level4Score"))
			{
				displayHighScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4Score")) + string.Empty;
			}
			else
			{
				displayHighScore4.text = "0";
			}
			if (PlayerPrefs.HasKey("Level5Score"))
			{
				displayHighScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5Score")) + string.Empty;
			}
			else
			{
				displayHighScore5.text = "0";
			}
			if (PlayerPrefs.HasKey("Level6Score"))
			{
				displayHighScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6Score")) + string.Empty;
			}
			else
			{
				displayHighScore6.text = "0";
			}
			if (PlayerPrefs.HasKey("Level7Score"))
			{
				displayHighScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7Score")) + string.Empty;
			}
			else
			{
				displayHighScore7.text = "0";
			}
			if (PlayerPrefs.HasKey("Level8Score"))
			{
				displayHighScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8Score")) + string.Empty;
			}
			else
			{
				displayHighScore8.text = "0";
			}
			if (PlayerPrefs.HasKey("Level9Score"))
			{
				displayHighScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9Score")) + string.Empty;
			}
			else
			{
				displayHighScore9.text = "0";
			}
			// From here to slot 20 the level number has two digits, still with no padding, so slot
			// 10 reads Level10Score.
			if (PlayerPrefs.HasKey("Level10Score"))
			{
				displayHighScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10Score")) + string.Empty;
			}
			else
			{
				displayHighScore10.text = "0";
			}
			if (PlayerPrefs.HasKey("Level11Score"))
			{
				displayHighScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11Score")) + string.Empty;
			}
			else
			{
				displayHighScore11.text = "0";
			}
			if (PlayerPrefs.HasKey("Level12Score"))
			{
				displayHighScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12Score")) + string.Empty;
			}
			else
			{
				displayHighScore12.text = "0";
			}
			if (PlayerPrefs.HasKey("Level13Score"))
			{
				displayHighScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13Score")) + string.Empty;
			}
			else
			{
				displayHighScore13.text = "0";
			}
			if (PlayerPrefs.HasKey("Level14Score"))
			{
				displayHighScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14Score")) + string.Empty;
			}
			else
			{
				displayHighScore14.text = "0";
			}
			if (PlayerPrefs.HasKey("Level15Score"))
			{
				displayHighScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15Score")) + string.Empty;
			}
			else
			{
				displayHighScore15.text = "0";
			}
			if (PlayerPrefs.HasKey("Level16Score"))
			{
				displayHighScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16Score")) + string.Empty;
			}
			else
			{
				displayHighScore16.text = "0";
			}
			if (PlayerPrefs.HasKey("Level17Score"))
			{
				displayHighScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17Score")) + string.Empty;
			}
			else
			{
				displayHighScore17.text = "0";
			}
			if (PlayerPrefs.HasKey("Level18Score"))
			{
				displayHighScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18Score")) + string.Empty;
			}
			else
			{
				displayHighScore18.text = "0";
			}
			if (PlayerPrefs.HasKey("Level19Score"))
			{
				displayHighScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19Score")) + string.Empty;
			}
			else
			{
				displayHighScore19.text = "0";
			}
			// This is the last Expert slot; after it, labels 1 to 20 have all been written, either
			// with a rounded score or with 0.
			if (PlayerPrefs.HasKey("Level20Score"))
			{
				displayHighScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20Score")) + string.Empty;
			}
			else
			{
				displayHighScore20.text = "0";
			}
		}
		// These are separate if statements, not else-if, and DiffLevel is read again for each
		// test. A string equals at most one of the three names, so at most one block writes the
		// labels.
		if (PlayerPrefs.GetString("DiffLevel") == "Normal")
		{
			// Normal keys add the suffix N, so slot 1 reads Level1ScoreN. A score saved under the
			// Expert key for the same level does not show here.
			if (PlayerPrefs.HasKey("Level1ScoreN"))
			{
				displayHighScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1ScoreN")) + string.Empty;
			}
			else
			{
				// As in the Expert block, a missing key shows 0.
				displayHighScore1.text = "0";
			}
			if (PlayerPrefs.HasKey("Level2ScoreN"))
			{
				displayHighScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore2.text = "0";
			}
			if (PlayerPrefs.HasKey("Level3ScoreN"))
			{
				displayHighScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore3.text = "0";
			}
			// Normal and Expert values for the same level sit under separate keys, so each
			// difficulty keeps its own number.
			if (PlayerPrefs.HasKey("Level4ScoreN"))
			{
				displayHighScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore4.text = "0";
			}
			if (PlayerPrefs.HasKey("Level5ScoreN"))
			{
				displayHighScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore5.text = "0";
			}
			if (PlayerPrefs.HasKey("Level6ScoreN"))
			{
				displayHighScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore6.text = "0";
			}
			if (PlayerPrefs.HasKey("Level7ScoreN"))
			{
				displayHighScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore7.text = "0";
			}
			if (PlayerPrefs.HasKey("Level8ScoreN"))
			{
				displayHighScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore8.text = "0";
			}
			if (PlayerPrefs.HasKey("Level9ScoreN"))
			{
				displayHighScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore9.text = "0";
			}
			if (PlayerPrefs.HasKey("Level10ScoreN"))
			{
				displayHighScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore10.text = "0";
			}
			if (PlayerPrefs.HasKey("Level11ScoreN"))
			{
				displayHighScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore11.text = "0";
			}
			if (PlayerPrefs.HasKey("Level12ScoreN"))
			{
				displayHighScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore12.text = "0";
			}
			if (PlayerPrefs.HasKey("Level13ScoreN"))
			{
				displayHighScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore13.text = "0";
			}
			if (PlayerPrefs.HasKey("Level14ScoreN"))
			{
				displayHighScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore14.text = "0";
			}
			if (PlayerPrefs.HasKey("Level15ScoreN"))
			{
				displayHighScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore15.text = "0";
			}
			if (PlayerPrefs.HasKey("Level16ScoreN"))
			{
				displayHighScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore16.text = "0";
			}
			if (PlayerPrefs.HasKey("Level17ScoreN"))
			{
				displayHighScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore17.text = "0";
			}
			if (PlayerPrefs.HasKey("Level18ScoreN"))
			{
				displayHighScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore18.text = "0";
			}
			if (PlayerPrefs.HasKey("Level19ScoreN"))
			{
				displayHighScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore19.text = "0";
			}
			// This is the final Normal slot, reading Level20ScoreN.
			if (PlayerPrefs.HasKey("Level20ScoreN"))
			{
				displayHighScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20ScoreN")) + string.Empty;
			}
			else
			{
				displayHighScore20.text = "0";
			}
		}
		// Easy is the third accepted name, and its keys end in B, so slot 1 reads Level1ScoreB.
		// Any other stored difficulty name leaves the labels as set in the scene.
		if (PlayerPrefs.GetString("DiffLevel") == "Easy")
		{
			if (PlayerPrefs.HasKey("Level1ScoreB"))
			{
				// Rounding works as in the other branches: a stored 99.5 shows as 100 and 98.5 as
				// 98.
				displayHighScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore1.text = "0";
			}
			if (PlayerPrefs.HasKey("Level2ScoreB"))
			{
				displayHighScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore2.text = "0";
			}
			if (PlayerPrefs.HasKey("Level3ScoreB"))
			{
				displayHighScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore3.text = "0";
			}
			if (PlayerPrefs.HasKey("Level4ScoreB"))
			{
				displayHighScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore4.text = "0";
			}
			if (PlayerPrefs.HasKey("Level5ScoreB"))
			{
				displayHighScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore5.text = "0";
			}
			if (PlayerPrefs.HasKey("Level6ScoreB"))
			{
				displayHighScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore6.text = "0";
			}
			if (PlayerPrefs.HasKey("Level7ScoreB"))
			{
				displayHighScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore7.text = "0";
			}
			if (PlayerPrefs.HasKey("Level8ScoreB"))
			{
				displayHighScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore8.text = "0";
			}
			if (PlayerPrefs.HasKey("Level9ScoreB"))
			{
				displayHighScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore9.text = "0";
			}
			// The B suffix applies to two-digit slots as well, so slot 10 reads Level10ScoreB.
			if (PlayerPrefs.HasKey("Level10ScoreB"))
			{
				displayHighScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore10.text = "0";
			}
			if (PlayerPrefs.HasKey("Level11ScoreB"))
			{
				displayHighScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore11.text = "0";
			}
			if (PlayerPrefs.HasKey("Level12ScoreB"))
			{
				displayHighScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore12.text = "0";
			}
			if (PlayerPrefs.HasKey("Level13ScoreB"))
			{
				displayHighScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore13.text = "0";
			}
			if (PlayerPrefs.HasKey("Level14ScoreB"))
			{
				displayHighScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore14.text = "0";
			}
			if (PlayerPrefs.HasKey("Level15ScoreB"))
			{
				displayHighScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore15.text = "0";
			}
			if (PlayerPrefs.HasKey("Level16ScoreB"))
			{
				displayHighScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore16.text = "0";
			}
			if (PlayerPrefs.HasKey("Level17ScoreB"))
			{
				displayHighScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore17.text = "0";
			}
			if (PlayerPrefs.HasKey("Level18ScoreB"))
			{
				displayHighScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore18.text = "0";
			}
			if (PlayerPrefs.HasKey("Level19ScoreB"))
			{
				displayHighScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19ScoreB")) + string.Empty;
			}
			else
			{
				displayHighScore19.text = "0";
			}
			if (PlayerPrefs.HasKey("Level20ScoreB"))
			{
				// Slot 20 reads Level20ScoreB, the last key checked.
				displayHighScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20ScoreB")) + string.Empty;
			}
			else
			{
				// This class writes the labels only in Start, so scores saved later while the
				// scene stays open are not reflected by it.
				displayHighScore20.text = "0";
			}
		}
	}
	/// <summary>
	/// Empty; all of this class's work happens in Start.
	/// </summary>
	public virtual void Main()
	{
	}
}
