/*
 * Tests game rules on a scene that SceneTest builds in a fresh data folder: star spending in the
 * shop and skin persistence across a restart, ad outcomes after a loss, and a second round's
 * spawners. Each test drives Game's click methods and Engine.Run, then asserts on Game fields,
 * sprite names and PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The rules that the jobs rest on.
public class RuleTests : SceneTest
{
    [Fact]
    public void Shop_TooFewStarsBuyNothingANewColourDropsTheOldOneAndTheSkinSurvivesARestart()
    {
        Start().Plus20Stars();
        Game.Plus20Stars();
        Game.ClickOnSkinsLetterBlue(1);
        // Two Plus20Stars give 40; the blue click leaves all 40 unspent and the icon blank.
        Assert.Equal((40, 0, "blank"), (Game.StarScore, Game.BlueSkins[1], Sprite(Game.IconBlueLetter[1])));
        Game.ClickOnSkinsLetterGreen(1);
        Game.ClickOnSkinsLetterRed(1);
        // Green then red take 25 of the 40 stars, leaving 15.
        Assert.Equal((15, 1, 2), (Game.StarScore, Game.GreenSkins[1], Game.RedSkins[1]));
        Engine.Run(1f);
        // A second Start rebuilds the scene from the same data folder, so these asserts read what
        // the first scene saved.
        Start();
        Assert.Equal(("green b", "red b"), (Sprite(Game.IconGreenLetter[1]), Sprite(Game.IconRedLetter[1])));
        Assert.Equal(("red b", "red b"), (Sprite(Game.Letters[1].GetComponent<Image>()), Game.LettersSprite[1].name));
    }

    [Fact]
    public void Ads_ASkippedAdGivesNothingAndNoAdReadyGoesBackToTheMenu()
    {
        Start().ClickPlay();
        Lose();
        Advertisement.Outcome = ShowResult.Skipped;
        Game.Plus20Stars();
        Game.SecondChance();
        // The skipped ad still leaves the score at 0, despite the earlier Plus20Stars.
        Assert.Equal(0, Game.StarScore);
        Assert.True(Game.FailedPanel.activeSelf);
        Assert.True(Game.canvas == null);
        Advertisement.Outcome = null;
        Game.SecondChance();
        Assert.False(Game.FailedPanel.activeSelf);
        Assert.True(Game.ScoreRecordText.gameObject.activeSelf);
        Game.ClickPlay();
        Lose();
        Game.Plus20Stars();
        Assert.Equal(0, Game.StarScore);
        Assert.False(Game.FailedPanel.activeSelf);
    }

    [Fact]
    public void SecondRound_RunsOneSpawnerOfEachKindAndRemovesASolvedWord()
    {
        Start().ClickPlay();
        Lose();
        Game.BackToMenu();
        Game.ClickPlay();
        Engine.Run(1f);
        // Counts objects tagged "Pidar" on the canvas.
        Assert.Equal(4, Keys());
        Solve();
        Assert.Empty(Words());
        Engine.Run(11f);
        Assert.Single(Words());
        Assert.Equal(1, PlayerPrefs.GetInt("StarScore")); // the save loop runs on after a loss
    }
}
