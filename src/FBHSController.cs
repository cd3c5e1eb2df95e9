/*
 * Fills a twenty-row level score screen from two sources. Start finds two labels per row in the
 * scene and writes the player's locally saved score for the current difficulty into one of them.
 * It also shows the stored name or a login prompt and builds one signed request URL per level.
 * GetScores then runs as a coroutine, fetching the twenty URLs one after another and putting each
 * response's raw text into the row's other label. The label and URL fields are shared state that
 * Start fills before it starts GetScores, which reads both.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FBHSController : MonoBehaviour
{
	/// <summary>
	/// One request URL per level: highscoreUrlN is built in Start with level=N and read once by
	/// GetScores for the Nth request.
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
	/// Labels found under "Levelone N/Lev1HS"; each shows "Loading Scores" while its level's
	/// request runs, then the server's response text.
	/// </summary>
	private UILabel nameLable1 = null;
	private UILabel nameLable2 = null;
	private UILabel nameLable3 = null;
	private UILabel nameLable4 = null;
	private UILabel nameLable5 = null;
	private UILabel nameLable6 = null;
	private UILabel nameLable7 = null;
	private UILabel nameLable8 = null;
	private UILabel nameLable9 = null;
	private UILabel nameLable10 = null;
	private UILabel nameLable11 = null;
	private UILabel nameLable12 = null;
	private UILabel nameLable13 = null;
	private UILabel nameLable14 = null;
	private UILabel nameLable15 = null;
	private UILabel nameLable16 = null;
	private UILabel nameLable17 = null;
	private UILabel nameLable18 = null;
	private UILabel nameLable19 = null;
	private UILabel nameLable20 = null;
	/// <summary>
	/// Labels found under "Levelone N/Userscore"; they are filled once in Start from local
	/// PlayerPrefs and never from the server.
	/// </summary>
	private UILabel userScore1 = null;
	private UILabel userScore2 = null;
	private UILabel userScore3 = null;
	private UILabel userScore4 = null;
	private UILabel userScore5 = null;
	private UILabel userScore6 = null;
	private UILabel userScore7 = null;
	private UILabel userScore8 = null;
	private UILabel userScore9 = null;
	private UILabel userScore10 = null;
	private UILabel userScore11 = null;
	private UILabel userScore12 = null;
	private UILabel userScore13 = null;
	private UILabel userScore14 = null;
	private UILabel userScore15 = null;
	private UILabel userScore16 = null;
	private UILabel userScore17 = null;
	private UILabel userScore18 = null;
	private UILabel userScore19 = null;
	private UILabel userScore20 = null;
	private string SecretKey = "YOUR_SECRET_KEY";
	/// <summary>
	/// Builds the request for one level by joining the base action URL with fbid, level, limit,
	/// difficulty and a hash. The hash input is the four values joined with no separator, followed
	/// by the key. For example, fbid "123", level 3, limit 15 and difficulty "Normal" give the raw
	/// string "123315Normal". Values go into the query exactly as passed, with no escaping.
	/// </summary>
	public virtual string getScoreFBURL(string fbid, int level, int limit, string difficulty)
	{
		// The key enters only the hash input and never appears in the query string itself.
		string secretKey = "YOUR_SECRET_KEY";
		string rawString = fbid + level + limit + difficulty;
		// Any change to the order of values in rawString, or to how level and limit turn into
		// text, changes the digest produced for the same request.
		string hash = md5functions.Md5Sum(rawString + secretKey);
		// The base already carries its first parameter after '?', so every parameter added below
		// starts with '&'.
		string _highscoreUrl = "http://www.scores.example/api/api.php?action=getScoreBoardFB";
		// For the example above this part reads
		// "&fbid=123&level=3&limit=15&difficulty=Normal&hash=" followed by the digest; the ints
		// are written in plain decimal.
		string _url = "&fbid=" + fbid + "&level=" + level + "&limit=" + limit + "&difficulty=" + difficulty + "&hash=" + hash;
		return _highscoreUrl + _url;
	}
	/// <summary>
	/// Order matters here: labels are resolved first, then filled, then URLs are built, and only
	/// then is the download coroutine started, because GetScores reads both the labels and the
	/// URLs.
	/// </summary>
	public virtual void Start()
	{
		// A slash path makes Find look for a child named Lev1HS under an object named "Levelone
		// 1"; every row uses the same child name and is told apart only by its parent's number. If
		// an object is not found, Find returns null and the GetComponent call throws, ending Start
		// before any later step runs.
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
		// The Userscore children of the same twenty rows, matched by the same parent numbers.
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
		// DiffLevel picks which saved key family is shown: "Expert" reads LevelNScore, "Normal"
		// reads LevelNScoreN and "Easy" reads LevelNScoreB. The comparisons are exact,
		// case-sensitive string matches, so any other value leaves the Userscore labels with
		// whatever text the scene gave them.
		if (PlayerPrefs.GetString("DiffLevel") == "Expert")
		{
			// Scores are stored as floats; Mathf.Round gives the nearest whole value and adding
			// string.Empty turns it into text, so 1234.6 shows as "1235". A level with no saved
			// score reads as 0.
			userScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1Score")) + string.Empty;
			userScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2Score")) + string.Empty;
			userScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3Score")) + string.Empty;
			userScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4Score")) + string.Empty;
			userScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5Score")) + string.Empty;
			userScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6Score")) + string.Empty;
			userScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7Score")) + string.Empty;
			userScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8Score")) + string.Empty;
			userScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9Score")) + string.Empty;
			userScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10Score")) + string.Empty;
			userScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11Score")) + string.Empty;
			userScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12Score")) + string.Empty;
			userScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13Score")) + string.Empty;
			userScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14Score")) + string.Empty;
			userScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15Score")) + string.Empty;
			userScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16Score")) + string.Empty;
			userScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17Score")) + string.Empty;
			userScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18Score")) + string.Empty;
			userScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19Score")) + string.Empty;
			userScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20Score")) + string.Empty;
		}
		// These are separate ifs rather than else-if, but DiffLevel can equal only one of the
		// three strings, so at most one branch writes the labels.
		if (PlayerPrefs.GetString("DiffLevel") == "Normal")
		{
			// Same twenty rows as the Expert branch, with the N suffix on every key.
			userScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1ScoreN")) + string.Empty;
			userScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2ScoreN")) + string.Empty;
			userScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3ScoreN")) + string.Empty;
			userScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4ScoreN")) + string.Empty;
			userScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5ScoreN")) + string.Empty;
			userScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6ScoreN")) + string.Empty;
			userScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7ScoreN")) + string.Empty;
			userScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8ScoreN")) + string.Empty;
			userScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9ScoreN")) + string.Empty;
			userScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10ScoreN")) + string.Empty;
			userScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11ScoreN")) + string.Empty;
			userScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12ScoreN")) + string.Empty;
			userScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13ScoreN")) + string.Empty;
			userScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14ScoreN")) + string.Empty;
			userScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15ScoreN")) + string.Empty;
			userScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16ScoreN")) + string.Empty;
			userScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17ScoreN")) + string.Empty;
			userScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18ScoreN")) + string.Empty;
			userScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19ScoreN")) + string.Empty;
			userScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20ScoreN")) + string.Empty;
		}
		if (PlayerPrefs.GetString("DiffLevel") == "Easy")
		{
			// Same twenty rows again, with the B suffix, selected when DiffLevel is "Easy".
			userScore1.text = Mathf.Round(PlayerPrefs.GetFloat("Level1ScoreB")) + string.Empty;
			userScore2.text = Mathf.Round(PlayerPrefs.GetFloat("Level2ScoreB")) + string.Empty;
			userScore3.text = Mathf.Round(PlayerPrefs.GetFloat("Level3ScoreB")) + string.Empty;
			userScore4.text = Mathf.Round(PlayerPrefs.GetFloat("Level4ScoreB")) + string.Empty;
			userScore5.text = Mathf.Round(PlayerPrefs.GetFloat("Level5ScoreB")) + string.Empty;
			userScore6.text = Mathf.Round(PlayerPrefs.GetFloat("Level6ScoreB")) + string.Empty;
			userScore7.text = Mathf.Round(PlayerPrefs.GetFloat("Level7ScoreB")) + string.Empty;
			userScore8.text = Mathf.Round(PlayerPrefs.GetFloat("Level8ScoreB")) + string.Empty;
			userScore9.text = Mathf.Round(PlayerPrefs.GetFloat("Level9ScoreB")) + string.Empty;
			userScore10.text = Mathf.Round(PlayerPrefs.GetFloat("Level10ScoreB")) + string.Empty;
			userScore11.text = Mathf.Round(PlayerPrefs.GetFloat("Level11ScoreB")) + string.Empty;
			userScore12.text = Mathf.Round(PlayerPrefs.GetFloat("Level12ScoreB")) + string.Empty;
			userScore13.text = Mathf.Round(PlayerPrefs.GetFloat("Level13ScoreB")) + string.Empty;
			userScore14.text = Mathf.Round(PlayerPrefs.GetFloat("Level14ScoreB")) + string.Empty;
			userScore15.text = Mathf.Round(PlayerPrefs.GetFloat("Level15ScoreB")) + string.Empty;
			userScore16.text = Mathf.Round(PlayerPrefs.GetFloat("Level16ScoreB")) + string.Empty;
			userScore17.text = Mathf.Round(PlayerPrefs.GetFloat("Level17ScoreB")) + string.Empty;
			userScore18.text = Mathf.Round(PlayerPrefs.GetFloat("Level18ScoreB")) + string.Empty;
			userScore19.text = Mathf.Round(PlayerPrefs.GetFloat("Level19ScoreB")) + string.Empty;
			userScore20.text = Mathf.Round(PlayerPrefs.GetFloat("Level20ScoreB")) + string.Empty;
		}
		// HasKey separates a name that was never stored from one that was; only the stored case
		// shows FBName.
		UILabel nameLable = ((UILabel)UnityEngine.GameObject.Find("NAME").GetComponent(typeof(UILabel)));
		if (PlayerPrefs.HasKey("FBName"))
		{
			nameLable.text = PlayerPrefs.GetString("FBName");
		}
		else
		{
			nameLable.text = "Please Login";
		}
		// Every request asks for the same limit of 15 and the same difficulty. Only level changes,
		// counting from 1 to 20 through the increments below, so highscoreUrl20 carries level=20.
		int level = 1;
		int limit = 15;
		// The same DiffLevel string that chose the local scores is sent as the difficulty
		// parameter, so the local and remote columns follow one setting.
		string difficulty = PlayerPrefs.GetString("DiffLevel");
		SecretKey = "YOUR_SECRET_KEY";
		// FBID is read once and shared by all twenty URLs.
		string fbid = PlayerPrefs.GetString("FBID");
		highscoreUrl1 = getScoreFBURL(fbid, level, limit, difficulty);
		// Each increment comes after the previous URL is built, so the Nth field gets level N.
		level++;
		highscoreUrl2 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl3 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl4 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl5 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl6 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl7 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl8 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl9 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl10 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl11 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl12 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl13 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl14 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl15 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl16 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl17 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl18 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl19 = getScoreFBURL(fbid, level, limit, difficulty);
		level++;
		highscoreUrl20 = getScoreFBURL(fbid, level, limit, difficulty);
		// Starts the downloads only after all twenty URLs exist. The coroutine runs across later
		// frames, so Start returns before any response arrives.
		StartCoroutine_Auto(GetScores());
	}
	/// <summary>
	/// Fetches the levels strictly one at a time: each yield waits for that request to finish
	/// before the next begins. The total wait is therefore the sum of the twenty request times, and
	/// row N+1 is untouched until row N is done. Deactivating or destroying this object ends the
	/// coroutine and leaves the remaining rows as they were.
	/// </summary>
	public virtual IEnumerator GetScores()
	{
		// The placeholder is set just before the request, so only the row that is loading shows
		// it; rows further down keep their scene text until their turn.
		nameLable1.text = "Loading Scores";
		WWW hs_get1 = new WWW(highscoreUrl1);
		// Yielding a WWW suspends the coroutine until that download completes or fails.
		yield return hs_get1;
		// On failure the error only goes to the log and the label keeps "Loading Scores". There is
		// no retry; the coroutine moves on to the next level.
		if (!string.IsNullOrEmpty(hs_get1.error))
		{
			print("There was an error getting the high score: " + hs_get1.error);
		}
		else
		{
			// The response body is shown verbatim, so any layout inside the label, such as line
			// breaks between names, comes from the server's text.
			nameLable1.text = hs_get1.text;
		}
		// Level 2 repeats the same placeholder, fetch and display steps; every block below differs
		// only in its number.
		nameLable2.text = "Loading Scores";
		WWW hs_get2 = new WWW(highscoreUrl2);
		yield return hs_get2;
		if (!string.IsNullOrEmpty(hs_get2.error))
		{
			print("There was an error getting the high score: " + hs_get2.error);
		}
		else
		{
			nameLable2.text = hs_get2.text;
		}
		nameLable3.text = "Loading Scores";
		WWW hs_get3 = new WWW(highscoreUrl3);
		yield return hs_get3;
		if (!string.IsNullOrEmpty(hs_get3.error))
		{
			print("There was an error getting the high score: " + hs_get3.error);
		}
		else
		{
			nameLable3.text = hs_get3.text;
		}
		nameLable4.text = "Loading Scores";
		WWW hs_get4 = new WWW(highscoreUrl4);
		yield return hs_get4;
		if (!string.IsNullOrEmpty(hs_get4.error))
		{
			print("There was an error getting the high score: " + hs_get4.error);
		}
		else
		{
			nameLable4.text = hs_get4.text;
		}
		nameLable5.text = "Loading Scores";
		WWW hs_get5 = new WWW(highscoreUrl5);
		yield return hs_get5;
		if (!string.IsNullOrEmpty(hs_get5.error))
		{
			print("There was an error getting the high score: " + hs_get5.error);
		}
		else
		{
			nameLable5.text = hs_get5.text;
		}
		nameLable6.text = "Loading Scores";
		WWW hs_get6 = new WWW(highscoreUrl6);
		yield return hs_get6;
		if (!string.IsNullOrEmpty(hs_get6.error))
		{
			print("There was an error getting the high score: " + hs_get6.error);
		}
		else
		{
			nameLable6.text = hs_get6.text;
		}
		nameLable7.text = "Loading Scores";
		WWW hs_get7 = new WWW(highscoreUrl7);
		yield return hs_get7;
		if (!string.IsNullOrEmpty(hs_get7.error))
		{
			print("There was an error getting the high score: " + hs_get7.error);
		}
		else
		{
			nameLable7.text = hs_get7.text;
		}
		nameLable8.text = "Loading Scores";
		WWW hs_get8 = new WWW(highscoreUrl8);
		yield return hs_get8;
		if (!string.IsNullOrEmpty(hs_get8.error))
		{
			print("There was an error getting the high score: " + hs_get8.error);
		}
		else
		{
			nameLable8.text = hs_get8.text;
		}
		nameLable9.text = "Loading Scores";
		WWW hs_get9 = new WWW(highscoreUrl9);
		yield return hs_get9;
		if (!string.IsNullOrEmpty(hs_get9.error))
		{
			print("There was an error getting the high score: " + hs_get9.error);
		}
		else
		{
			nameLable9.text = hs_get9.text;
		}
		nameLable10.text = "Loading Scores";
		WWW hs_get10 = new WWW(highscoreUrl10);
		yield return hs_get10;
		if (!string.IsNullOrEmpty(hs_get10.error))
		{
			print("There was an error getting the high score: " + hs_get10.error);
		}
		else
		{
			nameLable10.text = hs_get10.text;
		}
		nameLable11.text = "Loading Scores";
		WWW hs_get11 = new WWW(highscoreUrl11);
		yield return hs_get11;
		if (!string.IsNullOrEmpty(hs_get11.error))
		{
			print("There was an error getting the high score: " + hs_get11.error);
		}
		else
		{
			nameLable11.text = hs_get11.text;
		}
		nameLable12.text = "Loading Scores";
		WWW hs_get12 = new WWW(highscoreUrl12);
		yield return hs_get12;
		if (!string.IsNullOrEmpty(hs_get12.error))
		{
			print("There was an error getting the high score: " + hs_get12.error);
		}
		else
		{
			nameLable12.text = hs_get12.text;
		}
		nameLable13.text = "Loading Scores";
		WWW hs_get13 = new WWW(highscoreUrl13);
		yield return hs_get13;
		if (!string.IsNullOrEmpty(hs_get13.error))
		{
			print("There was an error getting the high score: " + hs_get13.error);
		}
		else
		{
			nameLable13.text = hs_get13.text;
		}
		nameLable14.text = "Loading Scores";
		WWW hs_get14 = new WWW(highscoreUrl14);
		yield return hs_get14;
		if (!string.IsNullOrEmpty(hs_get14.error))
		{
			print("There was an error getting the high score: " + hs_get14.error);
		}
		else
		{
			nameLable14.text = hs_get14.text;
		}
		nameLable15.text = "Loading Scores";
		WWW hs_get15 = new WWW(highscoreUrl15);
		yield return hs_get15;
		if (!string.IsNullOrEmpty(hs_get15.error))
		{
			print("There was an error getting the high score: " + hs_get15.error);
		}
		else
		{
			nameLable15.text = hs_get15.text;
		}
		nameLable16.text = "Loading Scores";
		WWW hs_get16 = new WWW(highscoreUrl16);
		yield return hs_get16;
		if (!string.IsNullOrEmpty(hs_get16.error))
		{
			print("There was an error getting the high score: " + hs_get16.error);
		}
		else
		{
			nameLable16.text = hs_get16.text;
		}
		nameLable17.text = "Loading Scores";
		WWW hs_get17 = new WWW(highscoreUrl17);
		yield return hs_get17;
		if (!string.IsNullOrEmpty(hs_get17.error))
		{
			print("There was an error getting the high score: " + hs_get17.error);
		}
		else
		{
			nameLable17.text = hs_get17.text;
		}
		nameLable18.text = "Loading Scores";
		WWW hs_get18 = new WWW(highscoreUrl18);
		yield return hs_get18;
		if (!string.IsNullOrEmpty(hs_get18.error))
		{
			print("There was an error getting the high score: " + hs_get18.error);
		}
		else
		{
			nameLable18.text = hs_get18.text;
		}
		nameLable19.text = "Loading Scores";
		WWW hs_get19 = new WWW(highscoreUrl19);
		yield return hs_get19;
		if (!string.IsNullOrEmpty(hs_get19.error))
		{
			print("There was an error getting the high score: " + hs_get19.error);
		}
		else
		{
			nameLable19.text = hs_get19.text;
		}
		// The last row; once it finishes the coroutine ends and nothing else is scheduled, so the
		// screen is not refreshed again unless Start runs anew.
		nameLable20.text = "Loading Scores";
		WWW hs_get20 = new WWW(highscoreUrl20);
		yield return hs_get20;
		if (!string.IsNullOrEmpty(hs_get20.error))
		{
			print("There was an error getting the high score: " + hs_get20.error);
		}
		else
		{
			nameLable20.text = hs_get20.text;
		}
	}
}
