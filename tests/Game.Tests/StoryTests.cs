/*
 * Each xUnit fact starts its own game with Launch.Run, using a script of new, set, show, click,
 * place and wait commands, and then checks state through game.Read, which returns text. Later
 * game.Run calls keep going on the same game object, so their waits add onto earlier ones. The
 * test times below are traced from those running totals. The facts cover the crash cutscene and
 * its hand-off to the first room, the first room's two entry paths, the ghost dialogue, the
 * instruction pages, the tip arrows and balloons, and the language toggle.
 */
using Xunit;

// J6-J10: story, first room, dialogue, instructions and tips, language.
public class StoryTests
{
    [Fact]
    public void StoryPlaysThePlaneCrashAndLoadsTheFirstRoom()
    {
        var game = Launch.Run("""
            new story controlHistoryScene
            wait 7.1
            """);
        // In these regular C# strings the "\\n" pairs are a literal backslash followed by n, not
        // newlines, so the game's text must hold those same characters.
        Assert.Equal("Mom: \\n How good, my son! \\n We're glad you're Enjoying it too!", game.Read("story.textoBallon.text"));
        game.Run("wait 6");
        Assert.Equal("true", game.Read("story.cena2.activeSelf"));
        game.Run("wait 41");
        Assert.Equal("true", game.Read("story.Evylin.activeSelf"));
        // At 54.1 seconds (7.1 + 6 + 41) the story is still playing, so no scene is loaded and
        // jaJogou is still false.
        Assert.Equal("", game.Read("scene"));
        Assert.Equal("false", game.Read("GameModeController.jaJogou"));
        game.Run("wait 2.5");
        // By 56.6 seconds the story has loaded room1up and set both jaJogou and primeiroGameplay
        // to true.
        Assert.Equal("room1up", game.Read("scene"));
        Assert.Equal("true", game.Read("GameModeController.jaJogou"));
        Assert.Equal("true", game.Read("GameModeController.primeiroGameplay"));
    }

    [Fact]
    public void FirstRoomFirstGameplayShowsTheIntroDialogueOnce()
    {
        var game = Launch.Run("""
            new room controleCenaQuto1
            wait 1
            """);
        // The dark cover is still shown at 1 second and is gone by 2.1 seconds.
        Assert.Equal("true", game.Read("room.blockSceneDark.activeSelf"));
        game.Run("wait 1.1");
        Assert.Equal("false", game.Read("room.blockSceneDark.activeSelf"));
        Assert.Equal("0", game.Read("GameModeController.levelatual"));
        Assert.Equal("room1up", game.Read("GameModeController.levelSalvo"));
        Assert.Equal("true", game.Read("room.BlockCena.activeSelf"));
        Assert.Equal("false", game.Read("room.charverdadeiro.activeSelf"));
        // The first gameplay clears primeiroGameplay both in memory and in PlayerPrefs, where it
        // is stored as 0, so the intro does not play again.
        Assert.Equal("false", game.Read("GameModeController.primeiroGameplay"));
        Assert.Equal("0", game.Read("PlayerPrefs.primeiroGameplay"));
    }

    [Fact]
    public void FirstRoomLaterVisitGoesStraightToPlayAndTracksTheBed()
    {
        var game = Launch.Run("""
            set GameModeController.primeiroGameplay false
            new room controleCenaQuto1
            wait 2.1
            """);
        Assert.Equal("false", game.Read("room.BlockCena.activeSelf"));
        foreach (var shown in new[] { "charverdadeiro", "butCama", "butPorta", "feedingBar", "bag", "lamp", "butKeyLeft" })
            Assert.Equal("true", game.Read($"room.{shown}.activeSelf"));
        Assert.Equal("false", game.Read("room.next1.activeSelf"));
        // The character's starting spot counts as near the bed, and moving it to (0, 120) clears
        // the flag within 0.1 seconds.
        Assert.Equal("true", game.Read("ButCama.pertoDaCama"));
        game.Run("""
            place room.charverdadeiro 0 120
            wait 0.1
            """);
        Assert.Equal("false", game.Read("ButCama.pertoDaCama"));
    }

