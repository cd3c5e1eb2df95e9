using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, no saved prefs and nothing purchased.</summary>
public abstract class Scene
{
	protected Scene()
	{
		Engine.Clear();
		PlayerPrefs.DeleteAll();
		AndroidPurchases.Reset();
		FacebookUnityPlugin.response = null;
		WinLevel.totalCoins = 0;
		WinLevel.myGSCount = 0;
	}

	protected static T Add<T>(string name, GameObject parent = null) where T : Component, new()
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	protected static GameObject Object(string name, GameObject parent = null) => Add<Transform>(name, parent).gameObject;

	/// <summary>The first scene, as the example builds it: the Music object and WinLevel.</summary>
	protected static WinLevel FirstScene()
	{
		var music = Add<AudioSource>("Music").gameObject;
		var winLevel = Add<WinLevel>("WinLevel");
		winLevel.musicObject = music;
		winLevel.hopClip = new AudioClip { name = "hop" };
		winLevel.rockClip = new AudioClip { name = "rock" };
		winLevel.popClip = new AudioClip { name = "pop" };
		winLevel.houseClip = new AudioClip { name = "house" };
		return winLevel;
	}

	/// <summary>Starts the game and lets WinLevel leave the first scene, as a player does.</summary>
	protected static WinLevel StartGame()
	{
		var winLevel = FirstScene();
		Engine.Run(5.2f);
		Assert.StartsWith("HelpMenu", Application.loadedLevelName);
		return winLevel;
	}

	protected static void Click(Component target, string message = "OnClick") => target.gameObject.SendMessage(message);
}
