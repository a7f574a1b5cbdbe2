/*
 * Drives the game only through Game's public click methods, Engine.Run for the passing of time,
 * and PlayerPrefs for saved state, then checks Game's fields and the text and sprites of the UI
 * components. Saved values are set before Start so that startup reads them. The ad outcome is left
 * at Finished unless a test changes it, so ads pay out at once. Several tests also read the player
 * log to show that the game's loops threw nothing.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// One test for each job of the game.
public class JobTests : SceneTest
{
    [Fact]
    public void StartUp_LoadsTheSavedStateInitialisesAdsAndStartsTheSaveLoop()
    {
        // Set before Start, because the saved values are read only at startup.
        PlayerPrefs.SetInt("ScoreRecord", 3);
        PlayerPrefs.SetInt("StarScore", 7);
        PlayerPrefs.SetInt("GoldSkins25", 1);
        Start();
        Assert.Equal((3, 7, 1), (Game.ScoreRecord, Game.StarScore, Game.GoldSkins[25]));
        Assert.True(Advertisement.IsReady("rewardedVideo"));
        // The record is shown with a "Best:" prefix, while the stars are shown as a bare number.
        Assert.Equal(("Best:3", "7"), (Game.ScoreRecordText.text, Game.StarScoreText.text));
    }

    [Fact]
    public void SaveLoop_WritesEverySecondAndShowsBoughtAndSelectedSkins()
    {
        // A counter of 1 means bought, which puts the colour on the shop icon only; 2 means in
        // use, which also puts it on the key sprite and the plain sprite.
        PlayerPrefs.SetInt("GreenSkins3", 1);
        PlayerPrefs.SetInt("BlueSkins5", 2);
        Start();
        Assert.Equal(("green d", "d"), (Sprite(Game.IconGreenLetter[3]), Sprite(Game.Letters[3].GetComponent<Image>())));
        Assert.Equal(("blue f", "blue f", "blue f"), (Sprite(Game.IconBlueLetter[5]), Sprite(Game.Letters[5].GetComponent<Image>()), Game.LettersSprite[5].name));
        Game.Plus20Stars();
        // The stars are already added, but the label is not yet refreshed; only the save loop
        // updates it.
        Assert.Equal("0", Game.StarScoreText.text);
        Engine.Run(1f);
        // One second of game time is enough for the save loop to refresh both labels and write the
        // prefs.
        Assert.Equal(("20", "20", 20), (Game.StarScoreText.text, Game.StarScoreText2.text, PlayerPrefs.GetInt("StarScore")));
    }

    [Fact]
    public void Play_BuildsAPlayCanvasShowsIconsAndChancesAndStartsTheSpawners()
    {
        Start().ClickPlay();
        Assert.Same(Game.canvas2.transform, Game.canvas.transform.parent);
        Assert.All(new Component[] { Game.Icon1Letter, Game.Icon2Letter, Game.Icon3Letter, Game.Icon4Letter, Game.Icon5Letter, Game.Icon6Letter }, icon => Assert.True(icon.gameObject.activeSelf));
        Assert.All(Chances(), Assert.True);
        Assert.Single(Words());
        Assert.Same(Game.canvas.transform, Game.Key[1].transform.parent);
        Assert.Same(Game.canvas.transform, Game.Key1[1].transform.parent);
    }

    [Fact]
    public void Words_ANewSixLetterWordAppearsAtTheTopEveryTwelveSecondsAndFalls()
    {
        Start().ClickPlay();
        // At 11.9 s the first word is still alone; the second appears by 12 s.
        Engine.Run(11.9f);
        Assert.Single(Words());
        Engine.Run(0.1f);
        Assert.Equal(2, Words().Length);
        Assert.Matches("^[a-z]{6}$", Words()[1]);
        Assert.Equal(5f, Game.Text1[1].transform.position.y);
        // The first word has fallen 0.005 per frame for 720 frames: 5 - 3.6 = 1.4, compared to
        // three decimals.
        Assert.Equal(5f - 0.005f * 720, Game.Text1[0].transform.position.y, 3);
        // No logged exception mentions TextUpdate, so the word loop ran without throwing.
        Assert.DoesNotContain("TextUpdate", Log());
    }

    [Fact]
    public void Keys_EveryThirdIsANeededLetterTheRowsSlideApartAndEachKeyClearsSevenAhead()
    {
        Start().ClickPlay();
        string word = Words()[0];
        GameObject firstLeft = Game.Key[1], firstRight = Game.Key1[1];
        Engine.Run(2f);
        // After 2 s the third key in each row holds a needed letter: the word's first letter on
        // the left and its last on the right.
        Assert.Equal((word[0] + "(Clone)", word[5] + "(Clone)"), (Game.Key[3].name, Game.Key1[3].name));
        Assert.True(firstLeft.transform.position.x < 0f && firstRight.transform.position.x > 0f);
        Engine.Run(7f);
        // By 9 s both first keys are destroyed, so they compare equal to null, and slot 1 of each
        // row holds Pidf or Pidf1.
        Assert.True(firstLeft == null && firstRight == null);
        Assert.Same(Game.Pidf, Game.Key[1]);
        Assert.Same(Game.Pidf1, Game.Key1[1]);
        Assert.DoesNotContain("KeyUpdate", Log());
    }

    [Fact]
    public void Guess_ALetterFillsEveryPositionItMatchesAndSixFilledScore()
    {
        Start();
        // Seeded after Start and before ClickPlay, so the first word comes from this seed.
        Random.InitState(9); // the first word is "llbmhl"
        Game.ClickPlay();
        Game.ClickOnButtonLetter(Code('l'));
        // One 'l' fills positions 0, 1 and 5; the other three stay blank.
        Assert.Equal(new[] { "l", "l", "blank", "blank", "blank", "l" }, Game.IconLetter.Select(Sprite));
        foreach (char letter in "bmh")
            Game.ClickOnButtonLetter(Code(letter));
        Assert.Empty(Words());
        Game.ClickOnButtonLetter(Code('a')); // no word is left to guess
        // A solved word gives one point and one star, and its labels update at once.
        Assert.Equal((1, 1, "1", "1"), (Game.Score, Game.StarScore, Game.ScoreText.text, Game.StarScoreText.text));
        Assert.All(Game.IconLetter, icon => Assert.Equal("blank", Sprite(icon)));
        Assert.All(Chances(), Assert.True);
    }

    [Fact]
    public void MissAndLoss_AMissHidesAChanceAndTheFifthEndsTheRoundRaisingTheRecord()
    {
        Start().ClickPlay();
        Engine.Run(12f);
        Solve();
        // Five letters that are absent from the word left on screen, so each guess is a miss.
        char[] misses = "abcdefghijklmnopqrstuvwxyz".Except(Words()[0]).Take(5).ToArray();
        Game.ClickOnButtonLetter(Code(misses[0]));
        // The first miss hides Shans1.
        Assert.Equal(new[] { false, true, true, true, true }, Chances());
        foreach (char letter in misses.Skip(1))
            Game.ClickOnButtonLetter(Code(letter));
        // The fifth miss ends the round, and the score of 1 beats the record of 0.
        Assert.Equal((1, "Best:1"), (Game.ScoreRecord, Game.ScoreRecordText.text));
        Assert.True(Game.canvas == null);
        // Every key went with the destroyed canvas, so no active "Pidar" object is left.
        Assert.Null(GameObject.FindGameObjectWithTag("Pidar"));
        Assert.True(Game.FailedPanel.activeSelf);
        Assert.All(Chances(), Assert.False);
        Engine.Run(1f);
        // One more second after the loss runs with nothing logged.
        Assert.Equal("", Log());
    }

    [Fact]
    public void BackToMenu_HidesTheFailedPanelAndSetsTheScoreToZero()
    {
        ScoreOneThenLose();
        Game.BackToMenu();
        Assert.False(Game.FailedPanel.activeSelf);
        Assert.Equal((0, "0"), (Game.Score, Game.ScoreText.text));
        Assert.Equal((false, true), (Game.ScoreText.gameObject.activeSelf, Game.ScoreRecordText.gameObject.activeSelf));
    }

    [Fact]
    public void SecondChance_AFinishedAdStartsANewRoundThatKeepsTheScore()
    {
        ScoreOneThenLose();
        // The default Finished outcome lets the second chance start straight away.
        Game.SecondChance();
        Assert.False(Game.FailedPanel.activeSelf);
        Assert.Single(Words());
        Assert.All(Chances(), Assert.True);
        Assert.Equal(1, Game.Score);
        // During the new round the score label is shown and the record label is hidden, the
        // reverse of the menu.
        Assert.Equal((true, false), (Game.ScoreText.gameObject.activeSelf, Game.ScoreRecordText.gameObject.activeSelf));
    }

    [Fact]
    public void TwentyStars_AFinishedAdAddsTwentyStars()
    {
        Start().Plus20Stars();
        Assert.Equal(20, Game.StarScore);
    }

    [Fact]
    public void SkinsPanel_TheSameButtonOpensAndClosesTheShop()
    {
        Start().SkinsPanelActive();
        Assert.Equal((true, false, false, false), Shop());
        Game.SkinsPanelActive();
        // The same call toggles the panel back, showing the record, the star count and the star
        // image again.
        Assert.Equal((false, true, true, true), Shop());
    }

    [Fact]
    public void BuySkin_PaysAndPutsTheSkinOnTheShopIconKeyAndGuessIcon()
    {
        Start().Plus20Stars();
        Game.ClickOnSkinsLetterGreen(0);
        // A skin costs 5 stars (20 - 5 = 15), and buying marks it 2, in use.
        Assert.Equal((15, 2), (Game.StarScore, Game.GreenSkins[0]));
        Assert.Equal(("green a", "green a", "green a"), (Sprite(Game.IconGreenLetter[0]), Sprite(Game.Letters[0].GetComponent<Image>()), Game.LettersSprite[0].name));
    }

    (bool, bool, bool, bool) Shop() => (Game.SkinsPanel.activeSelf, Game.ScoreRecordText.gameObject.activeSelf, Game.StarScoreText.gameObject.activeSelf, Game.StarImage.gameObject.activeSelf);
}