    [Fact]
    public void NextButtonsStepTheGhostDialogueToTheInstructions()
    {
        var game = Launch.Run("""
            new intro controleNEXTbut
            wait 0.5
            """);
        // The next-arrow hint is visible at 0.5 seconds and hidden again by 1.5 seconds.
        Assert.Equal("true", game.Read("intro.setaButNext.activeSelf"));
        game.Run("wait 1");
        Assert.Equal("false", game.Read("intro.setaButNext.activeSelf"));
        game.Run("""
            click intro.ClicouNext1
            wait 0.3
            """);
        Assert.Equal("Oh no .. I remembered! \\n The plane was falling! \\n I do not know how I survived!", game.Read("intro.textoBalao.text"));
        Assert.Equal("true", game.Read("intro.butNext2.activeSelf"));
        game.Run("""
            click intro.ClicouNext2
            wait 3.5
            """);
        // After ClicouNext2 the ghost is still hidden at 3.5 seconds, then appears with its sound
        // before 4.1 seconds.
        Assert.Equal("false", game.Read("intro.espiritoAmigo.activeSelf"));
        game.Run("wait 0.6");
        Assert.Equal("true", game.Read("intro.espiritoAmigo.activeSelf"));
        Assert.Contains("sound: somGhost", game.Output);
        game.Run("""
            click intro.ClicouNext3
            wait 0.3
            """);
        Assert.StartsWith("Don't shout boy!", game.Read("intro.textoBalaoFantasma.text"));
        Assert.Equal("false", game.Read("intro.balao.activeSelf"));
        // Clicks 4 through 10 each get 0.3 seconds to update the ghost's balloon before the next
        // click.
        for (int next = 4; next <= 10; next++)
            game.Run($"""
                click intro.ClicouNext{next}
                wait 0.3
                """);
        Assert.StartsWith("We'll see each other soon!", game.Read("intro.textoBalaoFantasma.text"));
        Assert.Equal("false", game.Read("intro.instrucoesDeInicio.activeSelf"));
        game.Run("""
            click intro.ClicouNext11
            wait 0.3
            """);
        // ClicouNext11 swaps the ghost and its button for the starting instructions.
        Assert.Equal("true", game.Read("intro.instrucoesDeInicio.activeSelf"));
        Assert.Equal("false", game.Read("intro.espiritoAmigo.activeSelf"));
        Assert.Equal("false", game.Read("intro.butNext11.activeSelf"));
    }

    [Fact]
    public void InstructionPagesGoBothWaysAndTheLastStartsPlay()
    {
        // From panel1 the script goes right three times to panel4, then left twice, which ends on
        // panel2.
        var game = Launch.Run("""
            new pages butSetasInstru
            show pages.panel1
            wait 0.1
            click pages.clicouSeta1Direita
            click pages.clicouSeta2Direita
            click pages.clicouSeta3Direita
            click pages.clicouSeta4Esquerda
            click pages.clicouSeta3Esquerda
            """);
        Assert.Equal("true", game.Read("pages.panel2.activeSelf"));
        Assert.Equal("false", game.Read("pages.panel3.activeSelf"));
        // Going left from panel2 returns to panel1 while the scene block stays up.
        game.Run("click pages.clicouSeta2Esquerda");
        Assert.Equal("true", game.Read("pages.panel1.activeSelf"));
        Assert.Equal("false", game.Read("pages.panel2.activeSelf"));
        Assert.Equal("true", game.Read("pages.blockcena.activeSelf"));
        // Going right four times from panel1 passes panel4 and closes the pages.
        game.Run("""
            click pages.clicouSeta1Direita
            click pages.clicouSeta2Direita
            click pages.clicouSeta3Direita
            click pages.clicouSeta4Direita
            """);
        // Leaving the last page hides the fake character and the scene block and shows the
        // playable character and its controls.
        Assert.Equal("false", game.Read("pages.panel4.activeSelf"));
        Assert.Equal("false", game.Read("pages.blockcena.activeSelf"));
        Assert.Equal("false", game.Read("pages.charFalso.activeSelf"));
        foreach (var shown in new[] { "charverdadeiro", "butCama", "butGav2", "feedingBar", "optBut", "arrowUp", "arrowRight" })
            Assert.Equal("true", game.Read($"pages.{shown}.activeSelf"));
        // Finishing the instructions also sets naoEinicioDOJogo, which changes how balaoAutoRemove
        // times its balloon.
        Assert.Equal("true", game.Read("balaoAutoRemove.naoEinicioDOJogo"));
    }

