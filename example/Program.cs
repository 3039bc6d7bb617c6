// The start does Unity's part: dotnet run -- WIDTH HEIGHT [X,Y ...]
using System;
using UnityEngine;

var settings = new SettingsGame();
new GameObject("__MusicGame").AddComponent<MusicGame>().music = new AudioSource("music");
var sounds = new GameObject("__SoundsGame").AddComponent<SoundsGame>();
sounds.buttonClick = new AudioSource("button click");
sounds.settingGame = settings;
var menuObject = new GameObject("SettinsMenu");
var menu = menuObject.AddComponent<SettinsMenu>();
menu.settingGame = settings;
menu.musicR = new Rect(540, 300, 200, 80);
menu.soundR = new Rect(540, 420, 200, 80);
menu.backBtnR = new Rect(40, 40, 120, 80);
// Width and height come from the first two arguments; if either is missing, args[0] or args[1]
// throws.
Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
menuObject.SendMessage("Start");
Console.WriteLine($"isMusicOn {menu.isMusicOn}, isSoundOn {menu.isSoundOn}");
// Each later argument is one click "X,Y" in screen pixels. It replaces GUI.click, so each OnGUI
// pass tests the buttons against that click alone.
foreach (var click in args[2..])
{
	var xy = click.Split(',');
	GUI.click = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
	menuObject.SendMessage("OnGUI");
}
