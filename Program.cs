// Example host: does the engine's part. It loads the Gameplay scene and sends it, one line of input
// at a time, the messages that a player's actions would cause.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

MonoBehaviour[] scene = [];
Balloon balloon = null;

void Send(string message, params object[] args)
{
    foreach (var o in scene)
        o.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(o, args);
}

SceneManager.loader = sceneName =>
{
    scene = [new GameManager(), new CameraMovement(), new HandleMovement(), balloon = new Balloon(), new ButtonPlay()];
    Send("Awake");
    Send("Start");
};
SceneManager.LoadScene("Gameplay");

while (Console.ReadLine() is string line)
{
    var words = line.Split(' ');
    if (words[0] != "OnTriggerEnter2D")
        Send(words[0]);
    else if (balloon.collide1.enabled)
        Send(words[0], new Collider2D { tag = words[1] });
}
