/*
 * Drives the garage escape and the ending through the Player's command lines: each test launches
 * with Launch.Run, sends more lines with Run and compares Read's text, where bools read true or
 * false, floats keep at most three decimals and a newline reads as backslash n. The shared Garage
 * script builds one object carrying the garage scripts, adds scripts onto the hidden objects that
 * new put in their public fields, and links fields so that two paths reach one object. Pickups are
 * shown because hidden objects get no Start or Update. The closing wait 2.1 runs 105 frames of
 * 0.02 s.
 */
using Xunit;

// J32-J33: the garage escape and the ending.
public class GarageTests
{
    // The garage as its scene holds it; the car that is read and the car that is moved are one object.
    const string Garage = """
        new garage controlCenaGaragem but_Armarios12 but_Armarios34 but_Cadeados but_Escada but_portaoGaragem but_Car arrowsMoveChar
        link garage.controlCenaGaragem.car garage.carro
        add garage.ItemQuebraCadeado but_QuebraCadeado
        link garage.ItemQuebraCadeado.tool garage.ItemQuebraCadeado
        add garage.panelUnlockcadeado but_TapToolUnlock but_TapNEWeX
        link garage.panelUnlockcadeado.but_TapToolUnlock.panelBreak garage.panelUnlockcadeado
        link garage.panelUnlockcadeado.but_TapNEWeX.panelBreak garage.panelUnlockcadeado
        add garage.itenChaveCar itenCarKeyy
        link garage.itenChaveCar.itemCarKey garage.itenChaveCar
        add garage.itemFuel2 itenFuel2Garagem
        show garage.itenChaveCar
        show garage.itemFuel2
        add garage.panelColocarCombustivel panelButsUseFuel
        link garage.panelColocarCombustivel.panelConsumirFuel garage.panelColocarCombustivel
        link garage.panelColocarCombustivel.textoFuelCar garage.textoFuelCar
        add garage.PanelUsarChaveCarro panelUsarChaveCar
        link garage.PanelUsarChaveCarro.panelConsumirCarKey garage.PanelUsarChaveCarro
        wait 2.1
        """;

    /// <summary>
    /// Builds one click line per tap on the padlock panel's clicouNaTool, so each tap runs as its
    /// own frame; Taps(11) per padlock is what the tests use to get through a padlock, while five
    /// taps in PadlockTapsDecayBelowTenAndNeedTheTool leave it shut.
    /// </summary>
    static string Taps(int count) => string.Concat(Enumerable.Repeat("click garage.panelUnlockcadeado.clicouNaTool\n", count));

