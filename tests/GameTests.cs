/*
 * Drives the game through Game, which takes text commands such as click, tap, wait and back and
 * answers with the screen as text. The tests check that text, the values in PlayerPrefs and the
 * lines written to the console. Each test gets an empty PlayerPrefs file and a console capture in
 * the constructor, and Dispose undoes both. The helpers build on each other: OpenLevel saves
 * levelReached and opens a level, Drop plays it, and Clear retries a wrong drop with the bucket
 * that the console says the ball reached.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>The game's jobs, played through the example's scenes without real-time pacing.</summary>
public class GameTests : IDisposable
{
    /// <summary>
    /// Kept so that Dispose can give the console back.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    /// <summary>
    /// GetTempFileName makes an empty file, so every key starts absent and the game's defaults
    /// apply.
    /// </summary>
    readonly string prefs = Path.GetTempFileName();

    public GameTests()
    {
        // Setting the path also drops the values read so far, so the next read loads this empty
        // file and not one left by an earlier test.
        PlayerPrefs.path = prefs;
        // Must happen before any Game is built, since the game's logs go to Console and Reached
        // reads them from this writer.
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        // isEditor is static and the sign-in test sets it to true; setting it back keeps later
        // tests off that path.
        Application.isEditor = false;
        File.Delete(prefs);
    }

    /// <summary>Starts the game with this levelReached saved, and opens a level on its page.</summary>
    static Game OpenLevel(int reached, int level)
    {
        // Saved before the Game is built, so the level selection it opens already sees this value.
        PlayerPrefs.SetInt("levelReached", reached);
        Game game = new Game(false);
        game.Run("click Play");
        game.Run("click " + level);
        return game;
    }

    /// <summary>Plays the open level: the countdown, then a tap on the bucket, until a panel shows.</summary>
    static string Drop(Game game, string bucket)
    {
        // Seeding again at each Drop makes every later random choice repeat, which is how a Retry
        // in Clear plays the same sub-level again.
        UnityEngine.Random.InitState(7);
        game.Run("click Play");
        string screen = game.Run("wait 3.5");
        Assert.Contains("text Timer: 0:00", screen);
        Assert.Contains("sprite Ball", screen);
        Assert.DoesNotContain("sprite Stick", screen);
        game.Run("tap " + bucket);
        // Waits one second at a time until a line such as text WrongPanel or text CorrectPanel
        // shows, for at most 30 s; if no panel shows by then, the last screen is returned as it
        // is.
        for (int i = 0; i < 30 && !Regex.IsMatch(screen, @"text \w+Panel"); i++)
            screen = game.Run("wait 1");
        return screen;
    }

    /// <summary>The bucket that BallCollision reported last.</summary>
    string Reached()
    {
        // Takes the last line made of Bucket and digits only; the optional \r and the Trim cover
        // Windows line ends. Last throws when no such line was logged.
        return Regex.Matches(output.ToString(), @"^Bucket\d+\r?$", RegexOptions.Multiline).Last().Value.Trim();
    }

    /// <summary>Clears the open level: where Bucket1 is wrong, Retry plays the same sub-level into
    /// the bucket that the ball reached.</summary>
    string Clear(Game game)
    {
        string screen = Drop(game, "Bucket1");
        // Any screen other than the wrong panel is returned without a retry.
        if (!screen.Contains("text WrongPanel"))
            return screen;
        game.Run("click Retry");
        // Drop seeds Random again, so the ball reaches the same bucket it reached on the first
        // drop.
        return Drop(game, Reached());
    }

    [Fact]
    public void BootReachesHomeWithPlayGamesActiveAndTheBannerHidden()
    {
        Game game = new Game(false);

        Assert.StartsWith("== Home ==", game.Screen());
        Assert.IsType<PlayGamesPlatform>(Social.Active);
        Assert.True(AdManager.bannerView.IsLoaded);
        Assert.Contains("banner hidden", game.Screen());
        game.Run("click Play");
        Assert.True(SoundManager.sound.isPlaying);
    }

    [Fact]
    public void SignInFollowsPlayServicesAndFailsInTheEditor()
    {
        Game game = new Game(false);
        Assert.Contains("button LogIn (can't press)", game.Screen());
        Assert.Contains("text Label: Log Out Play Services", game.Screen());
        // On a first boot with no saved counter the value is 1, which goes with LogIn not
        // pressable and the Log Out label.
        Assert.Equal(1, PlayerPrefs.GetInt("LoginCounter"));

        string screen = game.Run("click PlayServices");
        Assert.Contains("text Label: Log In Play Services", screen);
        Assert.Contains("button Leaderboard (can't press)", screen);
        Assert.Equal(2, PlayerPrefs.GetInt("LoginCounter"));
        // A fresh Game reads the saved 2 and comes up with LogIn pressable.
        Assert.Contains("button LogIn\n", new Game(false).Screen());

        game.Run("click PlayServices");
        Assert.Contains("text Label: Log Out Play Services", game.Screen());
        Assert.Equal(1, PlayerPrefs.GetInt("LoginCounter"));

        // In the editor with no saved counter, a boot shows the same state as counter 2 and saves
        // 2.
        Application.isEditor = true;
        PlayerPrefs.DeleteKey("LoginCounter");
        screen = new Game(false).Screen();
        Assert.Contains("button LogIn\n", screen);
        Assert.Contains("text Label: Log In Play Services", screen);
        Assert.Equal(2, PlayerPrefs.GetInt("LoginCounter"));
    }

    [Fact]
    public void LevelSelectionReportsTheStarTotalToTheLeaderboard()
    {
        PlayerPrefs.SetInt("level1star", 3);
        PlayerPrefs.SetInt("level2star", 2);
        Game game = new Game(false);
        game.Run("click Play");
        game.Run("click Back");
        game.Run("click Leaderboard");

        // The score is the sum of the saved stars, 3 + 2 = 5, reported under Environment.UserName.
        Assert.Contains("Leaderboard LEADERBOARD_ID_PLACEHOLDER: " + Environment.UserName + " 5", output.ToString());
    }

    [Fact]
    public void LevelSelectionLocksUnreachedLevelsAndShowsStars()
    {
        PlayerPrefs.SetInt("levelReached", 3);
        PlayerPrefs.SetInt("level1star", 2);
        Game game = new Game(false);
        string screen = game.Run("click Play");

        // With levelReached 3, level 3 is pressable and shows its number, while level 4 is locked
        // and has no label.
        Assert.Contains("button 3\n", screen);
        Assert.Contains("button 4 (can't press)", screen);
        Assert.Contains("text Label: 3\n", screen);
        Assert.DoesNotContain("text Label: 4\n", screen);
        // A level1star value of 2 shows as one Star1 sprite plus Star1 (1), with no Star1 (2).
        Assert.Single(Regex.Matches(screen, @"sprite Star1 at"));
        Assert.Single(Regex.Matches(screen, @"sprite Star1 \(1\)"));
        Assert.DoesNotContain("Star1 (2)", screen);
        Assert.Contains("button 45 (can't press)", game.Run("click Next") + game.Run("click Next"));

        PlayerPrefs.SetInt("levelReached", 20);
        game.Run("click Back");
        screen = game.Run("click Play");
        // With levelReached 20 the first page shown holds 20 but not 12; one Previous click
        // reaches 12, which opens in Stage2.
        Assert.Contains("button 20\n", screen);
        Assert.DoesNotContain("button 12", screen);
        game.Run("click Previous");
        screen = game.Run("click 12");
        Assert.StartsWith("== Stage2 ==", screen);
        Assert.Contains("text Level: 12", screen);
    }

    [Fact]
    public void ALevelIsWonByTheBucketTheBallReachesAndLostByAnother()
    {
        Game game = OpenLevel(1, 1);
        string screen = Drop(game, "Bucket1");
        Assert.NotEqual("Bucket1", Reached());
        Assert.Contains("text WrongPanel", screen);
        // Under seed 7 this first drop misses, saves life as 2 and leaves levelReached at 1.
        Assert.Equal(2, PlayerPrefs.GetInt("life"));
        Assert.Equal(1, PlayerPrefs.GetInt("levelReached"));

        game.Run("click Retry");
        screen = Drop(game, Reached());
        // The retry still earns three stars despite the earlier miss, and it unlocks level 2.
        Assert.Contains("text CorrectPanel", screen);
        Assert.Contains("sprite Star3", screen);
        Assert.Equal(2, PlayerPrefs.GetInt("levelReached"));
        Assert.Equal(3, PlayerPrefs.GetInt("level1star"));

        PlayerPrefs.SetInt("life", 0);
        game.Run("click Menu");
        game.Run("click 1");
        Assert.Contains("text GameOverPanel", game.Run("click Play"));

        // Level 29's three sub-levels start the ball on three different cells.
        OpenLevel(29, 29);
        GameController level = Player.Visible().Select(o => o.GetComponent<GameController>()).First(c => c != null);
        // Vector3 defines no Equals of its own, so Distinct compares the positions by their
        // fields.
        Assert.Equal(3, new[] { 1, 2, 3 }.Select(sub => { level.stage3.LoadCorrectLevel(29, sub); return level.ball.transform.position; }).Distinct().Count());
    }

    [Fact]
    public void NextLevelLoadsTheStageOfTheNextLevel()
    {
        foreach ((int level, string stage) in new[] { (10, "Stage2"), (20, "Stage3"), (30, "Stage4") })
        {
            // Reset each round, because a wrong first drop in Clear lowers the saved life.
            PlayerPrefs.SetInt("life", 3);
            Game game = OpenLevel(level, level);
            Assert.Contains("text CorrectPanel", Clear(game));
            string screen = game.Run("click Next");
            Assert.StartsWith("== " + stage + " ==", screen);
            // Level 10 leads to 11 on Stage2, level 20 to 21 on Stage3, and level 30 to 31 on
            // Stage4.
            Assert.Contains("text Level: " + (level + 1), screen);
        }
    }

    [Fact]
    public void ClearingLevelsFiveAndFortyFiveShowsTheAdAndTheFinishedPanel()
    {
        Clear(OpenLevel(5, 5));
        Assert.Contains("Interstitial ad showed", output.ToString());

        PlayerPrefs.SetInt("level1star", 2);
        string screen = Clear(OpenLevel(45, 45));
        // Level 1's two stars and the three of levels 5 and 45 each.
        Assert.Contains("text TotalStars: 8", screen);
        // Level 45 ends on its own panel rather than the correct panel, and the banner stays
        // hidden.
        Assert.DoesNotContain("text CorrectPanel", screen);
        Assert.Contains("banner hidden", screen);
    }

    [Fact]
    public void ExtraLifeGivesOneLifeForAVideo()
    {
        PlayerPrefs.SetInt("life", 1);
        Game game = OpenLevel(1, 1);
        string screen = game.Run("click ExtraLife");
        Assert.Contains("Rewarded video watched", output.ToString());
        // One video adds one life, so 1 becomes 2 and only two hearts show.
        Assert.Equal(2, PlayerPrefs.GetInt("life"));
        Assert.Contains("sprite Heart2", screen);
        Assert.DoesNotContain("sprite Heart3", screen);

        screen = game.Run("click ExtraLife");
        Assert.Equal(3, PlayerPrefs.GetInt("life"));
        // At 3 lives the ExtraLife button is no longer shown.
        Assert.DoesNotContain("button ExtraLife", screen);
    }

    [Fact]
    public void BackKeyAndDeleteProgress()
    {
        PlayerPrefs.SetInt("life", 1);
        Game game = OpenLevel(5, 2);
        Assert.StartsWith("== Stage1 ==", game.Screen());
        Assert.StartsWith("== LevelSelection ==", game.Run("back"));

        string screen = game.Run("click DeleteProgress");
        // DeleteProgress locks level 2 again and sets life back to 3.
        Assert.Contains("button 2 (can't press)", screen);
        Assert.Equal(3, PlayerPrefs.GetInt("life"));
        Assert.StartsWith("== Home ==", game.Run("back"));
        // Back on Home opens the exit panel.
        Assert.Contains("text ExitPanel", game.Run("back"));
    }
}
