/*
 * Checks the small scene scripts and the forty-level WinLevel by building objects in the simulated
 * scene, running frames and reading transforms, audio flags, prefs, time scale and the loaded
 * level name. Where one test needs a second setup, Engine.Clear empties the scene between the two.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 21 and 22: the scene effects and the 40-level WinLevel.</summary>
public class EffectsTests : Scene
{
	[Fact]
	public void SceneEffects()
	{
		var spinner = Add<rotate360>("Coin");
		var far = Add<DistroyByDistance>("Far");
		far.distanceTarget = Object("Target");
		var kept = Add<DontDistroy>("Kept");
		// Run(0.5f) is 25 frames of 0.02 s, by which time the coin has turned 90 degrees about y,
		// within one degree.
		Engine.Run(0.5f);
		Assert.Equal(90, spinner.transform.eulerAngles.y, 1);
		Assert.NotNull(GameObject.Find("Far"));
		// Far survives at 5000 units and is gone at 5000.5, so the distance limit from its
		// distanceTarget lies between the two.
		far.transform.position = new Vector3(0, 5000, 0);
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Far"));
		far.transform.position = new Vector3(0, 5000.5f, 0);
		Engine.Frame();
		Assert.Null(GameObject.Find("Far"));
		// The load takes effect at the end of the next frame: Coin, a root object, is destroyed,
		// and Kept survives because DontDistroy kept it.
		Application.LoadLevel("Menu");
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Kept"));
		Assert.Null(GameObject.Find("Coin"));
	}

	[Fact]
	public void CollisionSoundsPlayAboveTheirSpeedOnlyWithSoundOn()
	{
		var rock = Add<triggersound>("Rock");
		var barrel = Add<triggersoundbarrel>("Barrel");
		var coin = Add<triggersoundcoin>("Coin");
		var sources = new[] { rock.gameObject.AddComponent<AudioSource>(), barrel.gameObject.AddComponent<AudioSource>(), coin.gameObject.AddComponent<AudioSource>() };
		// Clears every playing flag, sends a vertical hit of the given speed to all three objects
		// and returns which ones played, in the order rock, barrel, coin.
		bool[] Hit(float speed)
		{
			foreach (var s in sources) s.isPlaying = false;
			foreach (var s in sources) s.gameObject.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, speed, 0) });
			return System.Array.ConvertAll(sources, s => s.isPlaying);
		}
		PlayerPrefs.SetString("Sound", "On");
		Assert.Equal(new[] { false, false, false }, Hit(0.001f));
		Assert.Equal(new[] { false, false, true }, Hit(10));
		Assert.Equal(new[] { false, true, true }, Hit(80));
		// Thresholds read off these cases: the coin plays above 0.001, the barrel above 10 and up
		// to 80, and the rock only above 80.
		Assert.Equal(new[] { true, true, true }, Hit(81));
		PlayerPrefs.SetString("Sound", "Off");
		Assert.Equal(new[] { false, false, false }, Hit(81));
	}

	WinLevel_40levelbackup FortyLevels()
	{
		var music = Add<AudioSource>("Music").gameObject;
		var winLevel = Add<WinLevel_40levelbackup>("WinLevel");
		winLevel.musicObject = music;
		return winLevel;
	}

	[Fact]
	public void FortyLevelWinLevelStartsForTheOptionsOrTheMenu()
	{
		PlayerPrefs.SetString("Music", "On");
		PlayerPrefs.SetString("Sound", "Off");
		var winLevel = FortyLevels();
		Engine.Frame();
		Assert.True(winLevel.musicObject.audio.isPlaying);
		Assert.Equal("Off", PlayerPrefs.GetString("Sound"));
		Engine.Run(5.1f);
		Assert.Equal("Options", Application.loadedLevelName);

		Engine.Clear();
		PlayerPrefs.SetString("DiffLevel", "Easy");
		PlayerPrefs.SetString("Music", "Off");
		winLevel = FortyLevels();
		winLevel.musicObject.audio.isPlaying = true;
		// With Music Off the music is stopped, and the Menu loads between 6.6 and 6.7 simulated
		// seconds.
		Engine.Run(6.6f);
		Assert.False(winLevel.musicObject.audio.isPlaying);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void FortyLevelWinLevelPausesWithEscape()
	{
		FortyLevels();
		Engine.Frame();
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void FortyLevelWinLevelRecordsEveryLevel()
	{
		var winLevel = FortyLevels();
		Engine.Frame();
		// Arguments are coins, health, time and level; each expected score is the sum of the first
		// three, so 5 + 60 + 35 = 100 and 5 + 70 + 35 = 110.
		winLevel.ExitedLevel(5, 60, 35, 40);
		Assert.Equal(100, PlayerPrefs.GetFloat("Level40Score"));
		Assert.True(winLevel.roomOSI040MobWon);
		Assert.False(winLevel.highScore);
		winLevel.ExitedLevel(5, 70, 35, 40);
		Assert.True(winLevel.highScore);
		Assert.Equal(110, PlayerPrefs.GetFloat("Level40Score"));
		Engine.Frame();
		Assert.Equal("Score", Application.loadedLevelName);

		Engine.Clear();
		winLevel = FortyLevels();
		// Level 41 lies past the forty levels, so it is noted but neither saved nor followed by a
		// load.
		winLevel.ExitedLevel(5, 60, 35, 41);
		Engine.Frame();
		Assert.Equal(41, winLevel.scoreLevel);
		Assert.False(PlayerPrefs.HasKey("Level41Score"));
		Assert.Equal("", Application.loadedLevelName);
	}
}
