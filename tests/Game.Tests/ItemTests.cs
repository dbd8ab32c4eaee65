/*
 * Tests pickups, the bag, eating, hunger, option and hint panels, and saving, each by launching
 * the game from command lines and reading values back as text. Most tests build only the one or
 * two scripts under test with new, whose public object fields get hidden objects; a panel that
 * must run is shown, or given its own script with add and linked back to itself. Statics such as
 * GameModeController's counts or a scene script's nearness flag are set by naming the type as the
 * first part of the path, giving a script the state it checks without the rest of its scene.
 */
using Xunit;

// J17-J22: pickups, bag, eating, hunger, option panels and saving.
public class ItemTests
{
    /// <summary>
    /// Each row names a pickup script, its click method, the fields holding its item button and its
    /// panel, the count and held flags it raises (null where it has none), the taken flag and how
    /// many units one click adds.
    /// </summary>
    [Theory]
    [InlineData("itemMacaGav1", "clicouNaMaca", "itemApple", "panelAppleColetado", "macaINT", "possuiApple", "itenMacaGav1Qto1Coletada", 1)]
    [InlineData("itemGramposGav2", "clicouNoGrampo", "itemGrampo", "panelGrampoColetado", "gramposINT", "possuiHair", "ItenGramposNaGav2Qto1Coletado", 2)]
    [InlineData("but_ItemFragment", "clicouNoFrag", "itemFrag", "panelFragColetado", "fragmentINT", "possuiFrag", "ItenFragBalcaoQto2Coletado", 1)]
    [InlineData("but_ItemFuel", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "ItenFuelPenteadeiraQto2Coletado", 1)]
    [InlineData("but_ItemChocolatye", "clicouNoChoco", "itemChoco", "panelChocoColetado", "chocolateINT", "possuiChoco", "ItenCHocoGavDirQto2Coletado", 1)]
    [InlineData("But_ItemFragment", "clicouNoFrag", "itemFrag", "panelFragColetado", "fragmentINT", "possuiFrag", "ItenFragmentoArmarioColetado", 1)]
    [InlineData("But_ItemGrampo", "clicouNoGrampo", "itemGrampo", "panelGrampoColetado", "gramposINT", "possuiHair", "ItenGramposBanheiraSup", 2)]
    [InlineData("item_FuelCorreInf", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "itenFuelCorreInfColetado", 1)]
    [InlineData("itemMacaCozinha", "clicouNaMaca", "itemApple", "panelAppleColetado", "macaINT", "possuiApple", "ItenMacaCozinhaColatada", 1)]
    [InlineData("itemFuel1Cozinha", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "ItenFuel1CozinhaColetado", 1)]
    [InlineData("itemFuel2Cozinha", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "ItenFuel2CozinhaColetado", 1)]
    [InlineData("itemFragCozinha", "clicouNoFrag", "itemFrag", "panelFragColetado", "fragmentINT", "possuiFrag", "ItenFragmentCozinhaColetado", 1)]
    [InlineData("itenFuel1Garagem", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "ItenFuelArm4GaragemColetado", 1)]
    [InlineData("itenFuel2Garagem", "clicouNoFuel", "itemFuel", "panelFuelColetado", "gasolinaINT", "possuiGas", "ItenFuelArmSupGaragemColetado", 1)]
    [InlineData("itenCarKeyy", "clicouNaKey", "itemCarKey", "panelCarKeyColetado", "chaveCarroINT", "possuiCarKey", "ItenChavedoCarroColetado", 1)]
    [InlineData("but_QuebraCadeado", "clicouNoItem", "tool", "panelObtained", null, null, "ItenChaveQuebraCadeadoColetado", 0)]
    public void ItemsAreTakenIntoTheBagWithTheirPanel(string script, string method, string button, string panel, string count, string held, string taken, int added)
    {
        // emcimaDaEscada is set on every row because the two garage rows need it; the button is
        // shown since new leaves the object it filled hidden.
        var game = Launch.Run($"""
            set controlCenaGaragem.emcimaDaEscada true
            new item {script}
            show item.{button}
            wait 0.1
            click item.{method}
            wait 0.2
            """);
        // After the click frame and 10 more frames the sound has played but the taken flag is
        // still false; 20 frames later it is true, so it is set between 11 and 31 frames after the
        // click.
        Assert.Contains("sound: somGotItem", game.Output);
        Assert.Equal("false", game.Read($"GameModeController.{taken}"));
        game.Run("wait 0.4");
        Assert.Equal("true", game.Read($"GameModeController.{taken}"));
        // The hairpin rows expect 2, the others 1; the tool row has no count or held flag and is
        // skipped here.
        if (count != null) Assert.Equal(added.ToString(), game.Read($"GameModeController.{count}"));
        if (held != null) Assert.Equal("true", game.Read($"GameModeController.{held}"));
        // Taking hides the item's button and shows its obtained panel.
        Assert.Equal("false", game.Read($"item.{button}.activeSelf"));
        Assert.Equal("true", game.Read($"item.{panel}.activeSelf"));
    }