    /// <summary>
    /// Plays the level end to end, checking the flags along the way: the tool and a cabinet's fuel,
    /// the three padlocks, the gate, the key, fuelling, the drive and the ending scene.
    /// </summary>
    [Fact]
    public void TheBoyBreaksThePadlocksFuelsTheCarAndDrivesAway()
    {
        // Six units of fuel are set as already held, so the six Yes clicks later have something to
        // move into the car; each place is followed by wait 0.1, five frames of Update at the new
        // position before the next click.
        var game = Launch.Run(Garage + "\n" + """
            set GameModeController.gasolinaINT 6
            set GameModeController.possuiGas true
            place garage.charSprite 0 0
            wait 0.1
            click garage.clicouNoArm2
            click garage.ItemQuebraCadeado.clicouNoItem
            click garage.clicouNoArm4
            wait 0.6
            place garage.charSprite -400 -20
            wait 0.1
            """);
        Assert.Equal("8", game.Read("GameModeController.levelatual"));
        Assert.Equal("Garagem", game.Read("GameModeController.levelSalvo"));
        // Read turns the text's newline into backslash n, so this expects " Fuel:", a line break
        // and 0/6: six units are held but none is in the car yet.
        Assert.Equal(" Fuel:\\n0/6", game.Read("garage.textoFuelCar.text"));
        Assert.Equal("true", game.Read("GameModeController.ItenChaveQuebraCadeadoColetado"));
        Assert.Equal("true", game.Read("garage.but_Armarios34.itemFuel.activeSelf"));
        Assert.Equal("true", game.Read("garage.arm4Aberto.activeSelf"));
        // Each padlock is clicked, tapped eleven times and given five frames; once all three are
        // done the garage counts as open and the win panel shows while movement stays locked.
        foreach (var padlock in new[] { 1, 2, 3 })
            game.Run($"click garage.clicouCadeado{padlock}\n" + Taps(11) + "wait 0.1");
        Assert.Equal("true", game.Read("GameModeController.GaragemAberta"));
        Assert.Equal("true", game.Read("garage.panelUnlockcadeado.panelWinBreak.activeSelf"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        // Closes the win panel, opens the gate and waits 2.1 s for it, then clicks clicouNaEscada
        // before and after taking the key, as the key is out of reach otherwise (see
        // HighItemsAreOutOfReachWithoutTheLadder), and walks to the car.
        game.Run("""
            click garage.panelUnlockcadeado.clicouNoX
            click garage.clicouNoPortao
            wait 2.1
            place garage.charSprite -200 0
            wait 0.1
            click garage.clicouNaEscada
            click garage.itenChaveCar.clicouNaKey
            wait 0.5
            click garage.clicouNaEscada
            place garage.charSprite 0 -30
            wait 0.1
            click garage.clicouNoCarro
            """);
        // Movement is free again after the win panel closed, and with the key taken the car's
        // click opens the fuel panel, since the car checks fuel before the key.
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
        Assert.Equal("true", game.Read("garage.but_portaoGaragem.garagemAberta.activeSelf"));
        Assert.Equal("true", game.Read("GameModeController.ItenChavedoCarroColetado"));
        Assert.Equal("true", game.Read("garage.panelColocarCombustivel.activeSelf"));
        // Six Yes clicks of one frame each, then 15 frames; each click moves one unit, so the car
        // reaches 6/6 and possuiGas is cleared with the last unit.
        game.Run(string.Concat(Enumerable.Repeat("click garage.panelColocarCombustivel.clicouemYES\n", 6)) + "wait 0.3");
        Assert.Equal("6", game.Read("GameModeController.fuelAdicionadoNoCar"));
        Assert.Equal(" Fuel:\\n6/6", game.Read("garage.textoFuelCar.text"));
        Assert.Equal("false", game.Read("GameModeController.possuiGas"));
        // With fuel, key and the open gate the car's click opens the key panel; after Yes, 4.1 s
        // (205 frames) pass before the car may move.
        game.Run("""
            click garage.clicouNoCarro
            wait 0.1
            click garage.PanelUsarChaveCarro.clicouemYES
            wait 4.1
            """);
        Assert.Equal("true", game.Read("GameModeController.liberarMoveCar"));
        Assert.Equal("true", game.Read("garage.PanelUsarChaveCarro.charDentroCarro.activeSelf"));
        // One click on clicouLeftDown, then 100 s: the car's sound is printed but no scene has
        // loaded yet; 14 s more, 114 s after the click, the ending scene is loaded.
        game.Run("""
            click garage.clicouLeftDown
            wait 100
            """);
        // An empty name means no LoadScene has taken effect, since each session starts activeScene
        // from its first value, the empty string.
        Assert.Equal("", game.Read("scene"));
        // Output holds every line printed in the session, so the car's sound line can be looked
        // for after the fact.
        Assert.Contains("sound: somCarroAndando", game.Output);
        game.Run("wait 14");
        Assert.Equal("finalProvisorio", game.Read("scene"));
    }

    /// <summary>
    /// Clicks the car in three states to show the order of its checks: no fuel at all, then a full
    /// tank without key or gate, then key and GaragemAberta without garagemTotalmenteAberta, which
    /// still refuses and keeps the key panel hidden.
    /// </summary>
    [Fact]
    public void TheCarAsksForFuelThenTheKeyThenTheGate()
    {
        var game = Launch.Run(Garage + "\n" + """
            place garage.charSprite 0 -30
            wait 0.1
            click garage.clicouNoCarro
            """);
        // garage.but_Car picks the but_Car script by its type name, so textoBalao is that script's
        // own field and not one of another garage script.
        Assert.Equal("I need to find more fuel!", game.Read("garage.but_Car.textoBalao.text"));
        Assert.Equal("false", game.Read("garage.panelColocarCombustivel.activeSelf"));
        game.Run("""
            set GameModeController.fuelAdicionadoNoCar 6
            click garage.clicouNoCarro
            """);
        Assert.StartsWith("The fuel tank is full!", game.Read("garage.but_Car.textoBalao.text"));
        game.Run("""
            set GameModeController.ItenChavedoCarroColetado true
            set GameModeController.GaragemAberta true
            click garage.clicouNoCarro
            """);
        Assert.StartsWith("I need to open the garage", game.Read("garage.but_Car.textoBalao.text"));
        Assert.Equal("false", game.Read("garage.PanelUsarChaveCarro.activeSelf"));
    }

    /// <summary>
    /// Sets all four flags directly so the key panel can be reached; answering No must keep
    /// liberarMoveCar false even after clicouLeftDown and a further 6 s.
    /// </summary>
    [Fact]
    public void NoOnTheCarKeyPanelLeavesTheCarWhereItStands()
    {
        var game = Launch.Run(Garage + "\n" + """
            set GameModeController.fuelAdicionadoNoCar 6
            set GameModeController.ItenChavedoCarroColetado true
            set GameModeController.GaragemAberta true
            set GameModeController.garagemTotalmenteAberta true
            place garage.charSprite 0 -30
            wait 0.1
            click garage.clicouNoCarro
            wait 0.1
            click garage.PanelUsarChaveCarro.clicouemNO
            wait 0.1
            """);
        Assert.Equal("false", game.Read("garage.PanelUsarChaveCarro.activeSelf"));
        game.Run("wait 4\nclick garage.clicouLeftDown\nwait 2");
        Assert.Equal("false", game.Read("GameModeController.liberarMoveCar"));
        // Reading garage.carro covers the car the scripts move, because the setup links
        // controlCenaGaragem.car to this object.
        Assert.Equal("(0, 0, 0)", game.Read("garage.carro.localPosition"));
    }

    /// <summary>
    /// Starts with the tool taken, breaks the padlocks from (-400, -20), then sets the static
    /// liberarAbrirPortao and shows the padlock panel so its scripts run again with that flag set.
    /// </summary>
    [Fact]
    public void GateOpenedAfterTheThreePadlocksReleasesTheCar()
    {
        var game = Launch.Run(Garage + "\n" + """
            set GameModeController.ItenChaveQuebraCadeadoColetado true
            place garage.charSprite -400 -20
            wait 0.1
            """);
        foreach (var padlock in new[] { 1, 2, 3 })
            game.Run($"click garage.clicouCadeado{padlock}\n" + Taps(11) + "wait 0.1");
        game.Run("""
            set but_TapToolUnlock.liberarAbrirPortao true
            show garage.panelUnlockcadeado
            wait 0.1
            """);
        // Engine.Call and Session.Run print a line starting with error: whenever a script or a
        // command throws, so this checks that nothing threw while the gate opened.
        Assert.DoesNotContain("error:", game.Output);
        Assert.Equal("true", game.Read("garage.panelUnlockcadeado.portaoAberto.activeSelf"));
        Assert.Equal("true", game.Read("GameModeController.liberarMoveCar"));
    }

    [Fact]
    public void PadlockTapsDecayBelowTenAndNeedTheTool()
    {
        var game = Launch.Run(Garage + "\n" + """
            place garage.charSprite -400 -20
            wait 0.1
            click garage.clicouCadeado1
            """);
        // Without the tool the first padlock click only answers with a balloon text.
        Assert.StartsWith("These locks are different!", game.Read("garage.but_Cadeados.textoBaloon.text"));
        game.Run("set GameModeController.ItenChaveQuebraCadeadoColetado true\nclick garage.clicouCadeado1\n" + Taps(5));
        // The reading after five taps and the one after wait 2, 100 frames later, differ by
        // exactly 1, so the value falls 0.01 each frame.
        Assert.Equal("4.95", game.Read("but_TapToolUnlock.valorSlider"));
        game.Run("wait 2");
        Assert.Equal("3.95", game.Read("but_TapToolUnlock.valorSlider"));
        // Five taps leave the panel shown and the garage closed.
        Assert.Equal("true", game.Read("garage.panelUnlockcadeado.activeSelf"));
        Assert.Equal("false", game.Read("GameModeController.GaragemAberta"));
    }

    /// <summary>
    /// Without controlCenaGaragem.emcimaDaEscada, which ItemTests sets for its garage rows, both
    /// shown pickups answer It's too high! and nothing is taken or counted.
    /// </summary>
    [Fact]
    public void HighItemsAreOutOfReachWithoutTheLadder()
    {
        var game = Launch.Run(Garage + "\n" + """
            click garage.itenChaveCar.clicouNaKey
            click garage.itemFuel2.clicouNoFuel
            wait 0.5
            """);
        Assert.StartsWith("It's too high!", game.Read("garage.itenChaveCar.textBaloon.text"));
        Assert.StartsWith("It's too high!", game.Read("garage.itemFuel2.textBaloon.text"));
        Assert.Equal("false", game.Read("GameModeController.ItenChavedoCarroColetado"));
        Assert.Equal("0", game.Read("GameModeController.gasolinaINT"));
    }

    [Fact]
    public void GarageDoorsLeadBackInsideOrAskForTheCar()
    {
        // touch gate sends OnCollisionEnter to the gate's scripts with a collision from a new
        // object tagged charTag; even with GaragemAberta set, the gate answers with a balloon,
        // while the inner door's click loads CorredorInf within 0.4 s.
        var game = Launch.Run(Garage + "\n" + """
            new inner but_PortaGaragemInt
            new gate collisionPortaGaragem
            set GameModeController.GaragemAberta true
            touch gate
            place garage.charSprite -400 0
            wait 0.1
            click inner.clicouNaPorta
            wait 0.4
            """);
        Assert.StartsWith("I need to get out of", game.Read("gate.textBaloon.text"));
        Assert.Equal("CorredorInf", game.Read("scene"));
    }

    [Fact]
    public void EndingShowsItsTextsAndStartsAgainFromTheMenu()
    {
        // Sets some held items and progress, then builds only the ending; after 1.1 s (55 frames)
        // its first text shows.
        var game = Launch.Run("""
            set GameModeController.possuiApple true
            set GameModeController.gramposINT 5
            set GameModeController.fomeAtual 3
            set GameModeController.portaDestrancada true
            set GameModeController.fuelAdicionadoNoCar 6
            new ending contolCenaFinalProvi
            wait 1.1
            """);
        Assert.Equal("true", game.Read("ending.texto1.activeSelf"));
        // The waits add up: texto2 by 5.1 s, texto3 by 11.1, texto4 by 20.1 and texto5 by 28.1;
        // the 8 s entry comes last though shorter, because each wait counts from the one before.
        foreach (var (time, shown) in new[] { ("4", "texto2"), ("6", "texto3"), ("9", "texto4"), ("8", "texto5") })
        {
            game.Run("wait " + time);
            Assert.Equal("true", game.Read($"ending.{shown}.activeSelf"));
        }
        // At 28.1 s texto4 is hidden again and no scene has loaded; at 34.1 s the menu is loaded.
        Assert.Equal("false", game.Read("ending.texto4.activeSelf"));
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 6");
        Assert.Equal("Menu", game.Read("scene"));
        // The menu comes with progress reset: the five values set at launch read false, 0, 20,
        // false and 0, and the static buttonsOver.jogoReiniciado is true.
        Assert.Equal("false", game.Read("GameModeController.possuiApple"));
        Assert.Equal("0", game.Read("GameModeController.gramposINT"));
        Assert.Equal("20", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("false", game.Read("GameModeController.portaDestrancada"));
        Assert.Equal("0", game.Read("GameModeController.fuelAdicionadoNoCar"));
        Assert.Equal("true", game.Read("buttonsOver.jogoReiniciado"));
    }
}