    [Fact]
    public void TipArrowsStepEachSecondAndLoopAndBalloonsHideThemselves()
    {
        var game = Launch.Run("""
            new tips Tips2Move
            new bedTip Tips3Move
            new pictureTip Tips4Move
            new balloon balaoAutoRemove
            new balloonNew balaoAutoRemoveNEW
            show balloon.balao
            show balloonNew.balao
            wait 1.1
            """);
        // At 1.1 seconds each tip arrow has moved to its own first position.
        Assert.Equal("(40, -85, -5)", game.Read("tips.seta.transform.localPosition"));
        Assert.Equal("(323, -211, -5)", game.Read("bedTip.seta.transform.localPosition"));
        Assert.Equal("(337, -148, -5)", game.Read("pictureTip.seta.transform.localPosition"));
        game.Run("wait 3");
        Assert.Equal("true", game.Read("tips.gaveta.activeSelf"));
        Assert.Equal("true", game.Read("bedTip.setaMIni.activeSelf"));
        Assert.Equal("true", game.Read("balloon.balao.activeSelf"));
        Assert.Equal("true", game.Read("balloonNew.balao.activeSelf"));
        game.Run("wait 1");
        // Between 4.1 and 5.1 seconds balaoAutoRemoveNEW hides its balloon, while the
        // balaoAutoRemove balloon is still visible.
        Assert.Equal("false", game.Read("balloonNew.balao.activeSelf"));
        Assert.Equal("true", game.Read("balloon.balao.activeSelf"));
        game.Run("wait 3");
        // At 8.1 seconds the drawer hint is hidden again and the tips arrow has moved to a second
        // position.
        Assert.Equal("false", game.Read("tips.gaveta.activeSelf"));
        Assert.Equal("(75, -140, -5)", game.Read("tips.seta.transform.localPosition"));
        game.Run("""
            set balaoAutoRemove.naoEinicioDOJogo true
            wait 3.9
            """);
        Assert.Equal("true", game.Read("balloon.balao.activeSelf"));
        game.Run("wait 0.2");
        Assert.Equal("false", game.Read("balloon.balao.activeSelf"));
    }

    [Fact]
    public void LanguageButtonSwitchesTheRoomTextsToPortugueseAndBack()
    {
        var game = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmLanguage
            new texts traducaoRoom1Up
            wait 0.1
            """);
        // One click of the language button moves linguagemAtual from 0 to 1, and the room texts
        // created afterwards are in Portuguese.
        Assert.Equal("1", game.Read("GameModeController.linguagemAtual"));
        Assert.StartsWith("Que estranho!", game.Read("texts._texto1Baloon.text"));
        Assert.Equal("Mochila:", game.Read("texts._bagPanelTitle.text"));
        // The shovel title reads Shovel even after the switch to Portuguese.
        Assert.Equal("Shovel", game.Read("texts._bagPanelShovelTitle.text"));
        game.Run("""
            click menu.clicouEmLanguage
            new english traducaoRoom1Up
            wait 0.1
            """);
        Assert.Equal("0", game.Read("GameModeController.linguagemAtual"));
        Assert.Equal("Bag:", game.Read("english._bagPanelTitle.text"));
        // A second click sets linguagemAtual back to 0, and a newly created text object shows
        // English. The earlier object keeps its Portuguese text.
        Assert.Equal("Mochila:", game.Read("texts._bagPanelTitle.text"));
    }
}
