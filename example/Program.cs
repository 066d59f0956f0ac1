// Plays the Unity host for the start screen: the scene's StartUI with its exit-confirm panel, then
// for each argument a button click by name, or `video` for a watched reward video, and one frame.
using System;
using System.Reflection;
using UnityEngine;

StartUI startUI = new StartUI { exitConfirm = new GameObject() };
startUI.Awake();
foreach (string arg in args) {
    MethodInfo button = typeof(StartUI).GetMethod(arg, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    if (arg == "video")
        Adunion4Unity.Instance.OnGotVideoReward();
    else if (button != null)
        button.Invoke(startUI, null);
    else
        Console.WriteLine("no such button: " + arg);
    startUI.Update();
}
startUI.OnDestroy();
Console.WriteLine("Coin: " + PlayerPrefs.GetInt("Coin"));
