/*
 * Drives single levels through the simulated engine. PlayLevel wires ScoreManager,
 * TriggerHitLevelOne, the exit lights and WinLevel together as a level scene would. Tests then
 * touch tagged colliders, click buttons, press keys or run frames, and read labels, prefs, gravity
 * and the loaded level. Touch delivers OnTriggerEnter to the player, so coins and the exit reach
 * ScoreManager and WinLevel only through TriggerHitLevelOne. A level load takes effect only at the
 * end of the next Engine.Frame, so tests run a frame before checking the level name.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 5 to 10: inside a level, from coins and gravity shifts to the exit.</summary>
public class LevelTests : Scene
{
	ScoreManager scoreManager;
	TriggerHitLevelOne player;

	/// <summary>Starts the game, then builds level N as its scene would join the classes.</summary>
	WinLevel PlayLevel(int level, int enoughCoins = 3)
	{
		var winLevel = StartGame();
		// Both level fields are set before the level's objects are added, so anything that reads
		// them on Start sees this level.
		Application.loadedLevel = level;
		Application.loadedLevelName = "Level" + level;
		scoreManager = Add<ScoreManager>("ScoreManager");
		scoreManager.winLevel = winLevel;
		scoreManager.enoughCoins = enoughCoins;
		scoreManager.exitLight1 = Add<Light>("ExitLight1");
		scoreManager.exitLight2 = Add<Light>("ExitLight2");
		player = Add<TriggerHitLevelOne>("Player");
		player.scoreManager = scoreManager;
		player.winLevel = winLevel;
		scoreManager.triggerHitLevelOne = player;
		winLevel.scoreManager = scoreManager;
		winLevel.triggerHitLevelOne = player;
		// This frame runs Awake and Start on every object just added, before the test acts on
		// them.
		Engine.Frame();
		return winLevel;
	}

	/// <summary>
	/// The object is both named and tagged with the tag, so GameObject.Find can locate it by that
	/// name, and TriggerHitLevelOne tells coins from the exit by tag.
	/// </summary>
	static Collider Tagged(string tag)
	{
		var collider = Add<Collider>(tag);
		collider.gameObject.tag = tag;
		return collider;
	}

	/// <summary>
	/// SendMessage calls OnTriggerEnter on every component of the player's object with other as the
	/// argument.
	/// </summary>
	void Touch(Collider other) => player.gameObject.SendMessage("OnTriggerEnter", other);

	[Fact]
	public void CollectingCoinsOpensTheExit()
	{
		PlayLevel(1);
		var tokens = Add<NGUITokenDisplay>("Tokens");
		tokens.scoreManager = scoreManager;
		tokens.displayTokenNgui = Add<UILabel>("TokensLabel");
		var particles = Add<ParticleControl>("Particles");
		particles.gameObject.AddComponent<ParticleSystem>();
		particles.scoreManager = scoreManager;
		Engine.Frame();
		// Before any coin with enoughCoins 3, the lights are red and the label shows the 3 still
		// needed.
		Assert.Equal(Color.red, scoreManager.exitLight1.color);
		Assert.Equal("3", tokens.displayTokenNgui.text);

		// Two coins leave 3 - 2 = 1 needed, so the door stays shut. Each coin object is destroyed
		// at once on touch, which is why Find("Coin") is null.
		for (int i = 0; i < 2; i++) Touch(Tagged("Coin"));
		Engine.Frame();
		Assert.Equal(2, scoreManager.score);
		Assert.Equal(2, WinLevel.totalCoins);
		Assert.Null(GameObject.Find("Coin"));
		Assert.Equal("1", tokens.displayTokenNgui.text);
		Assert.False(scoreManager.doorIsOpen);
		Assert.False(particles.GetComponent(typeof(ParticleSystem)) is ParticleSystem { isPlaying: true });

		// The third coin reaches enoughCoins, which opens the door, turns both lights green, sets
		// the label to Exit and starts the particles.
		Touch(Tagged("Coin"));
		Engine.Frame();
		Assert.True(scoreManager.levelWin && scoreManager.doorIsOpen);
		Assert.Equal(Color.green, scoreManager.exitLight1.color);
		Assert.Equal(Color.green, scoreManager.exitLight2.color);
		Assert.Equal("Exit", tokens.displayTokenNgui.text);
		Assert.True(((ParticleSystem)particles.GetComponent(typeof(ParticleSystem))).isPlaying);
	}

	[Fact]
	public void TheDebugButtonTogglesTheCoinsNeededAndTheCoinCountShowsTheSavedTotal()
	{
		PlayerPrefs.SetInt("CoinCount", 25);
		PlayLevel(1);
		var debug = Add<debug10coin>("Debug");
		debug.mybutton = Add<UIButton>("DebugButton");
		debug.scoreManager = scoreManager;
		var coins = Add<CoinCountDisplay>("Coins");
		coins.coinCountDisplay = Add<UILabel>("CoinsLabel");
		Engine.Frame();
		Assert.Equal("25 Coins", coins.coinCountDisplay.text);
		var startColour = debug.mybutton.defaultColor;
		// Each call switches enoughCoins between 10 and 60, and it changes the button's colour.
		debug.TenCoinDebug();
		Assert.Equal(10, scoreManager.enoughCoins);
		Assert.NotEqual(startColour, debug.mybutton.defaultColor);
		debug.TenCoinDebug();
		Assert.Equal(60, scoreManager.enoughCoins);
	}

	[Fact]
	public void TheLevelDisplays()
	{
		PlayLevel(4);
		var time = Add<NGUITimeDisplay>("Time");
		time.displayTimeNgui = Add<UILabel>("TimeLabel");
		var health = Add<NGUIHealthDisplay>("Health");
		health.displayHealthNgui = Add<UILabel>("HealthLabel");
		health.triggerHitLevelOne = player;
		var level = Add<NGUILevelDisplay>("Level");
		level.displayLevelNgui = Add<UILabel>("LevelLabel");
		var shifts = Add<NGUIShiftDisplay>("Shifts");
		shifts.displayShifts = Add<UILabel>("ShiftsLabel");
		var slider = Add<HealthSlider>("Slider");
		slider.healthSlider = Add<UISlider>("UISlider");
		slider.healthSlider.foreground = Object("Foreground").transform;
		slider.healthSlider.foreground.localScale = new Vector3(200, 20, 1);
		slider.triggerHitLevelOne = player;
		player.health = 75.5f;
		// 61.5 s at 0.125 s a frame is 492 frames.
		Engine.Run(61.5f, 0.125f);
		Assert.Equal("01:01:037", time.displayTimeNgui.text);
		Assert.Equal("75.5", health.displayHealthNgui.text);
		Assert.Equal("4", level.displayLevelNgui.text);
		Assert.Equal("8", shifts.displayShifts.text);
		// The foreground width is 200 * health / 100, so 75.5 gives 151; the theory below shows
		// health is clamped to 0 to 100 first.
		Assert.Equal(151, slider.healthSlider.foreground.localScale.x, 3);
		Assert.Equal(20, slider.healthSlider.foreground.localScale.y);
		PlayerPrefs.SetInt("Unlimited", 1);
		Engine.Frame();
		Assert.Equal("Unlimited", shifts.displayShifts.text);
	}

	[Theory]
	[InlineData(-20, 0)]
	[InlineData(150, 200)]
	public void TheHealthSliderClampsHealth(float health, float width)
	{
		var slider = Add<HealthSlider>("Slider");
		slider.healthSlider = Add<UISlider>("UISlider");
		slider.healthSlider.foreground = Object("Foreground").transform;
		slider.healthSlider.foreground.localScale = new Vector3(200, 20, 1);
		slider.triggerHitLevelOne = Add<TriggerHitLevelOne>("Player");
		slider.triggerHitLevelOne.health = health;
		Engine.Frame();
		Assert.Equal(width, slider.healthSlider.foreground.localScale.x);
	}

	/// <summary>
	/// Runs up to an absolute simulated time; Engine.Run rounds the remaining seconds to whole 0.02
	/// s frames.
	/// </summary>
	static void RunTo(float time) => Engine.Run(time - Time.time);

	[Fact]
	public void TimedGravityShifts()
	{
		var shift = Add<GravityShift>("GravityShift");
		shift.gShiftPlate = new Texture { width = 64, height = 32 };
		Engine.Frame();
		// The first frame sets gravity to (1, -100).
		Assert.Equal(-100, Physics.gravity.y);
		Assert.Equal(1, Physics.gravity.x);
		// Each cycle is 24 s: gravity is -100 until at least 10 s and +50 by 20.5 s. gShiftState
		// is true at 20.5 s and false by 21.5 s, and gravity is -100 again by 24.5 s.
		for (int cycle = 0; cycle < 4; cycle++)
		{
			RunTo(24 * cycle + 10);
			Assert.Equal(-100, Physics.gravity.y);
			RunTo(24 * cycle + 20.5f);
			Assert.Equal(50, Physics.gravity.y);
			Assert.True(shift.gShiftState);
			RunTo(24 * cycle + 21.5f);
			Assert.False(shift.gShiftState);
			Assert.Equal(50, Physics.gravity.y);
			RunTo(24 * cycle + 24.5f);
			Assert.Equal(-100, Physics.gravity.y);
		}
		Engine.Run(30);
		Assert.Equal(-100, Physics.gravity.y);

		// StartCoroutine runs the routine up to its first yield at once, so gravity flips before
		// any frame, and it is back within 4.1 s.
		shift.StartCoroutine(shift.RunGravityShift());
		Assert.Equal(50, Physics.gravity.y);
		Engine.Run(4.1f);
		Assert.Equal(-100, Physics.gravity.y);
	}

	GShiftButton ShiftButton()
	{
		var button = Add<GShiftButton>("GSButton");
		button.myGSbutton = button.gameObject.AddComponent<UIButton>();
		button.gravityShift2 = Add<GravityShift2>("Rover");
		button.gravityShift2.gameObject.AddComponent<Rigidbody>();
		Engine.Frame();
		return button;
	}

	[Fact]
	public void TheShiftButtonSpendsAShiftAndLiftsTheRover()
	{
		PlayLevel(1);
		var button = ShiftButton();
		var rover = button.gravityShift2.rigidbody;
		Assert.True(button.myGSbutton.isEnabled);
		// One click takes the shift count from 8 to 7 and disables the button.
		Click(button);
		Assert.Equal(7, WinLevel.myGSCount);
		Assert.False(button.myGSbutton.isEnabled);
		Engine.Run(0.1f);
		Assert.False(rover.useGravity);
		Assert.True(rover.velocity.y > 0);
		// The rover's gravity returns between 11.8 and 12.2 s after the click, and the button
		// comes back between 23.8 and 24.2 s.
		Engine.Run(11.7f);
		Assert.False(rover.useGravity);
		Engine.Run(0.4f);
		Assert.True(rover.useGravity);
		Engine.Run(11.6f);
		Assert.False(button.myGSbutton.isEnabled);
		Engine.Run(0.4f);
		Assert.True(button.myGSbutton.isEnabled);
	}

	[Fact]
	public void TheShiftButtonWithNoShiftsLeftOrUnlimited()
	{
		// Without PlayLevel the shift count is 0, so the button starts disabled and a click
		// neither spends nor lifts.
		var button = ShiftButton();
		Assert.False(button.myGSbutton.isEnabled);
		Click(button);
		Engine.Frame();
		Assert.Equal(0, WinLevel.myGSCount);
		Assert.True(button.gravityShift2.rigidbody.useGravity);
		Assert.False(button.myGSbutton.isEnabled);

		// With Unlimited set, the button is enabled and lifts the rover without spending a shift.
		PlayerPrefs.SetInt("Unlimited", 1);
		button = ShiftButton();
		Assert.True(button.myGSbutton.isEnabled);
		Click(button);
		Engine.Frame();
		Assert.Equal(0, WinLevel.myGSCount);
		Assert.False(button.gravityShift2.rigidbody.useGravity);
	}

	[Fact]
	public void PausingAndResuming()
	{
		PlayerPrefs.SetString("Music", "On");
		var winLevel = PlayLevel(2);
		var music = winLevel.musicObject.audio;
		var pause = Add<PauseMenu>("Pause");
		pause.winLevel = winLevel;
		pause.resumeBase = Object("ResumeBase");
		pause.resumeBtn = Object("ResumeBtn");
		pause.goToMenuBtn = Object("GoToMenuBtn");
		Engine.Frame();
		Assert.False(pause.resumeBase.active || pause.resumeBtn.active || pause.goToMenuBtn.active);
		Assert.True(music.isPlaying);

		// Escape pauses: time scale 0, music stopped and the three pause objects shown.
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.True(pause.paused);
		Assert.Equal(0, Time.timeScale);
		Assert.False(music.isPlaying);
		Assert.True(pause.resumeBase.active && pause.resumeBtn.active && pause.goToMenuBtn.active);

		pause.ThePauseMenu();
		Assert.Equal(1, Time.timeScale);
		Assert.True(music.isPlaying);
		Assert.False(pause.resumeBtn.active);

		// OnApplicationPause(true) pauses just as Escape does; ThePauseQuit then restores time and
		// music before the Menu load.
		pause.gameObject.SendMessage("OnApplicationPause", true);
		Assert.True(pause.paused);
		Assert.Equal(0, Time.timeScale);
		pause.ThePauseQuit();
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.True(music.isPlaying);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void DyingReloadsTheLevelAndKeepsTheCoins()
	{
		var winLevel = PlayLevel(3);
		Touch(Tagged("Coin"));
		// The reload is by index and takes effect after the frame. Player, a root object, is
		// destroyed and WinLevel survives. The static totalCoins keeps the one coin taken.
		winLevel.YouDied();
		Engine.Frame();
		Assert.Equal(3, Application.loadedLevel);
		Assert.Null(GameObject.Find("Player"));
		Assert.NotNull(GameObject.Find("WinLevel"));
		Assert.Equal(1, WinLevel.totalCoins);
	}

	[Fact]
	public void FinishingALevelRecordsItAndLoadsTheScoreScreen()
	{
		PlayerPrefs.SetString("DiffLevel", "Expert");
		var winLevel = PlayLevel(2, enoughCoins: 2);
		Touch(Tagged("Coin"));
		Touch(Tagged("Coin"));
		player.health = 75.5f;
		// 30 s pass before the exit, so the expected score is 2 coins + 75.5 health + 30 s =
		// 107.5, and dbScore 107 is that value with the fraction dropped.
		Engine.Run(30);
		Touch(Tagged("Exit"));
		Engine.Frame();
		Assert.Equal("Score", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("CoinCount"));
		Assert.Equal(2, winLevel.scoreLevel);
		Assert.True(winLevel.roomOSI02MobWon);
		Assert.Equal(2, winLevel.roomOSI02MobTokens);
		Assert.Equal(75.5f, winLevel.roomOSI02MobHealth);
		Assert.Equal(30, winLevel.roomOSI02MobTime, 1);
		Assert.Equal(107.5f, winLevel.roomOSI02MobScore, 1);
		Assert.Equal(107, winLevel.dbScore);
		Assert.Equal(winLevel.roomOSI02MobScore, PlayerPrefs.GetFloat("Level2Score"));
		Assert.False(winLevel.highScore);
	}

	[Fact]
	public void TouchingTheExitBeforeTheDoorOpensDoesNothing()
	{
		// With 5 coins needed and none taken, the door is shut, so the Exit touch is ignored.
		var winLevel = PlayLevel(1, enoughCoins: 5);
		Touch(Tagged("Exit"));
		Engine.Frame();
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.False(winLevel.roomOSI01MobWon);
		Assert.Equal(0, winLevel.scoreLevel);
	}

	[Theory]
	[InlineData("Expert", "Level7Score")]
	[InlineData("Normal", "Level7ScoreN")]
	[InlineData("Easy", "Level7ScoreB")]
	public void EachDifficultyKeepsItsOwnBest(string difficulty, string key)
	{
		PlayerPrefs.SetString("DiffLevel", difficulty);
		var winLevel = PlayLevel(7);
		// The first result saves 10 + 50 + 40 = 100 without counting as a high score, and an equal
		// score is not one either. 60 health gives 110 and a high score. A lower 70 leaves the
		// saved best at 110 but still becomes the level's last score.
		winLevel.ExitedLevel(10, 50, 40, 7);
		Assert.Equal(100, PlayerPrefs.GetFloat(key));
		Assert.False(winLevel.highScore);
		winLevel.ExitedLevel(10, 50, 40, 7);
		Assert.False(winLevel.highScore);
		winLevel.ExitedLevel(10, 60, 40, 7);
		Assert.True(winLevel.highScore);
		Assert.Equal(110, PlayerPrefs.GetFloat(key));
		winLevel.ExitedLevel(10, 20, 40, 7);
		Assert.False(winLevel.highScore);
		Assert.Equal(110, PlayerPrefs.GetFloat(key));
		Assert.Equal(70, winLevel.roomOSI07MobScore);
		Engine.Frame();
		Assert.Equal("Score", Application.loadedLevelName);
		// Only the key for the chosen difficulty is ever written.
		Assert.Single(new[] { "Level7Score", "Level7ScoreN", "Level7ScoreB" }, PlayerPrefs.HasKey);
	}

	[Theory]
	[InlineData("Expert", 21)]
	[InlineData("Hard", 3)]
	public void ALevelOutsideTheRangeOrAnUnknownDifficultyRecordsNothing(string difficulty, int level)
	{
		PlayerPrefs.SetString("DiffLevel", difficulty);
		var winLevel = PlayLevel(3);
		// The test expects level 21 to lie outside the recorded levels and Hard to be no known
		// difficulty, so neither case records anything nor loads a level.
		winLevel.ExitedLevel(10, 50, 40, level);
		Engine.Frame();
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.False(winLevel.roomOSI03MobWon);
		Assert.False(PlayerPrefs.HasKey("Level3Score") || PlayerPrefs.HasKey("Level21Score"));
		// dbScore is still the sum 10 + 50 + 40, even though nothing was recorded.
		Assert.Equal(100, winLevel.dbScore);
	}
}
