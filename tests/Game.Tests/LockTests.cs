/*
 * Drives the lock-pick and safe puzzles through scripted game sessions. Each test builds a scene
 * from the shared LockPick or Safe command text, clicks through the panels, waits out their delays
 * and reads game state back as strings. Each Launch.Run starts a fresh session with its own
 * temporary prefs file. Later game.Run calls continue that same session, so every step depends on
 * the state the earlier steps left. Replace retargets the shared text to doors whose pick panels
 * hang directly off the door object.
 */
using Xunit;

// J23-J24: the lock pick at the three locked doors, and the safe.
public class LockTests
{
    // The lock pick as a scene holds it: the "use hairpins?" panel, the tips, the pick and its three result panels.
    const string LockPick = """
        add door.panelUsarGramposOuNao butUseHairCLips
        link door.panelUsarGramposOuNao.butUseHairCLips.panelPerguntaUsoGrampo door.panelUsarGramposOuNao
        add door.panelUsarGramposOuNao.panelTipsLPIck tipsLockPick
        link door.panelUsarGramposOuNao.panelTipsLPIck.tips door.panelUsarGramposOuNao.panelTipsLPIck
        link door.panelUsarGramposOuNao.panelTipsLPIck.lockpick door.panelUsarGramposOuNao.panelLockPick
        add door.panelUsarGramposOuNao.panelLockPick controleLockPick butGrampoClick
        link door.panelUsarGramposOuNao.panelLockPick.panelLockPick door.panelUsarGramposOuNao.panelLockPick
        add door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis tryAgrainFreePanel
        link door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.panelTryAgrainFree door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis
        link door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.panelLockPIck door.panelUsarGramposOuNao.panelLockPick
        add door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser tryAgainLooserPanel
        link door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.panelTryAgrainLooser door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser
        link door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.panelLockPIck door.panelUsarGramposOuNao.panelLockPick
        """;

    /// <summary>
    /// Each until line advances the game until controleLockPick.randomAtualINT matches yellowAtual,
    /// with a limit of 10. The following click is then timed on the mark, five times over. When a
    /// wait gives up, the output gets an "until:" line, which the first test checks for. The final
    /// wait gives the result panel time to appear.
    /// </summary>
    const string FiveTimedClicks = """
        until controleLockPick.randomAtualINT controleLockPick.yellowAtual 10
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        until controleLockPick.randomAtualINT controleLockPick.yellowAtual 10
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        until controleLockPick.randomAtualINT controleLockPick.yellowAtual 10
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        until controleLockPick.randomAtualINT controleLockPick.yellowAtual 10
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        until controleLockPick.randomAtualINT controleLockPick.yellowAtual 10
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        wait 1.4
        """;

