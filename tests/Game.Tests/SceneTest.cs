using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays in a fresh data folder, with the scene that the start builds.
public abstract class SceneTest : IDisposable
{
    readonly string data = Directory.CreateTempSubdirectory("game-test").FullName;
    protected Scene Scene;
    protected Game Game => Scene.Game;

    protected SceneTest() => Environment.SetEnvironmentVariable("GAME_DATA", data);

    public void Dispose() => Directory.Delete(data, true);

    // A start of the game, as the start does it; a second call is a restart.
    protected Game Start() => (Scene = Scene.Build()).Game;

    protected string[] Words() => Scene.OnCanvas().Select(t => t.GetComponent<Text>()).Where(text => text).Select(text => text.text).ToArray();

    protected int Keys() => Scene.OnCanvas().Count(t => t.tag == "Pidar");

    protected static int Code(char letter) => letter - 'a';

    // Taps each letter of the oldest word on the canvas.
    protected void Solve()
    {
        foreach (char letter in Words()[0].Distinct())
            Game.ClickOnButtonLetter(Code(letter));
    }

    // Five taps that match nothing in the current word.
    protected void Lose()
    {
        string word = Words()[0];
        foreach (char letter in "abcdefghijklmnopqrstuvwxyz".Except(word).Take(5))
            Game.ClickOnButtonLetter(Code(letter));
    }

    // A round that scores one word and loses on the next.
    protected void ScoreOneThenLose()
    {
        Start().ClickPlay();
        Solve();
        Engine.Run(12f);
        Lose();
    }

    protected bool[] Chances() => new[] { Game.Shans1, Game.Shans2, Game.Shans3, Game.Shans4, Game.Shans5 }.Select(chance => chance.activeSelf).ToArray();

    protected static string Sprite(Image image) => image.sprite.name;

    // What the loop has thrown so far, from Player.log.
    protected string Log()
    {
        string log = Path.Combine(data, "Player.log");
        return File.Exists(log) ? File.ReadAllText(log) : "";
    }
}
