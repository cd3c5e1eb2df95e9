/*
 * Runs the score, leaderboard and Facebook-registration components against a ScoreServer on port
 * 0, reached through the process-wide HttpClient proxy. It checks the scores, users, friends lists
 * and raw request paths the server records. Tests build level labels with LevelLabels, let a
 * controller send its requests, and wait on Engine.RunUntil for the server's lists to fill. Runs
 * just under and over two seconds show that posts wait for the friends request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using UnityEngine;
using Xunit;

/// <summary>Jobs 12, 14, 15 and 16, against the score server stand-in on a free loopback port.</summary>
public class OnlineTests : Scene, IDisposable
{
	/// <summary>
	/// Port 0 lets the server take a free port, read back through server.port.
	/// </summary>
	readonly ScoreServer server = new ScoreServer(0);

	public OnlineTests()
	{
		server.ServeInBackground();
		// DefaultProxy is static, so every HttpClient in the process is sent to this server.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.port);
	}

	public void Dispose() => server.Stop();

	/// <summary>
	/// Builds twenty labels under the Levelone n objects. It reuses an existing parent, so a second
	/// call puts its labels beside the first call's.
	/// </summary>
	static UILabel[] LevelLabels(string name) =>
		Enumerable.Range(1, 20).Select(n => Add<UILabel>(name, GameObject.Find("Levelone " + n) ?? Object("Levelone " + n))).ToArray();

	[Fact]
	public void APostedScoreIsWhatTheGlobalHighScoresShow()
	{
		PlayerPrefs.SetString("DiffLevel", "Expert");
		PlayerPrefs.SetString("globalName", "Guest 7");
		var winLevel = StartGame();
		// The arguments are 10 tokens, 75.5 health and 12.25 s, which sum to 97.75. The Expert
		// post carries 97, and the screens show 98.
		winLevel.ExitedLevel(10, 75.5f, 12.25f, 4);
		Engine.Frame();
		var post = Add<AddscoresDB>("Post");
		post.winLevel = winLevel;
		Assert.True(Engine.RunUntil(() => server.scores.Count == 1));
		Assert.Equal(new ScoreServer.Score(4, "", 97, "Expert", "", "Guest 7"), server.scores[0]);
		// The hash is the MD5 of level, name, score, difficulty, id and guest name in that order,
		// with the key appended, and it ends the request.
		var hash = md5functions.Md5Sum("4" + "" + "97" + "Expert" + "" + "Guest 7" + "YOUR_SECRET_KEY");
		Assert.EndsWith("&hash=" + hash, server.requests[0]);

		Application.LoadLevel("HIGHScore");
		Engine.Frame();
		var names = LevelLabels("Lev1HS");
		var mine = LevelLabels("Userscore");
		var header = Add<UILabel>("Header");
		Add<HSController>("HSController");
		Engine.Frame();
		Assert.Equal("98", mine[3].text);
		Assert.Equal("0", mine[0].text);
		Assert.Equal("Global\nHigh\nScores\nfor\n Guest 7", header.text);
		Assert.Equal("Loading Scores", names[0].text);
		// There are 21 requests: the post plus one fetch per level. Level 4 lists the guest's 97,
		// and level 3 is empty.
		Assert.True(Engine.RunUntil(() => server.requests.Count == 21 && names[19].text != "Loading Scores"));
		Assert.Equal("Guest 7 97\n", names[3].text);
		Assert.Equal("", names[2].text);
	}

	[Fact]
	public void AFacebookPlayersScoreIsPostedAfterTheFriendsRequest()
	{
		PlayerPrefs.SetString("DiffLevel", "Normal");
		PlayerPrefs.SetString("FBName", "Ann Lee");
		PlayerPrefs.SetString("FBID", "42");
		var winLevel = StartGame();
		winLevel.ExitedLevel(20, 50, 30, 1);
		Engine.Frame();
		var post = Add<AddscoresDB>("Post");
		post.winLevel = winLevel;
		// At 1.9 s the friends response is set but nothing is posted. The post follows 0.2 s
		// later, about two seconds after the request.
		Engine.Run(1.9f);
		Assert.Equal("{\"data\":[]}", FacebookUnityPlugin.response);
		Assert.Empty(server.requests);
		Engine.Run(0.2f);
		Assert.True(Engine.RunUntil(() => server.scores.Count == 1));
		Assert.Equal("{\"data\":[]}", post.friendresponse);
		// 20 + 50 + 30 gives the 100 posted for level 1 under the Facebook name and id.
		Assert.Equal(new ScoreServer.Score(1, "Ann Lee", 100, "Normal", "42", ""), server.scores[0]);
	}

	[Fact]
	public void WhenTheServerCannotBeReachedTheLabelsKeepLoading()
	{
		// With the server stopped, every fetch fails, the labels stay at Loading Scores, and an
		// error line is printed for each level.
		server.Stop();
		var names = LevelLabels("Lev1HS");
		LevelLabels("Userscore");
		Add<UILabel>("Header");
		var printed = new StringWriter();
		var console = Console.Out;
		// Console output is captured to count the error lines, then restored in finally so later
		// output prints normally.
		Console.SetOut(printed);
		try
		{
			Add<HSController>("HSController");
			Assert.True(Engine.RunUntil(() => names[19].text == "Loading Scores" && printed.ToString().Split('\n').Length > 20));
		}
		finally { Console.SetOut(console); }
		Assert.All(names, label => Assert.Equal("Loading Scores", label.text));
		Assert.Contains("There was an error getting the high score: ", printed.ToString());
	}

	[Fact]
	public void TheFacebookLeaderboardShowsEachLevelsBestFriends()
	{
		PlayerPrefs.SetString("DiffLevel", "Normal");
		PlayerPrefs.SetString("FBName", "Ann Lee");
		PlayerPrefs.SetString("FBID", "42");
		// Only the N-suffixed key feeds the player's label: 88.4 shows as 88, and the 300 under
		// the plain key is ignored.
		PlayerPrefs.SetFloat("Level2ScoreN", 88.4f);
		PlayerPrefs.SetFloat("Level2Score", 300);
		server.scores.Add(new ScoreServer.Score(2, "Bob", 120, "Normal", "7", ""));
		server.scores.Add(new ScoreServer.Score(2, "Ann Lee", 300, "Normal", "42", ""));
		// Cy's Expert score is left off the Normal board, and the remaining scores list highest
		// first.
		server.scores.Add(new ScoreServer.Score(2, "Cy", 900, "Expert", "9", ""));
		var names = LevelLabels("Lev1HS");
		var mine = LevelLabels("Userscore");
		var player = Add<UILabel>("NAME");
		Add<FBHSController>("FBHSController");
		Engine.Frame();
		Assert.Equal("88", mine[1].text);
		Assert.Equal("Ann Lee", player.text);
		// There is one board request per level; requests[1] is level 2's, with limit 15 and a hash
		// over fbid, level, limit and difficulty.
		Assert.True(Engine.RunUntil(() => server.requests.Count == 20 && names[19].text != "Loading Scores"));
		Assert.Equal("Ann Lee 300\nBob 120\n", names[1].text);
		var hash = md5functions.Md5Sum("42" + "2" + "15" + "Normal" + "YOUR_SECRET_KEY");
		Assert.Equal("/api/api.php?action=getScoreBoardFB&fbid=42&level=2&limit=15&difficulty=Normal&hash=" + hash, server.requests[1]);
	}

	[Fact]
	public void TheFacebookLeaderboardAsksToLoginWithoutAName()
	{
		var names = LevelLabels("Lev1HS");
		LevelLabels("Userscore");
		var player = Add<UILabel>("NAME");
		Add<FBHSController>("FBHSController");
		Engine.Frame();
		// Without FBName the label asks to log in, yet all 20 board requests still go out.
		Assert.Equal("Please Login", player.text);
		Assert.True(Engine.RunUntil(() => server.requests.Count == 20 && names[19].text != "Loading Scores"));
	}

	[Fact]
	public void RegisteringTheFacebookUser()
	{
		PlayerPrefs.SetString("DiffLevel", "Expert");
		PlayerPrefs.SetString("FBName", "Ann Lee");
		PlayerPrefs.SetString("FBID", "42");
		PlayerPrefs.SetString("FBfirstname", "Ann");
		PlayerPrefs.SetString("FBlastname", "Lee");
		var rover = Add<PostRoverUser>("PostRoverUser");
		Engine.Frame();
		// Nothing is sent for about two seconds; then the user and friends list are posted and
		// Menu loads.
		rover.gameObject.SendMessage("PostUserInfoFB");
		Engine.Run(1.9f);
		Assert.Empty(server.requests);
		Assert.True(Engine.RunUntil(() => server.users.Count == 1 && server.friends.Count == 1));
		Assert.Equal("Ann Lee Ann Lee", server.users["42"]);
		Assert.Equal("{\"data\":[]}", server.friends["42"]);
		Assert.Equal("Menu", Application.loadedLevelName);

		server.users.Clear();
		server.friends.Clear();
		// Clearing the scene and server lists checks UpdateUsers alone: it sends the same two
		// posts, then loads FBLeaderboard.
		Engine.Clear();
		var update = Add<UpdateUsers>("UpdateUsers");
		Engine.Frame();
		update.gameObject.SendMessage("PostUserInfoFB");
		Assert.True(Engine.RunUntil(() => server.users.Count == 1 && server.friends.Count == 1));
		Assert.Equal("FBLeaderboard", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("Normal", true, "Menu")]
	[InlineData("Expert", false, "Menu")]
	public void RegisteringWithoutExpertOrANameOnlyLoadsTheMenu(string difficulty, bool named, string level)
	{
		// Neither case is Expert with a name, so after 3 s only Menu loads and no request reaches
		// the server.
		PlayerPrefs.SetString("DiffLevel", difficulty);
		if (named) PlayerPrefs.SetString("FBName", "Ann Lee");
		var rover = Add<PostRoverUser>("PostRoverUser");
		Engine.Frame();
		rover.gameObject.SendMessage("PostUserInfoFB");
		Engine.Run(3);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Empty(server.requests);
	}

	[Fact]
	public void UpdatingWithoutANameSendsNothing()
	{
		var update = Add<UpdateUsers>("UpdateUsers");
		Engine.Frame();
		update.gameObject.SendMessage("PostUserInfoFB");
		Engine.Run(3);
		Assert.Equal("Login", Application.loadedLevelName);
		Assert.Empty(server.requests);
	}

	[Fact]
	public void AFriendsListThatArrivesAfterTwoSecondsIsTheOneSent()
	{
		PlayerPrefs.SetString("DiffLevel", "Expert");
		PlayerPrefs.SetString("FBName", "Ann Lee");
		PlayerPrefs.SetString("FBID", "42");
		var late = "{\"data\":[{\"id\":\"7\"}]}";
		foreach (var add in new Func<MonoBehaviour>[] { () => Add<PostRoverUser>("PostRoverUser"), () => Add<UpdateUsers>("UpdateUsers") })
		{
			Engine.Clear();
			server.friends.Clear();
			var poster = add();
			Engine.Frame();
			poster.gameObject.SendMessage("PostUserInfoFB");
			// The friends response is null when the post is triggered and filled only after 3 s.
			// For both scripts, the server stores this late list.
			FacebookUnityPlugin.response = null;
			Engine.Run(3);
			FacebookUnityPlugin.response = late;
			Assert.True(Engine.RunUntil(() => server.friends.Count == 1));
			Assert.Equal(late, server.friends["42"]);
		}
	}
}