    /// <summary>
    /// Each row sets the nearness static its spot checks and clicks twice; two rows share one
    /// script through its two methods.
    /// </summary>
    [Theory]
    [InlineData("butMadeira", "CLicouNaMadeira", "ControleDeCenaCOResq.pertoDaMadeiraSolta", "panelGrampos", "panelMadeiraVazio")]
    [InlineData("but_sofa", "clicouNoSofa", "controleDeCenaMusica.pertoDoSofa", "PanelGrampos", "LocalVazioPanel")]
    [InlineData("but_PlantasHairClips", "CLicouNoVazoDireito", "controleDeCenaMusica.pertoDoSofa", "panelGrampos", "panelVazoVazio")]
    [InlineData("but_PlantasHairClips", "CLicouNoVazoEsquerdo", "controleDeCenaMusica.pertoDoSofa", "panelGrampos", "panelVazoVazio")]
    public void HairpinSpotsGiveThreeOnceThenAreEmpty(string script, string method, string near, string found, string empty)
    {
        var game = Launch.Run($"""
            set {near} true
            new spot {script}
            wait 0.1
            click spot.{method}
            """);
        // The first click gives three hairpins and the found panel while the empty panel stays
        // hidden.
        Assert.Equal("3", game.Read("GameModeController.gramposINT"));
        Assert.Equal("true", game.Read("GameModeController.possuiHair"));
        Assert.Equal("true", game.Read($"spot.{found}.activeSelf"));
        Assert.Equal("false", game.Read($"spot.{empty}.activeSelf"));
        // The second click adds nothing and shows the empty panel instead.
        game.Run($"click spot.{method}");
        Assert.Equal("3", game.Read("GameModeController.gramposINT"));
        Assert.Equal("true", game.Read($"spot.{empty}.activeSelf"));
    }

