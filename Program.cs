// Does the Unity player's part: builds the menu scene, sends Awake and Start, then runs a frame
// a line of input: new, sound, top and exit click those buttons, back presses Escape.
using System;
using UnityEngine;
using UnityEngine.UI;

Text soundText = new GameObject("sound_text").AddComponent<Text>();
GameObject menuObject = new GameObject("menu");
MenuClickScript menu = menuObject.AddComponent<MenuClickScript>();
menu.audioSource = menuObject.AddComponent<AudioSource>();
menu.SendMessage("Awake");
menu.SendMessage("Start");
Console.WriteLine(soundText.text);

string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null)
{
    Input.keyDown = line == "back" ? KeyCode.Escape : KeyCode.None;
    if (line == "new") menu.onNewClick();
    if (line == "sound") menu.onSoundClick(soundText);
    if (line == "top") menu.onTopScoreClick();
    if (line == "exit") menu.onExitClick();
    menu.Update();
    Console.WriteLine(soundText.text);
}
