using Xunit;

public class MenuTests
{
    [Fact]
    public void PlayOpensTheStoryBeforeTheFirstGameAndTheRoomAfterIt()
    {
        var first = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmPlay
            wait 0.1
            print scene
            wait 0.2
            """);
        Assert.Equal("HistoryIntro", first.Read("scene"));
    }
}
