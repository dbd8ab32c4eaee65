/*
 * Covers the menu, play, continue, link, quit and ad buttons by scripting clicks and waits. Each
 * test then checks the loaded scene, the flags restored from a prefs file, and the url, ad and
 * quit lines the game writes to its output.
 */
using Xunit;

// J1-J5: menu, quitting and ads.
public class MenuTests
{
    /// <summary>
    /// On a first game, Play loads nothing at 0.1 s and opens HistoryIntro by 0.3 s. Once jaJogou
    /// is set, Play goes to room1up instead.
    /// </summary>
    [Fact]
    public void PlayOpensTheStoryBeforeTheFirstGameAndTheRoomAfterIt()
    {
        var first = Launch.Run("""
            new menu buttonsMenu sceneControlMenu
            click menu.clicouEmPlay
            wait 0.1
            """);
        Assert.Contains("inicio cena menu", first.Output);
        Assert.Equal("", first.Read("scene"));
        first.Run("wait 0.2");
        Assert.Equal("HistoryIntro", first.Read("scene"));

        var later = Launch.Run("""
            set GameModeController.jaJogou true
            new menu buttonsMenu
            click menu.clicouEmPlay
            wait 0.3
            """);
        Assert.Equal("room1up", later.Read("scene"));
    }

    [Fact]
    public void PlayGameButtonLoadsAtOnce()
    {
        var game = Launch.Run("""
            new play ButPlayGame
            click play.clicouemPlay
            """);
        Assert.Equal("HistoryIntro", game.Read("scene"));
    }

    /// <summary>
    /// The prefs file holds one key and value per line, separated by a tab. possuiAppleINT 1 comes
    /// back as possuiApple true. possuiHair has no entry and stays false. levelatual 4 makes
    /// Continue show the loading block and load room2up, which happens after 2.9 s but by 3.1 s.
    /// </summary>
    [Fact]
    public void ContinueLoadsTheSavedStateAndTheSecondBedroom()
    {
        var prefs = Path.GetTempFileName();
        File.WriteAllLines(prefs, ["levelatual\t4", "possuiAppleINT\t1", "macaINT\t2", "portaDestrancada\t1", "jaJogou\t1"]);
        var game = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmContinue
            """, prefs);
        Assert.Equal("true", game.Read("GameModeController.possuiApple"));
        Assert.Equal("2", game.Read("GameModeController.macaINT"));
        Assert.Equal("true", game.Read("GameModeController.portaDestrancada"));
        Assert.Equal("true", game.Read("GameModeController.jaJogou"));
        Assert.Equal("false", game.Read("GameModeController.possuiHair"));
        Assert.Equal("true", game.Read("menu.blockSceneLoad.activeSelf"));
        Assert.Equal("true", game.Read("menu.LoadingText.activeSelf"));
        Assert.Equal("false", game.Read("menu.youtubeButton.activeSelf"));
        game.Run("wait 2.9");
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 0.2");
        Assert.Equal("room2up", game.Read("scene"));
    }

    /// <summary>
    /// A levelatual other than 4, such as 1, sends Continue to room1up.
    /// </summary>
    [Fact]
    public void ContinueFromAnotherLevelLoadsTheFirstRoom()
    {
        var prefs = Path.GetTempFileName();
        File.WriteAllLines(prefs, ["levelatual\t1"]);
        var game = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmContinue
            wait 3.1
            """, prefs);
        Assert.Equal("room1up", game.Read("scene"));
    }

    /// <summary>
    /// The video-channel and photo pages open at once. The more-games store page only opens after
    /// the 0.2 s wait.
    /// </summary>
    [Fact]
    public void LinksOpenTheirPages()
    {
        var game = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmMoreGames
            click menu.clicouYoutube
            click menu.clicouInsta
            """);
        Assert.DoesNotContain("play.google.com", game.Output);
        Assert.Contains("url: https://www.youtube.com/channel/YOUR_CHANNEL_ID?view_as=subscriber", game.Output);
        Assert.Contains("url: https://www.instagram.com/examplestudiogames/", game.Output);
        game.Run("wait 0.2");
        Assert.Contains("url: https://play.google.com/store/apps/details?id=com.ExampleStudio.QuizGame", game.Output);
    }

    [Theory]
    [InlineData("buttonsMenu", "clicouEmQuit")]
    [InlineData("ButQuitGame", "clicouemquit")]
    [InlineData("PanelOptions", "SairDoJogoClick")]
    [InlineData("buttonsOver", "quitou")]
    public void QuitButtonsQuitTheGame(string script, string method)
    {
        var game = Launch.Run($"""
            new quit {script}
            click quit.{method}
            wait 0.3
            print scene
            """);
        // print scene writes the scene last, so "quit" must end the output for every script and
        // method pair.
        Assert.EndsWith("quit", game.Output.Trim());
    }

    [Fact]
    public void AdsShowAnInterstitialWhenAScreenAsksAndRewardVideosOnClick()
    {
        var game = Launch.Run("""
            new ads adMobNEW
            wait 0.1
            new over sceneControlOver
            wait 0.1
            """);
        // The interstitial is requested exactly once, after the game-over screen is created.
        Assert.Single(game.Output.Split('\n'), l => l.Trim() == "ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID");
        Assert.Equal("true", game.Read("ads.interstitialView.loaded"));

        // The first click on the ad does not show the reward video; the second does. RequestBanner
        // places the banner at Bottom.
        game.Run("click ads.clicouNoAd");
        Assert.DoesNotContain("ad: reward video", game.Output);
        game.Run("""
            click ads.clicouNoAd
            click ads.RequestBanner
            """);
        Assert.Contains("ad: reward video YOUR_REWARDED_AD_UNIT_ID", game.Output);
        Assert.Contains("ad: banner BANNER_KEY_HERE at Bottom", game.Output);
    }
}
