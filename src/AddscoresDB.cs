/*
 * Submits the score and level held by the linked WinLevel to a remote high-score script as a
 * single GET request. Start runs as a coroutine and reads the difficulty and generic player name
 * from PlayerPrefs. If an FBName key exists, it also reads the Facebook id and name, asks the
 * plugin for the friends list and waits before starting PostScore. PostScore builds the query,
 * adds a hash of all fields plus the secret key, and prints any request error.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class AddscoresDB : MonoBehaviour
{
	private object secretKey;
	private string addScoreUrl;
	public WinLevel winLevel;
	public string difficulty;
	public string facebookUser;
	public string genericUser;
	public string fbidnum;
	public string facebookFriends;
	public string friendresponse;
	public UILabel debugger;
	public AddscoresDB()
	{
		addScoreUrl = "http://scores.example/HighScores/addscoreO.php?";
		difficulty = string.Empty;
		facebookUser = string.Empty;
		genericUser = string.Empty;
		fbidnum = string.Empty;
		facebookFriends = string.Empty;
	}
	public virtual IEnumerator Start()
	{
		difficulty = PlayerPrefs.GetString("DiffLevel");
		this.secretKey = "YOUR_SECRET_KEY";
		addScoreUrl = "http://scores.example/HighScores/addscoreO.php?";
		this.genericUser = PlayerPrefs.GetString("globalName");
		if (PlayerPrefs.HasKey("FBName"))
		{
			fbidnum = PlayerPrefs.GetString("FBID");
			facebookUser = PlayerPrefs.GetString("FBName");
			FacebookUnityPlugin.GenericRequest("me/friends", string.Empty, "GET", string.Empty);
			// The wait is a fixed two seconds, not a completion check. friendresponse gets
			// whatever the plugin's response field holds at that moment, and it is not sent with
			// the score.
			yield return new WaitForSeconds(2);
			friendresponse = FacebookUnityPlugin.response;
			StartCoroutine(PostScore(winLevel.scoreLevel + string.Empty, facebookUser, winLevel.dbScore + string.Empty, difficulty, fbidnum, genericUser));
		}
		else
		{
			StartCoroutine(PostScore(winLevel.scoreLevel + string.Empty, facebookUser, winLevel.dbScore + string.Empty, difficulty, fbidnum, genericUser));
		}
	}
	public virtual IEnumerator PostScore(string level, string name, string score, string difficulty, string fbid, string genuserid)
	{
		// The server can match this hash only if it joins the same six values and the key in this
		// same order.
		var hash = md5functions.Md5Sum(level + name + score + difficulty + fbid + genuserid + secretKey);
		var highscore_url = addScoreUrl + "level=" + level + "&name=" + WWW.EscapeURL(name) + "&score=" + score + "&difficulty=" + difficulty + "&fbid=" + fbid + "&genuserid=" + WWW.EscapeURL(genuserid ?? string.Empty) + "&hash=" + hash;
		var hs_post = new WWW(highscore_url);
		yield return hs_post;
		if (!string.IsNullOrEmpty(hs_post.error))
		{
			print("There was an error posting the high score: " + hs_post.error);
		}
	}
	public virtual void Main()
	{
	}
}