    [Fact]
    public void CrookedPictureHairpinOkGivesOneAndThePictureFalls()
    {
        // Both objects are built and their panels shown first; OK gives one hairpin, sets its
        // taken flag, hides quadroTorto, shows quadroTortoCaido and sets
        // liberarEvylinEspiar.liberarEvy.
        var game = Launch.Run("""
            new corridor controleCenaCorrDireita
            new ok but_Okhairclips
            show ok.panelItenObtained
            show corridor.quadroTorto
            wait 0.1
            click ok.clicouEmOK
            wait 0.3
            """);
        Assert.Equal("1", game.Read("GameModeController.gramposINT"));
        Assert.Equal("true", game.Read("GameModeController.ItemGramposQuadroCorrDireito"));
        Assert.Equal("false", game.Read("ok.panelItenObtained.activeSelf"));
        Assert.Equal("false", game.Read("corridor.quadroTorto.activeSelf"));
        Assert.Equal("true", game.Read("corridor.quadroTortoCaido.activeSelf"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
    }

    [Fact]
    public void BagListsTheItemsHeldAndClosesFreeingTheCharacter()
    {
        // panelBag gets a PanelBag script by add, and the link points that script's panelBagg
        // field back at the panelBag object itself, so the script opens and closes the object it
        // sits on.
        var game = Launch.Run("""
            new apple itemMacaGav1
            new pins itemGramposGav2
            new bag But_Bag
            add bag.panelBag PanelBag
            link bag.panelBag.PanelBag.panelBagg bag.panelBag
            wait 0.1
            click apple.clicouNaMaca
            click pins.clicouNoGrampo
            wait 0.5
            click bag.clicouNoBag
            wait 0.1
            """);
        Assert.Equal("true", game.Read("bag.panelBag.activeSelf"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        // Counts are written with two digits: one apple gives x01, two hairpins x02.
        Assert.Equal("Apple x01", game.Read("bag.panelBag.textApple.text"));
        Assert.Equal("Hair Clips x02", game.Read("bag.panelBag.textHairClips.text"));
        // Only kinds the player holds are shown: hairpins yes, fuel no.
        Assert.Equal("true", game.Read("bag.panelBag.itemHairClips.activeSelf"));
        Assert.Equal("false", game.Read("bag.panelBag.itemGas.activeSelf"));
        // X hides the panel and frees movement within 15 frames.
        game.Run("""
            click bag.panelBag.clicouNoX
            wait 0.3
            """);
        Assert.Equal("false", game.Read("bag.panelBag.activeSelf"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
    }

    [Fact]
    public void ItemButtonsShowTheirDescriptionAndOkClosesIt()
    {
        // Two description scripts are built side by side so each shows its own panelDescricao; OK
        // then hides butMostrarDescrItem's panel within 0.3 s.
        var game = Launch.Run("""
            new item butMostrarDescrItem
            new pins hairClipsButton
            wait 0.1
            click item.clicouNoItem
            click pins.clicouNoItem
            """);
        Assert.Equal("true", game.Read("item.panelDescricao.activeSelf"));
        Assert.Equal("true", game.Read("pins.panelDescricao.activeSelf"));
        game.Run("""
            click item.clicouNoOK
            wait 0.3
            """);
        Assert.Equal("false", game.Read("item.panelDescricao.activeSelf"));
    }

    [Fact]
    public void EatingAnAppleRestoresFiveAndTheLastOneLeavesTheBag()
    {
        // Starts at hunger 10 with two apples held; PanelConsumeApple is added onto the panel
        // object and linked back to it, as with the bag.
        var game = Launch.Run("""
            set GameModeController.fomeAtual 10
            set GameModeController.macaINT 2
            set GameModeController.possuiApple true
            new apple appleButton
            add apple.panelConsumirMaca PanelConsumeApple
            link apple.panelConsumirMaca.PanelConsumeApple.panelConsumirMaca apple.panelConsumirMaca
            wait 0.1
            click apple.clicouNoItemMaca
            wait 0.1
            """);
        Assert.Equal("true", game.Read("apple.panelConsumirMaca.activeSelf"));
        game.Run("""
            click apple.panelConsumirMaca.clicouemYES
            wait 0.3
            """);
        // Yes adds 5: 10 becomes 15, one apple is left and still held, the panel closes and the
        // bar text reads 15/20.
        Assert.Equal("15", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("1", game.Read("GameModeController.macaINT"));
        Assert.Equal("true", game.Read("GameModeController.possuiApple"));
        Assert.Equal("false", game.Read("apple.panelConsumirMaca.activeSelf"));
        Assert.Equal("15/20", game.Read("apple.panelConsumirMaca.textoFeedingBarINT.text"));
        // From 17 another apple would give 22, which is held at 20; eating the last apple clears
        // possuiApple and hides itemAppleBag, all checked straight after the Yes click's single
        // frame.
        game.Run("""
            set GameModeController.fomeAtual 17
            click apple.clicouNoItemMaca
            click apple.panelConsumirMaca.clicouemYES
            """);
        Assert.Equal("20", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("0", game.Read("GameModeController.macaINT"));
        Assert.Equal("false", game.Read("GameModeController.possuiApple"));
        Assert.Equal("false", game.Read("apple.panelConsumirMaca.PanelConsumeApple.itemAppleBag.activeSelf"));
        Assert.Equal("20/20", game.Read("apple.panelConsumirMaca.textoFeedingBarINT.text"));
    }

    [Fact]
    public void EatingChocolateRestoresSevenUpToTwentyAndNoCloses()
    {
        var game = Launch.Run("""
            set GameModeController.fomeAtual 10
            set GameModeController.chocolateINT 2
            new choco PanelConsumeChoco
            wait 0.1
            click choco.clicouemYES
            """);
        // Yes adds 7 each time: 10 becomes 17, and the second bar would give 24 but is held at 20,
        // using up both bars and clearing possuiChoco.
        Assert.Equal("17", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("17/20", game.Read("choco.textoFeedingBarINT.text"));
        game.Run("click choco.clicouemYES");
        Assert.Equal("20", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("false", game.Read("GameModeController.possuiChoco"));
        // No is tried with the panel shown and closes it within 0.3 s; chocolateINT stays at 0.
        game.Run("""
            show choco.panelConsumirChoco
            click choco.clicouemNO
            wait 0.3
            """);
        Assert.Equal("0", game.Read("GameModeController.chocolateINT"));
        Assert.Equal("false", game.Read("choco.panelConsumirChoco.activeSelf"));
    }

    [Fact]
    public void HungerFallsOneEveryFifteenSeconds()
    {
        var game = Launch.Run("""
            new hunger HungerControl
            wait 0.1
            """);
        // After five frames the text and the slider both show the full 20.
        Assert.Equal("20/20", game.Read("hunger.textoSliderINT.text"));
        Assert.Equal("20", game.Read("hunger.mySlider.value"));
        // 15 s is 750 frames, and in that span hunger drops by exactly one point, to 19, on the
        // text and the slider alike.
        game.Run("wait 15");
        Assert.Equal("19", game.Read("GameModeController.fomeAtual"));
        Assert.Equal("19/20", game.Read("hunger.textoSliderINT.text"));
        Assert.Equal("19", game.Read("hunger.mySlider.value"));
    }

    [Fact]
    public void HungerWarnsAtFiveThreeAndOneThenTheCharacterFaints()
    {
        // Each step sets fomeAtual one above a warning level and lets 15 s pass: 6 to 5 gives the
        // first warning, 4 to 3 the second and 2 to 1 the third; the extra 0.1 s on the first wait
        // covers the setup frames.
        var game = Launch.Run("""
            set GameModeController.fomeAtual 6
            new hunger HungerControl
            wait 15.1
            """);
        Assert.StartsWith("I'm hungry!", game.Read("hunger.textoBallon.text"));
        game.Run("""
            set GameModeController.fomeAtual 4
            wait 15
            """);
        Assert.StartsWith("I'm so hungry", game.Read("hunger.textoBallon.text"));
        game.Run("""
            set GameModeController.fomeAtual 2
            wait 15
            """);
        Assert.StartsWith("I think I'm going to faint", game.Read("hunger.textoBallon.text"));
        // The next 15 s bring hunger from 1 to 0, the last line and locked movement.
        game.Run("wait 15");
        Assert.Equal("Ohh No!!!", game.Read("hunger.textoBallon.text"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        // 2.1 s later the fainted character shows but no scene has loaded; 2 s after that gameover
        // is loaded.
        game.Run("wait 2.1");
        Assert.Equal("true", game.Read("hunger.charDesmaiado.activeSelf"));
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 2");
        Assert.Equal("gameover", game.Read("scene"));
    }

    [Fact]
    public void OptionsPanelClosesFreeingTheCharacterOrGoesToTheMenu()
    {
        // PanelOptions is added onto the options panel and linked back to it, as with the bag.
        var game = Launch.Run("""
            new options But_Options
            add options.Panel PanelOptions
            link options.Panel.PanelOptions.JanelaOpcoes options.Panel
            wait 0.1
            click options.ClicouOpcoesBut
            wait 0.1
            """);
        Assert.Equal("true", game.Read("options.Panel.activeSelf"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        game.Run("""
            click options.Panel.XClick
            wait 0.3
            """);
        Assert.Equal("false", game.Read("options.Panel.activeSelf"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
        game.Run("""
            click options.ClicouOpcoesBut
            wait 0.1
            click options.Panel.MenuPrincipalCLick
            """);
        // Read right after the click, with no wait: a load requested during the click's frame is
        // applied at the end of that same frame.
        Assert.Equal("Menu", game.Read("scene"));
    }

    /// <summary>
    /// One row per levelatual from 0 to 9, each with the start of the hint the lamp should show for
    /// that level.
    /// </summary>
    [Theory]
    [InlineData(0, "I need to find the fragments")]
    [InlineData(1, "I have to be careful")]
    [InlineData(2, "I think I can hide")]
    [InlineData(3, "This old house")]
    [InlineData(4, "Ahh .. another bedroom!")]
    [InlineData(5, "A music room!")]
    [InlineData(6, "I'm worried about my parents!")]
    [InlineData(7, "A kitchen!")]
    [InlineData(8, "Ah ... A car !!!")]
    [InlineData(9, "Wow!!!")]
    public void LampGivesTheHintOfTheCurrentLevel(int level, string hint)
    {
        var game = Launch.Run($"""
            set GameModeController.levelatual {level}
            new lamp But_TipsLamp
            wait 0.1
            click lamp.clicouLamp
            """);
        Assert.Equal("true", game.Read("lamp.balao.activeSelf"));
        Assert.StartsWith(hint, game.Read("lamp.textoBalao.text"));
    }

    [Fact]
    public void ObtainedAndDangerPanelsCloseAndDangerWakesTheGhost()
    {
        // trancarMOVE is set first so the OK clicks can be seen freeing it; both panels are shown
        // because new leaves them hidden.
        var game = Launch.Run("""
            new obtained PanelItensObtained
            new danger unlockDanger
            show obtained.panelItenObtained
            show danger.panelItenObtained
            set CharacterController.trancarMOVE true
            wait 0.1
            click obtained.clicouEmOK
            click danger.clicouEmOK
            wait 0.3
            """);
        Assert.Equal("false", game.Read("obtained.panelItenObtained.activeSelf"));
        Assert.Equal("false", game.Read("danger.panelItenObtained.activeSelf"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
    }

    [Fact]
    public void SavingWritesTheStateThatALaterContinueReadsBack()
    {
        // One temporary file is passed to both launches, and the second launch checks that it
        // continues from what the first saved.
        var prefs = Path.GetTempFileName();
        // controleSalvamento sits beside the typewriter script; its panelSaveGame field and the
        // panel's own panelSave and blockInvisible fields are linked to the objects the test
        // reads.
        var game = Launch.Run("""
            new room controleDeCenaQTO2
            new apple itemMacaGav1
            new typewriter butMaquinaDeEscrever controleSalvamento
            add typewriter.panelSaveGame panelSaveGame
            link typewriter.controleSalvamento.panelSaveGame typewriter.panelSaveGame
            link typewriter.panelSaveGame.panelSaveGame.panelSave typewriter.panelSaveGame
            link typewriter.panelSaveGame.panelSaveGame.blockInvisible typewriter.blockInvisible
            set GameModeController.linguagemAtual 1
            set GameModeController.portaDestrancada true
            wait 2.1
            click apple.clicouNaMaca
            wait 0.5
            click typewriter.clicouNaMaquina
            wait 0.1
            """, prefs);
        Assert.Equal("true", game.Read("typewriter.panelSaveGame.activeSelf"));
        Assert.Equal("true", game.Read("typewriter.blockInvisible.activeSelf"));
        game.Run("""
            click typewriter.panelSaveGame.clicouEmYes
            wait 0.1
            """);
        // Yes plays the typewriter sound, hides the block, shows Saving and stores levelatual,
        // which Read takes straight from PlayerPrefs as text.
        Assert.Contains("sound: somMaquina", game.Output);
        Assert.Equal("false", game.Read("typewriter.blockInvisible.activeSelf"));
        Assert.Equal("true", game.Read("typewriter.Saving.activeSelf"));
        Assert.Equal("4", game.Read("PlayerPrefs.levelatual"));
        // 2 s later the success object shows, and 1 s after that the panel and blockDark are
        // hidden.
        game.Run("wait 2");
        Assert.Equal("true", game.Read("typewriter.salvoComSucesso.activeSelf"));
        game.Run("wait 1");
        Assert.Equal("false", game.Read("typewriter.panelSaveGame.activeSelf"));
        Assert.Equal("false", game.Read("typewriter.blockDark.activeSelf"));

        // The later launch builds only the menu; Continue loads room2up within 3.1 s and brings
        // back the apple, its taken flag, portaDestrancada and linguagemAtual from the first
        // launch.
        var later = Launch.Run("""
            new menu buttonsMenu
            click menu.clicouEmContinue
            wait 3.1
            """, prefs);
        Assert.Equal("room2up", later.Read("scene"));
        Assert.Equal("true", later.Read("GameModeController.possuiApple"));
        Assert.Equal("1", later.Read("GameModeController.macaINT"));
        Assert.Equal("true", later.Read("GameModeController.itenMacaGav1Qto1Coletada"));
        Assert.Equal("true", later.Read("GameModeController.portaDestrancada"));
        Assert.Equal("1", later.Read("GameModeController.linguagemAtual"));
    }

    [Fact]
    public void SaveRefusedClosesThePanelWithoutSaving()
    {
        var game = Launch.Run("""
            new typewriter butMaquinaDeEscrever
            add typewriter.panelSaveGame panelSaveGame
            link typewriter.panelSaveGame.panelSaveGame.panelSave typewriter.panelSaveGame
            wait 0.1
            click typewriter.clicouNaMaquina
            click typewriter.panelSaveGame.clicouEmNo
            """);
        // No closes the panel, leaves controleSalvamento.salvar false, and PlayerPrefs.levelatual
        // reads empty, unlike the 4 written by a save.
        Assert.Equal("false", game.Read("typewriter.panelSaveGame.activeSelf"));
        Assert.Equal("false", game.Read("controleSalvamento.salvar"));
        Assert.Equal("", game.Read("PlayerPrefs.levelatual"));
    }
}