    /// <summary>
    /// A YES at the hairpin panel costs 2 hairpins. It is clicked twice here, and the count still
    /// only drops from 4 to 2, so the repeated click must not spend again.
    /// </summary>
    [Fact]
    public void FirstRoomDoorOpensAfterFiveTimedPicks()
    {
        var game = Launch.Run($"""
            set GameModeController.possuiHair true
            set GameModeController.gramposINT 4
            set ButPorta.pertoDaPorta true
            new door ButPorta
            {LockPick}
            add door.panelUsarGramposOuNao.panelLockPick.panelWin doorUnlockPanelOK
            link door.panelUsarGramposOuNao.panelLockPick.panelWin.panelDoorUnlock door.panelUsarGramposOuNao.panelLockPick.panelWin
            link door.panelUsarGramposOuNao.panelLockPick.panelWin.charSprite door.panelUsarGramposOuNao.charSprite
            wait 0.1
            click door.clicouNaPorta
            click door.panelUsarGramposOuNao.clicouemYES
            click door.panelUsarGramposOuNao.clicouemYES
            wait 0.3
            """);
        // jaViuTipsLPick is left unset, so the tips panel opens in place of the hairpin panel.
        Assert.Equal("2", game.Read("GameModeController.gramposINT"));
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelTipsLPIck.activeSelf"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.activeSelf"));
        game.Run("""
            click door.panelUsarGramposOuNao.panelTipsLPIck.clicouEmSeta
            wait 0.3
            """);
        // The arrow on the tips panel is what opens the pick itself.
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        game.Run(FiveTimedClicks);
        // No "until:" line means each of the five waits reached the mark before its limit.
        Assert.DoesNotContain("until:", game.Output);
        // The fifth yellow mark is lit. The door counts as unlocked, and the first-pick flag is
        // set. That flag later decides which panel a miss opens.
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.winYel5obg.activeSelf"));
        Assert.Equal("true", game.Read("GameModeController.portaDestrancada"));
        Assert.Equal("true", game.Read("GameModeController.PassouDoPrimeiroLockPick"));
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelWin.activeSelf"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        // Once OK is clicked, a click on the unlocked door reaches CorredorEsq within the 2.1 s
        // wait.
        game.Run("""
            click door.panelUsarGramposOuNao.panelLockPick.panelWin.clicouEmOK
            wait 0.3
            click door.clicouNaPorta
            wait 2.1
            """);
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.charSprite.activeSelf"));
        Assert.Equal("CorredorEsq", game.Read("scene"));
    }

    /// <summary>
    /// With no hairpins at all, the door only shows its locked message and the hairpin panel stays
    /// shut. With 1 hairpin, one less than a YES costs, the panel stays open with its "Oh no!" text
    /// and the count is left at 1.
    /// </summary>
    [Fact]
    public void LockedDoorWithoutHairpinsOrWithTooFewDoesNotOpenThePick()
    {
        var game = Launch.Run($"""
            set ButPorta.pertoDaPorta true
            new door ButPorta
            {LockPick}
            wait 0.1
            click door.clicouNaPorta
            """);
        Assert.StartsWith("The door is locked!", game.Read("door.textoBalao.text"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.activeSelf"));
        game.Run("""
            set GameModeController.possuiHair true
            set GameModeController.gramposINT 1
            click door.clicouNaPorta
            click door.panelUsarGramposOuNao.clicouemYES
            wait 0.3
            """);
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.activeSelf"));
        Assert.StartsWith("Oh no!", game.Read("door.panelUsarGramposOuNao.textoBaloon.text"));
        Assert.Equal("1", game.Read("GameModeController.gramposINT"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
    }

    // Hairpins used at the room-1 door, then a click before the pin has reached any mark: a miss.
    const string Miss = $"""
        new door ButPorta
        {LockPick}
        show door.panelUsarGramposOuNao
        wait 0.1
        click door.panelUsarGramposOuNao.clicouemYES
        wait 0.3
        click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
        wait 0.3
        """;

    /// <summary>
    /// jaViuTipsLPick skips the tips, so YES goes straight to the pick and spends both hairpins (2
    /// → 0). The miss plays somLoose. Because no pick has been won yet, it opens the free-retry
    /// panel.
    /// </summary>
    [Fact]
    public void MissBeforeTheFirstWinOffersAFreeRetryWhoseNoGivesTheHairpinsBack()
    {
        var game = Launch.Run("""
            set GameModeController.jaViuTipsLPick true
            set GameModeController.gramposINT 2
            """ + "\n" + Miss);
        Assert.Contains("sound: somLoose", game.Output);
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.activeSelf"));
        Assert.Equal("0", game.Read("GameModeController.gramposINT"));
        game.Run("""
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.clicouEmYes
            wait 0.3
            """);
        // Yes on the free panel reopens the pick with liberarTeste1 set and costs nothing, so the
        // count stays at 0.
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        Assert.Equal("true", game.Read("butGrampoClick.liberarTeste1"));
        game.Run("""
            click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
            wait 0.3
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.clicouEmNao
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.clicouEmNao
            wait 0.3
            """);
        // After a second miss, No clicked twice gives the 2 hairpins back only once (0 → 2) and
        // shows charSprite.
        Assert.Equal("2", game.Read("GameModeController.gramposINT"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.activeSelf"));
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.charSprite.activeSelf"));
        // A second miss in the same session: the panel again waits its delay before closing.
        game.Run("""
            show door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.clicouEmNao
            wait 0.1
            """);
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.activeSelf"));
    }

    /// <summary>
    /// With PassouDoPrimeiroLockPick set, the same miss opens the loser panel instead of the free
    /// one.
    /// </summary>
    [Fact]
    public void MissAfterAWinBreaksTheHairpinsAndARetryCostsTwoMore()
    {
        var game = Launch.Run("""
            set GameModeController.PassouDoPrimeiroLockPick true
            set GameModeController.jaViuTipsLPick true
            set GameModeController.gramposINT 4
            """ + "\n" + Miss);
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.activeSelf"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainGratis.activeSelf"));
        game.Run("""
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.clicouEmYes
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.clicouEmYes
            wait 0.3
            """);
        // YES spent 2 of the 4 hairpins. The double Yes on the loser panel then costs 2 more only
        // once, leaving 0 and reopening the pick.
        Assert.Equal("0", game.Read("GameModeController.gramposINT"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.baloon.activeSelf"));
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        game.Run("""
            click door.panelUsarGramposOuNao.panelLockPick.clicouNoGrampo
            wait 0.3
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.clicouEmYes
            wait 0.3
            """);
        // A retry with 0 hairpins spends nothing. It shows the "no hairpins" text and closes both
        // the pick and the loser panel.
        Assert.Equal("0", game.Read("GameModeController.gramposINT"));
        Assert.StartsWith("I don't have hairpins", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.textoBaloon.text"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.activeSelf"));
        Assert.Equal("false", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.activeSelf"));
        // A reshown loser panel must still be open 0.1 s after No, like the free panel in the
        // previous test.
        game.Run("""
            show door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser
            click door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.clicouEmNao
            wait 0.1
            """);
        Assert.Equal("true", game.Read("door.panelUsarGramposOuNao.panelLockPick.panelTentarAgainLooser.activeSelf"));
    }

    /// <summary>
    /// Here the door object carries butUseHairCLips itself, so the pick paths lose their
    /// panelUsarGramposOuNao segment. The door starts hidden, so only the corridor click can make
    /// it active, which is what the first check reads.
    /// </summary>
    [Fact]
    public void MusicRoomDoorUnlocksThroughItsWinPanel()
    {
        var game = Launch.Run($"""
            set GameModeController.jaViuTipsLPick true
            set GameModeController.gramposINT 2
            set controleCenaCorrDireita.pertoDaMusicRoom true
            new corridor buttons_CenarioDirCorr
            new door butUseHairCLips
            link corridor.panelUsarLockPick door
            link door.panelPerguntaUsoGrampo door
            {LockPick.Replace("door.panelUsarGramposOuNao", "door")}
            add door.panelLockPick.panelWin winLockPickSalaMusica
            link door.panelLockPick.panelWin.panelDoorUnlock door.panelLockPick.panelWin
            hide door
            wait 0.1
            click corridor.clicouNaPortaMusic
            wait 0.1
            """);
        Assert.Equal("true", game.Read("door.activeSelf"));
        game.Run("""
            click door.clicouemYES
            wait 0.3
            """);
        game.Run(FiveTimedClicks.Replace("door.panelUsarGramposOuNao", "door"));
        game.Run("""
            click door.panelLockPick.panelWin.clicouEmOK
            wait 0.3
            """);
        // OK on this door's win panel sets portaMusicDestrancada and hides the panel. The next
        // corridor click then loads salaDeMusica within 0.4 s.
        Assert.Equal("true", game.Read("GameModeController.portaMusicDestrancada"));
        Assert.Equal("false", game.Read("door.panelLockPick.panelWin.activeSelf"));
        game.Run("""
            click corridor.clicouNaPortaMusic
            wait 0.4
            """);
        Assert.Equal("salaDeMusica", game.Read("scene"));
    }

    /// <summary>
    /// With 1 hairpin, the corridor shows the locked message and leaves the door hidden. Raising
    /// the count to 2 lets the same corridor click open the hairpin panel.
    /// </summary>
    [Fact]
    public void GarageDoorNeedsTwoHairpinsAndUnlocksThroughItsWinPanel()
    {
        var game = Launch.Run($"""
            set GameModeController.jaViuTipsLPick true
            set GameModeController.gramposINT 1
            set controleDeCenaCorrInferior.pertoDoPortaD true
            new corridor but_portaDireitaCOrrInf
            new door butUseHairCLips
            link corridor.panelUsarGramposOuNao door
            link door.panelPerguntaUsoGrampo door
            {LockPick.Replace("door.panelUsarGramposOuNao", "door")}
            add door.panelLockPick.panelWin winLockPickCorredorInf
            link door.panelLockPick.panelWin.panelDoorUnlock door.panelLockPick.panelWin
            hide door
            wait 0.1
            click corridor.clicounaPorta
            """);
        Assert.StartsWith("The door is locked!", game.Read("corridor.textoBalao.text"));
        Assert.Equal("false", game.Read("door.activeSelf"));
        game.Run("""
            set GameModeController.gramposINT 2
            click corridor.clicounaPorta
            click door.clicouemYES
            wait 0.3
            """);
        game.Run(FiveTimedClicks.Replace("door.panelUsarGramposOuNao", "door"));
        game.Run("""
            click door.panelLockPick.panelWin.clicouEmOK
            wait 0.3
            click corridor.clicounaPorta
            wait 1.6
            """);
        // OK on the garage win panel sets portaGaragemLockPickDestrancada. The corridor click then
        // reaches the garagem scene within 1.6 s.
        Assert.Equal("true", game.Read("GameModeController.portaGaragemLockPickDestrancada"));
        Assert.Equal("garagem", game.Read("scene"));
    }

    // The safe as the left corridor holds it: the picture, the code panel with its keys, the key panel, the X.
    const string Safe = """
        set ControleDeCenaCOResq.pertoDoQuadroCOfre true
        new safe butCofre
        add safe.PanelCofre controleDigitos digitando
        link safe.PanelCofre.controleDigitos.panelCofre safe.PanelCofre
        add safe.PanelCofre.panelItenKeyObtido incrementoTriKeyBag
        new x but_X
        link x.panelCofre safe.PanelCofre
        wait 0.1
        click safe.clicouNoQuadro
        wait 0.6
        """;

    /// <summary>
    /// The digits 0, 4, 2, 6 followed by OK. Any other sequence, or one with a digit changed, ends
    /// in ERRO.
    /// </summary>
    const string RightCode = """
        click safe.PanelCofre.clicandoBut0
        click safe.PanelCofre.clicandoBut4
        click safe.PanelCofre.clicandoBut2
        click safe.PanelCofre.clicandoBut6
        click safe.PanelCofre.clicandoOkk
        """;

    /// <summary>
    /// The right code marks the panel CORRETO and plays somCorrect. After 0.6 s the code panel
    /// closes and the key panel opens, with possuiTriKey set and chaveTriINT at 1. Clicking the
    /// picture again then opens the empty-safe panel.
    /// </summary>
    [Fact]
    public void SafeCodeGivesTheTriangularKeyAndTheSafeIsThenEmpty()
    {
        var game = Launch.Run(Safe);
        Assert.Equal("true", game.Read("safe.quadroCofre.activeSelf"));
        Assert.Equal("true", game.Read("safe.PanelCofre.activeSelf"));
        game.Run(RightCode);
        Assert.Equal("CORRETO", game.Read("safe.PanelCofre.correto.text"));
        Assert.Contains("sound: somCorrect", game.Output);
        game.Run("wait 0.6");
        Assert.Equal("false", game.Read("safe.PanelCofre.activeSelf"));
        Assert.Equal("true", game.Read("safe.PanelCofre.panelItenKeyObtido.activeSelf"));
        Assert.Equal("true", game.Read("GameModeController.possuiTriKey"));
        Assert.Equal("1", game.Read("GameModeController.chaveTriINT"));
        game.Run("click safe.clicouNoQuadro");
        Assert.Equal("true", game.Read("safe.panelCofreVazio.activeSelf"));
    }

    /// <summary>
    /// One digit is typed, then the player walks to the bedroom door and leaves for room1up. The
    /// safe is then rebuilt in the same session. The right code must still give CORRETO, so the
    /// stray "1" must not carry over, and entry has to restart at the first digit.
    /// </summary>
    [Fact]
    public void SafeCodeStartsAtTheFirstDigitWhenTheCorridorIsEnteredAgain()
    {
        var game = Launch.Run(Safe + "\n" + """
            click safe.PanelCofre.clicandoBut1
            new corridor ControleDeCenaCOResq buttonsCenarioEsq
            place corridor.CharSprite 0 10
            wait 2.1
            click corridor.clicouNaPortaQuarto
            wait 0.4
            """);
        Assert.Equal("room1up", game.Read("scene"));
        game.Run(Safe + "\n" + RightCode);
        Assert.Equal("CORRETO", game.Read("safe.PanelCofre.correto.text"));
    }

    [Fact]
    public void SafeRejectsAWrongCodeIgnoresAFifthDigitAndClearsOnC()
    {
        // Five digits are entered, but only four slots fill. The fourth slot shows 7, which means
        // the trailing 6 is ignored.
        var game = Launch.Run(Safe + "\n" + """
            click safe.PanelCofre.clicandoBut0
            click safe.PanelCofre.clicandoBut4
            click safe.PanelCofre.clicandoBut2
            click safe.PanelCofre.clicandoBut7
            click safe.PanelCofre.clicandoBut6
            """);
        Assert.Equal("7", game.Read("safe.PanelCofre.controleDigitos.digito4.text"));
        // OK on 0427 gives ERRO and plays somwrong.
        game.Run("click safe.PanelCofre.clicandoOkk");
        Assert.Equal("ERRO", game.Read("safe.PanelCofre.correto.text"));
        Assert.Contains("sound: somwrong", game.Output);
        // Clear empties the slots, so the right code entered afterwards is accepted.
        game.Run("""
            click safe.PanelCofre.clicandoClearr
            click safe.PanelCofre.clicandoBut0
            click safe.PanelCofre.clicandoBut4
            click safe.PanelCofre.clicandoBut2
            click safe.PanelCofre.clicandoBut6
            click safe.PanelCofre.clicandoOkk
            """);
        Assert.Equal("CORRETO", game.Read("safe.PanelCofre.correto.text"));
        // The X closes the code panel. A click on the picture reopens it only after a delay: it is
        // still shut at 0.1 s and open by 0.6 s.
        game.Run("""
            click x.clicounoX
            wait 0.3
            """);
        Assert.Equal("false", game.Read("safe.PanelCofre.activeSelf"));
        game.Run("""
            click safe.clicouNoQuadro
            wait 0.1
            """);
        Assert.Equal("false", game.Read("safe.PanelCofre.activeSelf"));
        game.Run("wait 0.5");
        Assert.Equal("true", game.Read("safe.PanelCofre.activeSelf"));
    }
}
