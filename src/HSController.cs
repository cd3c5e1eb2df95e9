/// <summary>
/// Fills a twenty-row high-score screen in which row n pairs a label for text downloaded from the
/// n-th score endpoint with a label for the player's own stored score on level n. Start does all
/// setup in one pass: it sets the endpoint strings, finds the forty row labels and the header by
/// scene path, writes the local scores and header text from PlayerPrefs, and only then starts the
/// GetScores coroutine. GetScores walks rows 1 to 20 one request at a time, so row n+1 is not
/// requested until row n's reply or error has arrived. The label fields are state shared by the two
/// methods, so GetScores depends on Start having run first.
/// </summary>
[System.Serializable]
public class HSController : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Endpoint for row 1. The nineteen fields after it use the same numbering: row n is requested
	/// with highscoreUrl n and its reply is shown in nameLable n.
	/// </summary>
	private string highscoreUrl1;

	private string highscoreUrl2;

	private string highscoreUrl3;

	private string highscoreUrl4;

	private string highscoreUrl5;

	private string highscoreUrl6;

	private string highscoreUrl7;

	private string highscoreUrl8;

	private string highscoreUrl9;

	private string highscoreUrl10;

	private string highscoreUrl11;

	private string highscoreUrl12;

	private string highscoreUrl13;

	private string highscoreUrl14;

	private string highscoreUrl15;

	private string highscoreUrl16;

	private string highscoreUrl17;

	private string highscoreUrl18;

	private string highscoreUrl19;

	private string highscoreUrl20;

	/// <summary>
	/// Row 1's downloaded-text label, found in Start at scene path "Levelone 1/Lev1HS". nameLable2
	/// to nameLable20 use the parents "Levelone 2" to "Levelone 20" with the same child name.
	/// </summary>
	private UILabel nameLable1;

	private UILabel nameLable2;

	private UILabel nameLable3;

	private UILabel nameLable4;

	private UILabel nameLable5;

	private UILabel nameLable6;

	private UILabel nameLable7;

	private UILabel nameLable8;

	private UILabel nameLable9;

	private UILabel nameLable10;

	private UILabel nameLable11;

	private UILabel nameLable12;

	private UILabel nameLable13;

	private UILabel nameLable14;

	private UILabel nameLable15;

	private UILabel nameLable16;

	private UILabel nameLable17;

	private UILabel nameLable18;

	private UILabel nameLable19;

	private UILabel nameLable20;

	/// <summary>
	/// Row 1's local-score label at "Levelone 1/Userscore". The other nineteen follow the same
	/// parent numbering, and each is written once in Start and never touched by GetScores.
	/// </summary>
	private UILabel userScore1;

	private UILabel userScore2;

	private UILabel userScore3;

	private UILabel userScore4;

	private UILabel userScore5;

	private UILabel userScore6;

	private UILabel userScore7;

	private UILabel userScore8;

	private UILabel userScore9;

	private UILabel userScore10;

	private UILabel userScore11;

	private UILabel userScore12;

	private UILabel userScore13;

	private UILabel userScore14;

	private UILabel userScore15;

	private UILabel userScore16;

	private UILabel userScore17;

	private UILabel userScore18;

	private UILabel userScore19;

	private UILabel userScore20;

	/// <summary>
	/// Title label found at scene path "Header". Start builds its text from a fixed heading plus
	/// the stored global name.
	/// </summary>
	private UILabel header1;

	/// <summary>
	/// Gives the endpoint fields their values at construction. Start writes the same twenty values
	/// again before any request is made, so GetScores reads the values set there.
	/// </summary>
	public HSController()
	{
		highscoreUrl1 = "http://www.game-scores.example/HighScores/display1.php";
		highscoreUrl2 = "http://www.game-scores.example/HighScores/display2.php";
		highscoreUrl3 = "http://www.game-scores.example/HighScores/display3.php";
		highscoreUrl4 = "http://www.game-scores.example/HighScores/display4.php";
		highscoreUrl5 = "http://www.game-scores.example/HighScores/display5.php";
		highscoreUrl6 = "http://www.game-scores.example/HighScores/display6.php";
		highscoreUrl7 = "http://www.game-scores.example/HighScores/display7.php";
		highscoreUrl8 = "http://www.game-scores.example/HighScores/display8.php";
		highscoreUrl9 = "http://www.game-scores.example/HighScores/display9.php";
		highscoreUrl10 = "http://www.game-scores.example/HighScores/display10.php";
		highscoreUrl11 = "http://www.game-scores.example/HighScores/display11.php";
		highscoreUrl12 = "http://www.game-scores.example/HighScores/display12.php";
		highscoreUrl13 = "http://www.game-scores.example/HighScores/display13.php";
		highscoreUrl14 = "http://www.game-scores.example/HighScores/display14.php";
		highscoreUrl15 = "http://www.game-scores.example/HighScores/display15.php";
		highscoreUrl16 = "http://www.game-scores.example/HighScores/display16.php";
		highscoreUrl17 = "http://www.game-scores.example/HighScores/display17.php";
		highscoreUrl18 = "http://www.game-scores.example/HighScores/display18.php";
		highscoreUrl19 = "http://www.game-scores.example/HighScores/display19.php";
		highscoreUrl20 = "http://www.game-scores.example/HighScores/display20.php";
	}

	/// <summary>
	/// Runs once before the first frame. The order matters: the lookups must finish before
	/// GetScores starts, because the coroutine writes to the nameLable fields at once and would
	/// throw NullReferenceException on any field still null.
	/// </summary>
	public virtual void Start()
	{
		highscoreUrl1 = "http://www.game-scores.example/HighScores/display1.php";
		highscoreUrl2 = "http://www.game-scores.example/HighScores/display2.php";
		highscoreUrl3 = "http://www.game-scores.example/HighScores/display3.php";
		highscoreUrl4 = "http://www.game-scores.example/HighScores/display4.php";
		highscoreUrl5 = "http://www.game-scores.example/HighScores/display5.php";
		highscoreUrl6 = "http://www.game-scores.example/HighScores/display6.php";
		highscoreUrl7 = "http://www.game-scores.example/HighScores/display7.php";
		highscoreUrl8 = "http://www.game-scores.example/HighScores/display8.php";
		highscoreUrl9 = "http://www.game-scores.example/HighScores/display9.php";
		highscoreUrl10 = "http://www.game-scores.example/HighScores/display10.php";
		highscoreUrl11 = "http://www.game-scores.example/HighScores/display11.php";
		highscoreUrl12 = "http://www.game-scores.example/HighScores/display12.php";
		highscoreUrl13 = "http://www.game-scores.example/HighScores/display13.php";
		highscoreUrl14 = "http://www.game-scores.example/HighScores/display14.php";
		highscoreUrl15 = "http://www.game-scores.example/HighScores/display15.php";
		highscoreUrl16 = "http://www.game-scores.example/HighScores/display16.php";
		highscoreUrl17 = "http://www.game-scores.example/HighScores/display17.php";
		highscoreUrl18 = "http://www.game-scores.example/HighScores/display18.php";
		highscoreUrl19 = "http://www.game-scores.example/HighScores/display19.php";
		highscoreUrl20 = "http://www.game-scores.example/HighScores/display20.php";
		// GameObject.Find matches a slash-separated hierarchy path and returns only active
		// objects. If a row object is missing or inactive, Find returns null and the chained
		// GetComponent throws, so the rest of Start, including the coroutine start, does not run.
		// If the object exists but has no UILabel, the field ends up null and the first write to
		// its text fails instead.
		nameLable1 = ((UILabel)UnityEngine.GameObject.Find("Levelone 1/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable2 = ((UILabel)UnityEngine.GameObject.Find("Levelone 2/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable3 = ((UILabel)UnityEngine.GameObject.Find("Levelone 3/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable4 = ((UILabel)UnityEngine.GameObject.Find("Levelone 4/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable5 = ((UILabel)UnityEngine.GameObject.Find("Levelone 5/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable6 = ((UILabel)UnityEngine.GameObject.Find("Levelone 6/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable7 = ((UILabel)UnityEngine.GameObject.Find("Levelone 7/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable8 = ((UILabel)UnityEngine.GameObject.Find("Levelone 8/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable9 = ((UILabel)UnityEngine.GameObject.Find("Levelone 9/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable10 = ((UILabel)UnityEngine.GameObject.Find("Levelone 10/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable11 = ((UILabel)UnityEngine.GameObject.Find("Levelone 11/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable12 = ((UILabel)UnityEngine.GameObject.Find("Levelone 12/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable13 = ((UILabel)UnityEngine.GameObject.Find("Levelone 13/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable14 = ((UILabel)UnityEngine.GameObject.Find("Levelone 14/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable15 = ((UILabel)UnityEngine.GameObject.Find("Levelone 15/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable16 = ((UILabel)UnityEngine.GameObject.Find("Levelone 16/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable17 = ((UILabel)UnityEngine.GameObject.Find("Levelone 17/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable18 = ((UILabel)UnityEngine.GameObject.Find("Levelone 18/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable19 = ((UILabel)UnityEngine.GameObject.Find("Levelone 19/Lev1HS").GetComponent(typeof(UILabel)));
		nameLable20 = ((UILabel)UnityEngine.GameObject.Find("Levelone 20/Lev1HS").GetComponent(typeof(UILabel)));
		// Score labels sit beside the name labels under the same numbered parent, so row n shows
		// the download for endpoint n next to the stored score for level n.
		userScore1 = ((UILabel)UnityEngine.GameObject.Find("Levelone 1/Userscore").GetComponent(typeof(UILabel)));
		userScore2 = ((UILabel)UnityEngine.GameObject.Find("Levelone 2/Userscore").GetComponent(typeof(UILabel)));
		userScore3 = ((UILabel)UnityEngine.GameObject.Find("Levelone 3/Userscore").GetComponent(typeof(UILabel)));
		userScore4 = ((UILabel)UnityEngine.GameObject.Find("Levelone 4/Userscore").GetComponent(typeof(UILabel)));
		userScore5 = ((UILabel)UnityEngine.GameObject.Find("Levelone 5/Userscore").GetComponent(typeof(UILabel)));
		userScore6 = ((UILabel)UnityEngine.GameObject.Find("Levelone 6/Userscore").GetComponent(typeof(UILabel)));
		userScore7 = ((UILabel)UnityEngine.GameObject.Find("Levelone 7/Userscore").GetComponent(typeof(UILabel)));
		userScore8 = ((UILabel)UnityEngine.GameObject.Find("Levelone 8/Userscore").GetComponent(typeof(UILabel)));
		userScore9 = ((UILabel)UnityEngine.GameObject.Find("Levelone 9/Userscore").GetComponent(typeof(UILabel)));
		userScore10 = ((UILabel)UnityEngine.GameObject.Find("Levelone 10/Userscore").GetComponent(typeof(UILabel)));
		userScore11 = ((UILabel)UnityEngine.GameObject.Find("Levelone 11/Userscore").GetComponent(typeof(UILabel)));
		userScore12 = ((UILabel)UnityEngine.GameObject.Find("Levelone 12/Userscore").GetComponent(typeof(UILabel)));
		userScore13 = ((UILabel)UnityEngine.GameObject.Find("Levelone 13/Userscore").GetComponent(typeof(UILabel)));
		userScore14 = ((UILabel)UnityEngine.GameObject.Find("Levelone 14/Userscore").GetComponent(typeof(UILabel)));
		userScore15 = ((UILabel)UnityEngine.GameObject.Find("Levelone 15/Userscore").GetComponent(typeof(UILabel)));
		userScore16 = ((UILabel)UnityEngine.GameObject.Find("Levelone 16/Userscore").GetComponent(typeof(UILabel)));
		userScore17 = ((UILabel)UnityEngine.GameObject.Find("Levelone 17/Userscore").GetComponent(typeof(UILabel)));
		userScore18 = ((UILabel)UnityEngine.GameObject.Find("Levelone 18/Userscore").GetComponent(typeof(UILabel)));
		userScore19 = ((UILabel)UnityEngine.GameObject.Find("Levelone 19/Userscore").GetComponent(typeof(UILabel)));
		userScore20 = ((UILabel)UnityEngine.GameObject.Find("Levelone 20/Userscore").GetComponent(typeof(UILabel)));
		// PlayerPrefs.GetFloat returns 0 for a key that was never saved, so an unplayed level
		// shows "0". Mathf.Round goes to the nearest whole value and sends exact halves to the
		// even neighbour: 1234.6 shows as 1235, 2.5 as 2 and 3.5 as 4. Appending string.Empty is
		// what turns the float into the label's string.
		userScore1.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level1Score")) + string.Empty;
		userScore2.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level2Score")) + string.Empty;
		userScore3.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level3Score")) + string.Empty;
		userScore4.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level4Score")) + string.Empty;
		userScore5.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level5Score")) + string.Empty;
		userScore6.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level6Score")) + string.Empty;
		userScore7.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level7Score")) + string.Empty;
		userScore8.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level8Score")) + string.Empty;
		userScore9.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level9Score")) + string.Empty;
		userScore10.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level10Score")) + string.Empty;
		userScore11.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level11Score")) + string.Empty;
		userScore12.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level12Score")) + string.Empty;
		userScore13.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level13Score")) + string.Empty;
		userScore14.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level14Score")) + string.Empty;
		userScore15.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level15Score")) + string.Empty;
		userScore16.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level16Score")) + string.Empty;
		userScore17.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level17Score")) + string.Empty;
		userScore18.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level18Score")) + string.Empty;
		userScore19.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level19Score")) + string.Empty;
		userScore20.text = UnityEngine.Mathf.Round(UnityEngine.PlayerPrefs.GetFloat("Level20Score")) + string.Empty;
		// Fails the same way as the row lookups if no active object named Header exists.
		header1 = ((UILabel)UnityEngine.GameObject.Find("Header").GetComponent(typeof(UILabel)));
		// Each word of the heading goes on its own line. If "globalName" was never stored,
		// GetString returns an empty string and the last line holds only a space.
		header1.text = "Global\nHigh\nScores\nfor\n " + UnityEngine.PlayerPrefs.GetString("globalName");
		// StartCoroutine_Auto runs GetScores up to its first yield right now, inside Start, then
		// resumes it on later frames as each download completes. Start itself returns without
		// waiting for any score.
		StartCoroutine_Auto(GetScores());
	}

	/// <summary>
	/// Downloads the twenty rows strictly one after another. Each step shows a placeholder, issues
	/// a GET through UnityEngine.WWW and yields it, which suspends the coroutine until the request
	/// finishes or fails. On failure the message goes to the console and the row keeps its
	/// placeholder, and the method carries on with the next row, so one bad endpoint does not stop
	/// the rest. The total time is the sum of all twenty round trips.
	/// </summary>
	public virtual System.Collections.IEnumerator GetScores()
	{
		// The placeholder stays visible while the request is pending, and it is the final text if
		// this request fails.
		nameLable1.text = "Loading Scores";
		UnityEngine.WWW hs_get1 = new UnityEngine.WWW(highscoreUrl1);
		// Yielding a WWW object resumes this coroutine only once the download has completed or
		// errored, so error and text are final when they are read below.
		yield return hs_get1;
		// error is null or empty on success. Any non-empty value counts as failure, and the row
		// text is left as set above.
		if (!string.IsNullOrEmpty(hs_get1.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get1.error);
		}
		else
		{
			// The whole response body goes into the label unparsed, so any line breaks or
			// formatting in the reply appear as they are.
			nameLable1.text = hs_get1.text;
		}
		// Row 2 starts only after row 1 has finished, whatever its outcome. Rows 3 to 20 repeat
		// the same steps with their own endpoint and label.
		nameLable2.text = "Loading Scores";
		UnityEngine.WWW hs_get2 = new UnityEngine.WWW(highscoreUrl2);
		yield return hs_get2;
		if (!string.IsNullOrEmpty(hs_get2.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get2.error);
		}
		else
		{
			nameLable2.text = hs_get2.text;
		}
		nameLable3.text = "Loading Scores";
		UnityEngine.WWW hs_get3 = new UnityEngine.WWW(highscoreUrl3);
		yield return hs_get3;
		if (!string.IsNullOrEmpty(hs_get3.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get3.error);
		}
		else
		{
			nameLable3.text = hs_get3.text;
		}
		nameLable4.text = "Loading Scores";
		UnityEngine.WWW hs_get4 = new UnityEngine.WWW(highscoreUrl4);
		yield return hs_get4;
		if (!string.IsNullOrEmpty(hs_get4.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get4.error);
		}
		else
		{
			nameLable4.text = hs_get4.text;
		}
		nameLable5.text = "Loading Scores";
		UnityEngine.WWW hs_get5 = new UnityEngine.WWW(highscoreUrl5);
		yield return hs_get5;
		if (!string.IsNullOrEmpty(hs_get5.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get5.error);
		}
		else
		{
			nameLable5.text = hs_get5.text;
		}
		nameLable6.text = "Loading Scores";
		UnityEngine.WWW hs_get6 = new UnityEngine.WWW(highscoreUrl6);
		yield return hs_get6;
		if (!string.IsNullOrEmpty(hs_get6.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get6.error);
		}
		else
		{
			nameLable6.text = hs_get6.text;
		}
		nameLable7.text = "Loading Scores";
		UnityEngine.WWW hs_get7 = new UnityEngine.WWW(highscoreUrl7);
		yield return hs_get7;
		if (!string.IsNullOrEmpty(hs_get7.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get7.error);
		}
		else
		{
			nameLable7.text = hs_get7.text;
		}
		nameLable8.text = "Loading Scores";
		UnityEngine.WWW hs_get8 = new UnityEngine.WWW(highscoreUrl8);
		yield return hs_get8;
		if (!string.IsNullOrEmpty(hs_get8.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get8.error);
		}
		else
		{
			nameLable8.text = hs_get8.text;
		}
		nameLable9.text = "Loading Scores";
		UnityEngine.WWW hs_get9 = new UnityEngine.WWW(highscoreUrl9);
		yield return hs_get9;
		if (!string.IsNullOrEmpty(hs_get9.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get9.error);
		}
		else
		{
			nameLable9.text = hs_get9.text;
		}
		nameLable10.text = "Loading Scores";
		// Requests never overlap. While this one is pending, rows 11 to 20 still show whatever
		// text they had in the scene, because their placeholders are not set until their turn.
		UnityEngine.WWW hs_get10 = new UnityEngine.WWW(highscoreUrl10);
		yield return hs_get10;
		if (!string.IsNullOrEmpty(hs_get10.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get10.error);
		}
		else
		{
			nameLable10.text = hs_get10.text;
		}
		nameLable11.text = "Loading Scores";
		UnityEngine.WWW hs_get11 = new UnityEngine.WWW(highscoreUrl11);
		yield return hs_get11;
		if (!string.IsNullOrEmpty(hs_get11.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get11.error);
		}
		else
		{
			nameLable11.text = hs_get11.text;
		}
		nameLable12.text = "Loading Scores";
		UnityEngine.WWW hs_get12 = new UnityEngine.WWW(highscoreUrl12);
		yield return hs_get12;
		if (!string.IsNullOrEmpty(hs_get12.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get12.error);
		}
		else
		{
			nameLable12.text = hs_get12.text;
		}
		nameLable13.text = "Loading Scores";
		UnityEngine.WWW hs_get13 = new UnityEngine.WWW(highscoreUrl13);
		yield return hs_get13;
		if (!string.IsNullOrEmpty(hs_get13.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get13.error);
		}
		else
		{
			nameLable13.text = hs_get13.text;
		}
		nameLable14.text = "Loading Scores";
		UnityEngine.WWW hs_get14 = new UnityEngine.WWW(highscoreUrl14);
		yield return hs_get14;
		if (!string.IsNullOrEmpty(hs_get14.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get14.error);
		}
		else
		{
			nameLable14.text = hs_get14.text;
		}
		nameLable15.text = "Loading Scores";
		UnityEngine.WWW hs_get15 = new UnityEngine.WWW(highscoreUrl15);
		yield return hs_get15;
		if (!string.IsNullOrEmpty(hs_get15.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get15.error);
		}
		else
		{
			nameLable15.text = hs_get15.text;
		}
		nameLable16.text = "Loading Scores";
		UnityEngine.WWW hs_get16 = new UnityEngine.WWW(highscoreUrl16);
		yield return hs_get16;
		if (!string.IsNullOrEmpty(hs_get16.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get16.error);
		}
		else
		{
			nameLable16.text = hs_get16.text;
		}
		nameLable17.text = "Loading Scores";
		UnityEngine.WWW hs_get17 = new UnityEngine.WWW(highscoreUrl17);
		yield return hs_get17;
		if (!string.IsNullOrEmpty(hs_get17.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get17.error);
		}
		else
		{
			nameLable17.text = hs_get17.text;
		}
		nameLable18.text = "Loading Scores";
		UnityEngine.WWW hs_get18 = new UnityEngine.WWW(highscoreUrl18);
		yield return hs_get18;
		if (!string.IsNullOrEmpty(hs_get18.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get18.error);
		}
		else
		{
			nameLable18.text = hs_get18.text;
		}
		nameLable19.text = "Loading Scores";
		UnityEngine.WWW hs_get19 = new UnityEngine.WWW(highscoreUrl19);
		yield return hs_get19;
		if (!string.IsNullOrEmpty(hs_get19.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get19.error);
		}
		else
		{
			nameLable19.text = hs_get19.text;
		}
		// Last row. Once its reply is handled the coroutine ends and nothing requests the scores
		// again, so the rows keep this text while the component lives.
		nameLable20.text = "Loading Scores";
		UnityEngine.WWW hs_get20 = new UnityEngine.WWW(highscoreUrl20);
		yield return hs_get20;
		if (!string.IsNullOrEmpty(hs_get20.error))
		{
			UnityEngine.MonoBehaviour.print("There was an error getting the high score: " + hs_get20.error);
		}
		else
		{
			nameLable20.text = hs_get20.text;
		}
	}

	public virtual void Main()
	{
	}
}
