// The start: builds the scene, runs Awake and Start, then runs one command a line from standard
// input and prints the screen, until the end of input or "quit".
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.Advertisements;

// Each command line is split on spaces, and the last word's first letter becomes a 0–25 index (for
// "tap x", 'x' - 'a' = 23); every command that is not refused changes Game or the ads and then
// prints the screen again.
Scene scene = Scene.Build();
Game game = scene.Game;
Console.Write(scene.Screen());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    int letter = words[^1][0] - 'a'; // a = 0 … z = 25
    // Malformed commands are caught below: a missing argument throws IndexOutOfRangeException, a
    // bad number FormatException, and an unknown ad outcome ArgumentException from Enum.Parse;
    // each prints "not understood" and the loop goes on.
    try
    {
        switch (words[0])
        {
            case "play": game.ClickPlay(); break;
            case "tap":
                // Outside a round the play canvas has no children, so every tap there is refused
                // with the message below.
                if (scene.HasKey(letter))
                    game.ClickOnButtonLetter(letter);
                else
                    Console.WriteLine("no key " + words[1] + " on the play canvas");
                break;
            // The number is read with the invariant culture, so "0.5" parses the same whatever the
            // machine's locale is.
            case "wait": Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
            case "skins": game.SkinsPanelActive(); break;
            // The guard reads words[1], so a bare "buy" throws IndexOutOfRangeException into the
            // catch below; a colour not listed falls through to the help line.
            case "buy" when words[1] == "green": game.ClickOnSkinsLetterGreen(letter); break;
            case "buy" when words[1] == "red": game.ClickOnSkinsLetterRed(letter); break;
            case "buy" when words[1] == "blue": game.ClickOnSkinsLetterBlue(letter); break;
            case "buy" when words[1] == "gold": game.ClickOnSkinsLetterGold(letter); break;
            case "stars": game.Plus20Stars(); break;
            case "menu": game.BackToMenu(); break;
            case "chance": game.SecondChance(); break;
            // "none" sets Outcome to null, so the next ad is not ready; other names are matched
            // ignoring case.
            case "ad": Advertisement.Outcome = words[1] == "none" ? null : Enum.Parse<ShowResult>(words[1], true); break;
            default: Console.WriteLine("commands: play, tap x, wait s, skins, buy green|red|blue|gold x, stars, menu, chance, ad finished|skipped|failed|none, quit"); break;
        }
    }
    catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
    {
        Console.WriteLine("not understood: " + line);
    }
    // The separator and screen are printed after every non-empty line, including refused or help
    // lines.
    Console.WriteLine("--");
    Console.Write(scene.Screen());
}
