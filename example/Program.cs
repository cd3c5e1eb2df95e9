// The start: builds the game's first scene as the engine would (a "Music" object with an
// AudioSource; WinLevel with its music object and four clips), runs about six simulated seconds
// and prints the level WinLevel loaded.
using UnityEngine;

var music = new GameObject("Music");
music.AddComponent<AudioSource>();
var winLevel = new GameObject("WinLevel").AddComponent<WinLevel>();
winLevel.musicObject = music;
winLevel.hopClip = new AudioClip { name = "hop" };
winLevel.rockClip = new AudioClip { name = "rock" };
winLevel.popClip = new AudioClip { name = "pop" };
winLevel.houseClip = new AudioClip { name = "house" };

Engine.Run(6);
System.Console.WriteLine("Loaded level: " + Application.loadedLevelName);
