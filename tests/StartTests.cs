/*
 * Runs WinLevel's first scene and the option-screen components. It checks the defaults written to
 * prefs, the music clip and playback, the highlighted choices and the level loaded after the start
 * delay. Tests either call FirstScene and run one frame to see WinLevel's start-up, or call
 * StartGame and then add option buttons that share its WinLevel and music AudioSource.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 4: the start, the options, music and sound, the music style.</summary>
public class StartTests : Scene
{
	[Fact]
	public void FirstRunSavesTheDefaultsAndLoadsTheFirstHelpMenu()
	{
		var winLevel = FirstScene();
		// A first run restores purchases and saves Normal difficulty, 8 shifts, a coin count, no
		// unlimited, pop music and a help key.
		Engine.Frame();
		Assert.Contains("RestoreTransactions", AndroidPurchases.calls);
		Assert.Equal("Normal", PlayerPrefs.GetString("DiffLevel"));
		Assert.Equal(8, PlayerPrefs.GetInt("GSCount"));
		Assert.True(PlayerPrefs.HasKey("CoinCount"));
		Assert.Equal(0, PlayerPrefs.GetInt("Unlimited"));
		Assert.Equal(8, WinLevel.myGSCount);
		Assert.Equal("pop", PlayerPrefs.GetString("MusicStyle"));
		Assert.Same(winLevel.popClip, winLevel.musicObject.audio.clip);
		Assert.Equal("On", winLevel.adsStatus);
		Assert.True(PlayerPrefs.HasKey("help"));
		// The help menu loads between 4.9 and 5.1 s, and the WinLevel and Music objects survive
		// that load.
		Engine.Run(4.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("HelpMenu 1", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("WinLevel"));
		Assert.NotNull(GameObject.Find("Music"));
	}

	[Theory]
	[InlineData("On", true)]
	[InlineData("Off", false)]
	public void SavedSettingsAreAppliedAndALaterRunLoadsTheHelpMenu(string music, bool playing)
	{
		// A saved help key makes the start load HelpMenu instead of HelpMenu 1.
		PlayerPrefs.SetString("help", "watched");
		PlayerPrefs.SetString("Music", music);
		PlayerPrefs.SetString("AdStatus", "Off");
		PlayerPrefs.SetString("MusicStyle", "rock");
		PlayerPrefs.SetInt("CoinCount", 130);
		var winLevel = FirstScene();
		// Playback starts in the opposite state, so the check shows start-up set it from the Music
		// pref.
		winLevel.musicObject.audio.isPlaying = !playing;
		Engine.Frame();
		Assert.Equal(playing, winLevel.musicObject.audio.isPlaying);
		Assert.Equal("Off", winLevel.adsStatus);
		Assert.Same(winLevel.rockClip, winLevel.musicObject.audio.clip);
		Assert.Equal(130, WinLevel.totalCoins);
		Engine.Run(5.1f);
		Assert.Equal("HelpMenu", Application.loadedLevelName);
	}

	[Fact]
	public void OwnedUnlimitedShiftsTurnAdsOff()
	{
		// Owning the unlimited product at start saves Unlimited as 1 and turns ads off in prefs
		// and on WinLevel.
		AndroidPurchases.MarkOwned("rb_unlimited_gs");
		var winLevel = FirstScene();
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("Unlimited"));
		Assert.Equal("Off", PlayerPrefs.GetString("AdStatus"));
		Assert.Equal("Off", winLevel.adsStatus);
	}

	[Fact]
	public void ChoosingTheDifficulty()
	{
		var highlight = Add<HighlightSelection>("Highlight");
		highlight.easymode = Object("EasyOn");
		highlight.normalmode = Object("NormalOn");
		highlight.expertmode = Object("ExpertOn");
		var easy = Add<EasyMode>("Easy");
		var normal = Add<NormalMode>("Normal");
		var expert = Add<ExpertMode>("Expert");
		var options = Add<PlayOptions>("Play");
		// After the first frame the difficulty is Expert, with only the expert highlight active.
		Engine.Frame();
		Assert.Equal("Expert", PlayerPrefs.GetString("DiffLevel"));
		Assert.Equal(new[] { false, false, true }, new[] { highlight.easymode.active, highlight.normalmode.active, highlight.expertmode.active });
		// Easy moves the highlight on the next frame, while normal and expert write DiffLevel at
		// once.
		Click(easy);
		Engine.Frame();
		Assert.Equal(new[] { true, false, false }, new[] { highlight.easymode.active, highlight.normalmode.active, highlight.expertmode.active });
		Click(normal);
		Assert.Equal("Normal", PlayerPrefs.GetString("DiffLevel"));
		Click(expert);
		Assert.Equal("Expert", PlayerPrefs.GetString("DiffLevel"));
		Click(options);
		// With Expert saved, the play button records difficulty 1.
		Assert.Equal(1, options.difflevel);
		var display = Add<DisplayMode>("Mode");
		display.playModetext = Add<UILabel>("ModeLabel");
		Engine.Frame();
		Assert.Equal("Mode\n[8e0202]Expert", display.playModetext.text);
	}

	[Fact]
	public void MusicAndSoundOnAndOff()
	{
		var winLevel = StartGame();
		var music = winLevel.musicObject.audio;
		var musicSelection = Add<MusicSelection>("MusicSelection");
		musicSelection.musinOn = Object("MusicOnShown");
		musicSelection.musinOff = Object("MusicOffShown");
		var soundSelection = Add<SoundSelection>("SoundSelection");
		soundSelection.soundOn = Object("SoundOnShown");
		soundSelection.soundOff = Object("SoundOffShown");
		var musicOn = Add<MusicOn>("MusicOn");
		var musicOff = Add<MusicOff>("MusicOff");
		var soundOn = Add<SoundOn>("SoundOn");
		var soundOff = Add<SoundOff>("SoundOff");
		musicOn.winLevel = musicOff.winLevel = soundOn.winLevel = soundOff.winLevel = winLevel;
		Engine.Frame();
		Assert.Equal("On", PlayerPrefs.GetString("Music"));
		Assert.Equal("On", PlayerPrefs.GetString("Sound"));
		Assert.True(musicSelection.musinOn.active && !musicSelection.musinOff.active);

		// With music off, MusicResume does not restart playback. Once music is back on, MusicPause
		// and MusicResume stop and start it.
		Click(musicOff);
		Click(soundOff);
		Engine.Frame();
		Assert.False(music.isPlaying);
		Assert.Equal("Off", PlayerPrefs.GetString("Sound"));
		Assert.True(!musicSelection.musinOn.active && musicSelection.musinOff.active);
		Assert.True(!soundSelection.soundOn.active && soundSelection.soundOff.active);
		winLevel.MusicResume();
		Assert.False(music.isPlaying);

		Click(musicOn);
		Click(soundOn);
		Engine.Frame();
		Assert.True(music.isPlaying);
		Assert.True(soundSelection.soundOn.active && !soundSelection.soundOff.active);
		winLevel.MusicPause();
		Assert.False(music.isPlaying);
		winLevel.MusicResume();
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void ChoosingTheMusicStyle()
	{
		var winLevel = StartGame();
		var music = winLevel.musicObject.audio;
		var pop = Add<popclick>("pop");
		var hop = Add<hopclick>("hop");
		var rock = Add<rockclick>("rock");
		var house = Add<houseclick>("house");
		var widgets = new[] { Add<UIWidget>("hopW"), Add<UIWidget>("rockW"), Add<UIWidget>("houseW"), Add<UIWidget>("popW") };
		// Every click script gets the same WinLevel and all four widgets, so each recolours the
		// whole set.
		foreach (var click in new dynamic[] { pop, hop, rock, house })
		{
			click.winLevel = winLevel;
			click.hop = widgets[0]; click.rock = widgets[1]; click.house = widgets[2]; click.pop = widgets[3];
		}
		// Colours reads the widgets in hop, rock, house, pop order: the chosen style is green, the
		// rest grey.
		Color[] Colours() => System.Array.ConvertAll(widgets, w => w.color);
		Color g = Color.green, x = Color.grey;

		// Each click saves its style, swaps in its clip and keeps the music playing.
		Click(hop);
		Assert.Equal("hop", PlayerPrefs.GetString("MusicStyle"));
		Assert.Same(winLevel.hopClip, music.clip);
		Assert.True(music.isPlaying);
		Assert.Equal(new[] { g, x, x, x }, Colours());
		Click(rock);
		Assert.Same(winLevel.rockClip, music.clip);
		Assert.Equal(new[] { x, g, x, x }, Colours());
		Click(house);
		Assert.Same(winLevel.houseClip, music.clip);
		Assert.Equal(new[] { x, x, g, x }, Colours());
		Click(pop);
		Assert.Same(winLevel.popClip, music.clip);
		Assert.Equal(new[] { x, x, x, g }, Colours());

		// Setting MusicStyle directly shows in the next frame's colours.
		PlayerPrefs.SetString("MusicStyle", "house");
		Engine.Frame();
		Assert.Equal(new[] { x, x, g, x }, Colours());

		var styler = Add<MusicStyler>("Styler");
		styler.winLevel = winLevel;
		// SetMusicStyle saves the style, sets the clip and plays, like a click.
		styler.SetMusicStyle("rock");
		Assert.Equal("rock", PlayerPrefs.GetString("MusicStyle"));
		Assert.Same(winLevel.rockClip, music.clip);
		Assert.True(music.isPlaying);
	}
}
