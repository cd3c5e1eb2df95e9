/*
 * Finishes a level through WinLevel, builds the score-screen components by hand, and checks them
 * after three seconds. The checks cover label texts, one-shot sounds, started animations and the
 * local high scores read for the saved difficulty. FinishLevel always ends level N with 10 tokens,
 * 75.5 health and 12.25 s, which the tests expect to show as 98.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 11 and 13: the score screen after a level, and the local high scores.</summary>
public class ScoreScreenTests : Scene
{
	/// <summary>Finishes level N (10 tokens, health 75.5, 12.25 s) and opens the score scene.</summary>
	static WinLevel FinishLevel(int level)
	{
		var winLevel = StartGame();
		winLevel.ExitedLevel(10, 75.5f, 12.25f, level);
		Engine.Frame();
		// Leaving a level loads the Score scene on the next frame.
		Assert.Equal("Score", Application.loadedLevelName);
		return winLevel;
	}

	static ScoreBoard Board(WinLevel winLevel)
	{
		var board = Add<ScoreBoard>("ScoreBoard");
		board.winLevel = winLevel;
		board.displayTokenBonus = Add<UILabel>("Tokens");
		board.displayTimeBonus = Add<UILabel>("Time");
		board.displayHealthBonus = Add<UILabel>("Health");
		board.displayLevelScore = Add<UILabel>("Score");
		board.mySound = new AudioClip();
		board.mySound2 = new AudioClip();
		return board;
	}

	/// <summary>Counts the one-shot sounds played so far (each is a "One shot audio" object).</summary>
	static int SoundsPlayed()
	{
		int n = 0;
		// Deactivating each found One shot audio object makes the next Find return another, so the
		// loop both counts and consumes them.
		for (var found = GameObject.Find("One shot audio"); found != null; found = GameObject.Find("One shot audio"))
		{
			n++;
			found.active = false;
		}
		return n;
	}

	[Fact]
	public void TheScoreScreenCountsUpToTheExactValues()
	{
		PlayerPrefs.SetString("Sound", "On");
		PlayerPrefs.SetString("DiffLevel", "Expert");
		PlayerPrefs.SetFloat("Level3Score", 50);
		var winLevel = FinishLevel(3);
		var board = Board(winLevel);
		var levelScore = Add<LevelScoreDisplay>("LevelScore");
		levelScore.winLevel = winLevel;
		levelScore.displayLevelScore = Add<UILabel>("LevelScoreLabel");
		var heading = Add<ScoreLevelDisplay>("Heading");
		heading.winLevel = winLevel;
		heading.scoreLevelDisplay = Add<UILabel>("HeadingLabel");
		var congrats = Add<HighScoreCongrats>("Congrats");
		congrats.gameObject.AddComponent<Animation>();
		congrats.winLevel = winLevel;
		var advance = Add<AdvanceLevelMenu>("Advance");
		advance.panel1 = Add<UIPanel>("Panel1");
		advance.panel1.gameObject.AddComponent<Animation>();
		var fire = Add<functionfire>("HighScores");

		// After one frame the token label has not yet reached 10, because the board counts up over
		// time.
		Engine.Frame();
		Assert.NotEqual("10", board.displayTokenBonus.text);
		Engine.Run(3);
		Assert.Equal("10", board.displayTokenBonus.text);
		Assert.Equal("12", board.displayTimeBonus.text);
		Assert.Equal("75.5", board.displayHealthBonus.text);
		Assert.Equal("98", board.displayLevelScore.text);
		// Four one-shot sounds play with Sound On, and the time 12.25 shows as 12.
		Assert.Equal(4, SoundsPlayed());
		Assert.Equal("98", levelScore.displayLevelScore.text);
		Assert.Equal("Level 3 Score =", heading.scoreLevelDisplay.text);
		// 98 beats the saved 50 for level 3, and the congratulation slides in.
		Assert.True(congrats.animation.IsPlaying("HighScoreSlideIn"));
		Assert.True(advance.panel1.animation.IsPlaying("MenuPanelRightEnter"));
		Click(fire);
		Engine.Frame();
		Assert.Equal("HIGHScore", Application.loadedLevelName);
	}

	[Fact]
	public void NoSoundsAndNoCongratulationsWithoutThem()
	{
		PlayerPrefs.SetString("Sound", "Off");
		PlayerPrefs.SetString("DiffLevel", "Expert");
		var winLevel = FinishLevel(5);
		var board = Board(winLevel);
		var congrats = Add<HighScoreCongrats>("Congrats");
		congrats.gameObject.AddComponent<Animation>();
		congrats.winLevel = winLevel;
		Engine.Run(3);
		Assert.Equal("98", board.displayLevelScore.text);
		Assert.Equal(0, SoundsPlayed());
		// With Sound Off no sound plays and the congratulation does not slide in.
		Assert.False(congrats.animation.IsPlaying("HighScoreSlideIn"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	public void TheHealthBonusEndsOnTheBonusItself(int level)
	{
		// Levels 1 and 2 both end with the health label on 75.5.
		var winLevel = FinishLevel(level);
		var bonus = Add<HealthBonusDisplay>("HealthBonus");
		bonus.winLevel = winLevel;
		bonus.displayHealthBonus = Add<UILabel>("HealthBonusLabel");
		Engine.Run(3);
		Assert.Equal("75.5", bonus.displayHealthBonus.text);
	}

	[Fact]
	public void LocalHighScoresShowTheSavedDifficultysBests()
	{
		PlayerPrefs.SetString("DiffLevel", "Normal");
		// With Normal, only keys ending in N are read: 97.75 shows as 98 and 120.5 as 120. Level
		// 4's plain-key 300 is ignored, so it shows 0 like any level with no score.
		PlayerPrefs.SetFloat("Level3ScoreN", 97.75f);
		PlayerPrefs.SetFloat("Level20ScoreN", 120.5f);
		PlayerPrefs.SetFloat("Level4Score", 300);
		var labels = Enumerable.Range(1, 20).Select(n => Add<UILabel>("Highscore" + n)).ToArray();
		Add<HighScoreDisplay>("HighScores");
		Engine.Frame();
		Assert.Equal("98", labels[2].text);
		Assert.Equal("120", labels[19].text);
		Assert.Equal("0", labels[3].text);
		Assert.Equal("0", labels[0].text);
	}
}
