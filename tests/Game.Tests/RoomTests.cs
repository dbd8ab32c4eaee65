/*
 * Walks through each room's control script in the same script-and-read style. A room runs a load
 * sequence of about two seconds before it records levelatual and levelSalvo, then its buttons and
 * colliders are exercised by placing the character sprite or setting near flags and clicking
 * handlers. Door and arrow clicks are checked for the scene they load and how long the load takes;
 * item checks cover what appears, what stays hidden once taken, and that a one-time reward is not
 * given twice. Flags on GameModeController keep their values across scene loads within one game,
 * and several tests set them before a room is created to choose a branch.
 */
using Xunit;

// J25-J31: the corridors, bathroom, second bedroom, music and secret rooms, kitchen.
public class RoomTests
{
    /// <summary>
    /// Each row gives a character position near one exit, that exit's click handler and the scene
    /// it should load.
    /// </summary>
    [Theory]
    [InlineData(0, 10, "clicouNaPortaQuarto", "room1up")]
    [InlineData(-400, 0, "clicouNaPortaBanho", "banheiroUp")]
    [InlineData(480, 0, "clicouNaSetaRight", "corredorDir")]
    [InlineData(-300, -30, "clicouNaSetaDown", "corredorInf")]
    public void LeftCorridorLoadsAndLeavesByEachDoor(float x, float y, string door, string scene)
    {
        // At 1.9 s the dark cover is still up and the interstitial ad has already been logged; by
        // 2.1 s the cover is gone and level 1 with saved level CorredorEsq is recorded.
        var game = Launch.Run($"""
            new corridor ControleDeCenaCOResq buttonsCenarioEsq adMobNEW
            place corridor.CharSprite {x} {y}
            wait 1.9
            """);
        Assert.Equal("true", game.Read("corridor.blockSceneDark.activeSelf"));
        Assert.Contains("ad: interstitial", game.Output);
        game.Run("wait 0.2");
        Assert.Equal("false", game.Read("corridor.blockSceneDark.activeSelf"));
        Assert.Equal("1", game.Read("GameModeController.levelatual"));
        Assert.Equal("CorredorEsq", game.Read("GameModeController.levelSalvo"));
        // A door click loads its scene after a delay: nothing has loaded 0.2 s after the click,
        // and the scene is loaded by 0.4 s.
        game.Run($"""
            click corridor.{door}
            wait 0.2
            """);
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 0.2");
        Assert.Equal(scene, game.Read("scene"));
    }

    [Fact]
    public void LeftCorridorFurnitureNoisesAndMessages()
    {
        // The sprite's position decides which near flag is set: x = 100 is near the loose board
        // and not the safe picture, x = 300 is the other way round, and only one of the two is
        // true at a time.
        var game = Launch.Run("""
            new corridor ControleDeCenaCOResq
            new picture colisaoQuadroCai
            new window but_JanelaTrancada
            new mainDoor but_PortaPrincipalTrancada
            new blood but_QuadroSangue
            new chests but_bausSuperiores
            new cellar but_PassagemPorao
            place corridor.CharSprite 100 0
            wait 2.1
            """);
        Assert.Equal("true", game.Read("ControleDeCenaCOResq.pertoDaMadeiraSolta"));
        Assert.Equal("false", game.Read("ControleDeCenaCOResq.pertoDoQuadroCOfre"));
        game.Run("""
            place corridor.CharSprite 300 0
            wait 0.1
            """);
        Assert.Equal("false", game.Read("ControleDeCenaCOResq.pertoDaMadeiraSolta"));
        Assert.Equal("true", game.Read("ControleDeCenaCOResq.pertoDoQuadroCOfre"));
        // Touching the picture collider shows the fallen picture within 0.1 s, but liberarEvy is
        // still false at that point and is only expected true at the end of the next block.
        game.Run("""
            touch picture
            wait 0.1
            """);
        Assert.Equal("true", game.Read("picture.quadroCaiu.activeSelf"));
        Assert.Equal("false", game.Read("liberarEvylinEspiar.liberarEvy"));
        // Each locked or decorative object answers with a fixed message of which only the start is
        // checked; the cellar passage opens a warning panel instead of writing a balloon text.
        game.Run("""
            wait 0.2
            click window.clicouNaJanela
            click mainDoor.clicouNaPorta
            click blood.clicouNoQuadro
            click chests.clicouNoBalaoa
            click cellar.clicouNoBalaoa
            """);
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
        Assert.StartsWith("The window is cemented!", game.Read("window.textoBaloon.text"));
        Assert.StartsWith("This door will be very hard", game.Read("mainDoor.balaoTexto.text"));
        Assert.StartsWith("A frame with a mysterious symbol!", game.Read("blood.textoBaloon.text"));
        Assert.StartsWith("There seems to be something", game.Read("chests.balaoTexto.text"));
        Assert.Equal("true", game.Read("cellar.panelPoraoAviso.activeSelf"));
    }

    [Theory]
    [InlineData(0, 0, "clicouNaPortaQuarto", "room2up")]
    [InlineData(400, 0, "clicouNaPortaMusic", "salaDeMusica")]
    [InlineData(-600, 0, "clicouNaSetaEsquerda", "corredorEsq")]
    public void RightCorridorLoadsAndLeavesByEachDoor(float x, float y, string door, string scene)
    {
        // portaMusicDestrancada is set first so that the music-room row can load its scene; every
        // row expects level 3, saved level CorredorDir and its scene within 0.4 s of the click.
        var game = Launch.Run($"""
            set GameModeController.portaMusicDestrancada true
            new corridor controleCenaCorrDireita buttons_CenarioDirCorr
            place corridor.CharSprite {x} {y}
            wait 2.1
            click corridor.{door}
            wait 0.4
            """);
        Assert.Equal("3", game.Read("GameModeController.levelatual"));
        Assert.Equal("CorredorDir", game.Read("GameModeController.levelSalvo"));
        Assert.Equal(scene, game.Read("scene"));
    }

    [Fact]
    public void RightCorridorPictureFallsNearItAndTheCrookedOneHidesHairpins()
    {
        // Standing at (250, 20) drops the picture and releases the ghost within 0.1 s, with no
        // click needed.
        var game = Launch.Run("""
            new corridor controleCenaCorrDireita buttons_CenarioDirCorr
            place corridor.CharSprite 250 20
            wait 0.1
            """);
        Assert.Equal("true", game.Read("corridor.quadroCaiCaido.activeSelf"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
        // From x = -200 the crooked frame is near enough: clicking it shows the crooked picture
        // and, by 0.4 s, the hairpins panel.
        game.Run("""
            place corridor.CharSprite -200 0
            wait 0.1
            click corridor.clicouNoFrameTroll
            wait 0.4
            """);
        Assert.Equal("true", game.Read("corridor.buttons_CenarioDirCorr.quadroTorto.activeSelf"));
        Assert.Equal("true", game.Read("corridor.panelObteveGrampos.activeSelf"));
    }

    [Fact]
    public void CrookedPictureGivesItsHairpinOnlyOnce()
    {
        // Visit builds the right corridor, adds the OK handler to the hairpins panel, stands by
        // the crooked frame and clicks it; the same script runs twice in one game.
        const string Visit = """
            new corridor controleCenaCorrDireita buttons_CenarioDirCorr
            add corridor.panelObteveGrampos but_Okhairclips
            place corridor.CharSprite -200 0
            wait 0.1
            click corridor.clicouNoFrameTroll
            wait 0.4
            """;
        // Confirming the panel adds exactly one hairpin, taking gramposINT to 1.
        var game = Launch.Run(Visit + "\nclick corridor.panelObteveGrampos.clicouEmOK\nwait 0.3");
        Assert.Equal("1", game.Read("GameModeController.gramposINT"));
        // Leaving by the left arrow from x = -600 loads corredorEsq, so the second Visit happens
        // after a scene change.
        game.Run("place corridor.CharSprite -600 0\nwait 0.1\nclick corridor.clicouNaSetaEsquerda\nwait 0.4");
        Assert.Equal("corredorEsq", game.Read("scene"));
        // On the second visit the panel stays closed and the count stays at 1, so the reward is
        // remembered on GameModeController across the scene change.
        game.Run(Visit);
        Assert.Equal("false", game.Read("corridor.panelObteveGrampos.activeSelf"));
        Assert.Equal("1", game.Read("GameModeController.gramposINT"));
    }

    [Fact]
    public void BathroomLoadsDropsAPictureAndHoldsAFragmentAndHairpins()
    {
        // Level 2 with saved level banheiroUp is recorded by 2.1 s, while the picture has not
        // fallen yet.
        var game = Launch.Run("""
            new bath controlCenaBanho But_ArmarioInf But_ArmarioSup But_Tapete But_Porta
            place bath.charSprite 0 0
            wait 2.1
            """);
        Assert.Equal("2", game.Read("GameModeController.levelatual"));
        Assert.Equal("banheiroUp", game.Read("GameModeController.levelSalvo"));
        Assert.Equal("false", game.Read("bath.quadroCaido.activeSelf"));
        // After one more second and both cabinet clicks the picture is down and the ghost
        // released; both cabinet scripts name their open sprite armarioSInfAberto, and the
        // fragment button shows.
        game.Run("""
            wait 1
            click bath.clicouArmInf
            click bath.clicouArmSup
            """);
        Assert.Equal("true", game.Read("bath.quadroCaido.activeSelf"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
        Assert.Equal("true", game.Read("bath.But_ArmarioInf.armarioSInfAberto.activeSelf"));
        Assert.Equal("true", game.Read("bath.fragmentBut.activeSelf"));
        Assert.Equal("true", game.Read("bath.But_ArmarioSup.armarioSInfAberto.activeSelf"));
        // The rug needs the character lower, at y = -50; clicking it opens the rug and shows the
        // hairpin button.
        game.Run("""
            place bath.charSprite 0 -50
            wait 0.1
            click bath.clicouTapete
            """);
        Assert.Equal("true", game.Read("bath.tapeteAberto.activeSelf"));
        Assert.Equal("true", game.Read("bath.grampoBut.activeSelf"));
        // The bathroom door at (320, -90) takes longer than the corridor doors, so 1.6 s is waited
        // before CorredorEsq is expected.
        game.Run("""
            place bath.charSprite 320 -90
            wait 0.1
            click bath.clicounaPorta
            wait 1.6
            """);
        Assert.Equal("CorredorEsq", game.Read("scene"));
    }

    [Fact]
    public void SecondBedroomHoldsAFragmentFuelAndChocolate()
    {
        // Near flags are set directly instead of placing the sprite, and every handler is clicked
        // in one go once the 2.1-second load is over.
        var game = Launch.Run("""
            new room controleDeCenaQTO2 but_Balcao but_Penteadeira but_Cama but_Porta
            wait 2.1
            set controleDeCenaQTO2.pertoDoBalcao true
            set controleDeCenaQTO2.pertoDaPenteadeira true
            click room.clicouNoBalcao
            click room.clicouNasPortas
            click room.clicouNaGavDireita
            click room.clicouNaGavEsquerda
            click room.but_Cama.clicouNaCama
            """);
        Assert.Equal("4", game.Read("GameModeController.levelatual"));
        Assert.Equal("room2up", game.Read("GameModeController.levelSalvo"));
        // The clicks swap the vase for the broken one, release the ghost and reveal the fragment,
        // fuel and chocolate items and the open left drawer.
        Assert.Equal("true", game.Read("room.vazoQuebrado.activeSelf"));
        Assert.Equal("false", game.Read("room.vazo.activeSelf"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
        Assert.Equal("true", game.Read("room.itenFrag.activeSelf"));
        Assert.Equal("true", game.Read("room.itemFuel.activeSelf"));
        Assert.Equal("true", game.Read("room.itemChoco.activeSelf"));
        Assert.Equal("true", game.Read("room.gavetaEsquerda.activeSelf"));
        // The bed in this room is not a hiding place; it only answers with a message.
        Assert.StartsWith("I think I can not hide", game.Read("room.but_Cama.textoBalao.text"));
        // With pertoDaPorta set, the door leads back to CorredorDir within 0.4 s.
        game.Run("""
            set controleDeCenaQTO2.pertoDaPorta true
            click room.but_Porta.clicouNaPorta
            wait 0.4
            """);
        Assert.Equal("CorredorDir", game.Read("scene"));
    }

    [Fact]
    public void MusicRoomPictureDoorAndPiano()
    {
        // collisionPianoMusic sits on the music object itself, so touching music sets
        // pertoDoPiano.
        var game = Launch.Run("""
            new music controleDeCenaMusica but_QuadroTrust but_PortaMusic collisionPianoMusic
            wait 2.1
            set controleDeCenaMusica.pertoDoQuadroTrust true
            click music.ClicouNoQuadro
            touch music
            """);
        Assert.Equal("5", game.Read("GameModeController.levelatual"));
        Assert.Equal("salaDeMusica", game.Read("GameModeController.levelSalvo"));
        Assert.Equal("false", game.Read("music.blockSceneDark.activeSelf"));
        // The first click on the trust picture shows the close-up and the second click hides it
        // again.
        Assert.Equal("true", game.Read("music.quadro.activeSelf"));
        Assert.Equal("true", game.Read("controleDeCenaMusica.pertoDoPiano"));
        game.Run("""
            click music.ClicouNoQuadro
            set controleDeCenaMusica.pertoDaPorta true
            click music.but_PortaMusic.clicouNaPorta
            wait 0.4
            """);
        Assert.Equal("false", game.Read("music.quadro.activeSelf"));
        Assert.Equal("CorredorDir", game.Read("scene"));
    }

    /// <summary>
    /// Shared setup: near the triangle picture before the room exists, the fake balloon and the key
    /// panel linked to objects the tests can read, the 2.1-second load awaited, then the picture
    /// clicked once. Tests prepend flags to pick the branch.
    /// </summary>
    const string TrianglePicture = """
        set controleDeCenaMusica.pertoDoQuadroTri true
        new music controleDeCenaMusica but_QuadroTri
        link music.controleDeCenaMusica.balaofake music.balaoFake
        add music.panelUsarChaveTri PanelUseTriangularKey
        link music.panelUsarChaveTri.PanelUseTriangularKey.panelUsarTriKey music.panelUsarChaveTri
        wait 2.1
        click music.clicouNoQuadroTri
        """;

    [Fact]
    public void TrianglePictureWithoutTheKeyAsksForIt()
    {
        // Without possuiTriKey the picture opens, the balloon asks for the key, and the key panel
        // stays closed.
        var game = Launch.Run(TrianglePicture);
        Assert.Equal("true", game.Read("music.QuadroAberto.activeSelf"));
        Assert.StartsWith("I need to find a Triangular Key", game.Read("music.textoBalao.text"));
        Assert.Equal("false", game.Read("music.panelUsarChaveTri.activeSelf"));
    }

    [Fact]
    public void TriangularKeyOpensTheSecretRoom()
    {
        // With the key, the fake balloon shows and movement locks; the key panel is still closed
        // 4.8 s after the click and open by 5.2 s.
        var game = Launch.Run("set GameModeController.possuiTriKey true\n" + TrianglePicture + "\nwait 4.8");
        Assert.Equal("true", game.Read("music.balaoFake.activeSelf"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        Assert.Equal("false", game.Read("music.panelUsarChaveTri.activeSelf"));
        game.Run("wait 0.4");
        Assert.Equal("true", game.Read("music.panelUsarChaveTri.activeSelf"));
        // Answering no closes the panel and unlocks movement.
        game.Run("""
            click music.panelUsarChaveTri.clicouemNO
            wait 0.3
            """);
        Assert.Equal("false", game.Read("music.panelUsarChaveTri.activeSelf"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
        // Clicking again repeats the 5.2-second wait; answering yes stores
        // JaDestrancouAportaTriSecret, shows both open-door objects, and loads sceneSecret 2 s
        // later with movement unlocked.
        game.Run("""
            click music.clicouNoQuadroTri
            wait 5.2
            click music.panelUsarChaveTri.clicouemYES
            wait 0.3
            """);
        Assert.Equal("true", game.Read("GameModeController.JaDestrancouAportaTriSecret"));
        Assert.Equal("true", game.Read("music.panelUsarChaveTri.portaSecretAberta.activeSelf"));
        Assert.Equal("true", game.Read("music.PortaSecretAberta.activeSelf"));
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 2");
        Assert.Equal("sceneSecret", game.Read("scene"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
    }

    [Fact]
    public void TrianglePictureOnceUnlockedLeadsStraightIn()
    {
        // Once JaDestrancouAportaTriSecret is stored the key panel is skipped: the open
        // picture-door shows and sceneSecret loads within 0.8 s of the click.
        var game = Launch.Run("set GameModeController.JaDestrancouAportaTriSecret true\n" + TrianglePicture + "\nwait 0.8");
        Assert.Equal("true", game.Read("music.PortaQuadroAberta.activeSelf"));
        Assert.Equal("sceneSecret", game.Read("scene"));
    }

    [Fact]
    public void SecretRoomLunarDoorIsShutAndTheTriangleDoorLeadsBack()
    {
        // The secret room records level 9 and logs an ad on load; the moon door only shows a
        // message, and the triangle door loads salaDeMusica with no wait at all.
        var game = Launch.Run("""
            new secret buttonsSecretRoom adMobNEW
            wait 0.1
            click secret.clicouNaPortaLunar
            """);
        Assert.Equal("9", game.Read("GameModeController.levelatual"));
        Assert.Contains("ad: interstitial", game.Output);
        Assert.StartsWith("A door with a moon symbol!", game.Read("secret.textoBalao.text"));
        game.Run("click secret.clicouNaPortaTri");
        Assert.Equal("salaDeMusica", game.Read("scene"));
    }

    /// <summary>
    /// Each row gives a position near one exit, the button script for that exit, its handler and
    /// the scene it loads.
    /// </summary>
    [Theory]
    [InlineData(-300, 0, "but_SetaCima", "clicouNaSeta", "CorredorEsq")]
    [InlineData(-500, 0, "but_portaEsquerdaCorrInf", "clicounaPorta", "Cozinha")]
    [InlineData(450, -100, "but_portaDireitaCOrrInf", "clicounaPorta", "garagem")]
    public void LowerCorridorLoadsAndLeavesByEachDoor(float x, float y, string script, string door, string scene)
    {
        // portaGaragemLockPickDestrancada lets the garage row load its scene; these exits are
        // slower, with no scene 1.4 s after the click and the scene loaded by 1.6 s.
        var game = Launch.Run($"""
            set GameModeController.portaGaragemLockPickDestrancada true
            new corridor controleDeCenaCorrInferior {script}
            place corridor.CharSprite {x} {y}
            wait 2.1
            click corridor.{door}
            wait 1.4
            """);
        Assert.Equal("6", game.Read("GameModeController.levelatual"));
        Assert.Equal("CorredorInf", game.Read("GameModeController.levelSalvo"));
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 0.2");
        Assert.Equal(scene, game.Read("scene"));
    }

    [Fact]
    public void TakenItemsStayHiddenWhenARoomLoadsAgain()
    {
        // Collected flags set before the rooms load hide the corridor fuel and macaItem even
        // though the test shows them first; kitchen fuelItem, whose flag is not set, stays
        // visible.
        var game = Launch.Run("""
            set GameModeController.itenFuelCorreInfColetado true
            set GameModeController.ItenMacaCozinhaColatada true
            new corridor controleDeCenaCorrInferior
            new kitchen controlcenaCozinha
            show corridor.fuel
            show kitchen.macaItem
            show kitchen.fuelItem
            wait 2.1
            """);
        Assert.Equal("false", game.Read("corridor.fuel.activeSelf"));
        Assert.Equal("false", game.Read("kitchen.macaItem.activeSelf"));
        Assert.Equal("true", game.Read("kitchen.fuelItem.activeSelf"));
    }

    [Fact]
    public void KitchenDropsAGlassAndAPanAndHoldsFuelAFragmentAndANote()
    {
        // The link points the close button's panelPapel at the kitchen's note panel, so ClicouNoX
        // closes the panel the test reads.
        var game = Launch.Run("""
            new kitchen controlcenaCozinha But_BalcaoCozinha But_GavSupDir But_GavSupEsq But_PapelPagina but_porta
            add kitchen.panelPapel But_XFolhaCozinha
            link kitchen.panelPapel.But_XFolhaCozinha.panelPapel kitchen.panelPapel
            place kitchen.charSprite 0 0
            wait 2.1
            click kitchen.ClicouGavDir
            click kitchen.ClicouGavEsq
            """);
        // Level 7 with saved level Cozinha is recorded; the drawer clicks break the glass, release
        // the ghost and show the fragment button and the open drawer.
        Assert.Equal("7", game.Read("GameModeController.levelatual"));
        Assert.Equal("Cozinha", game.Read("GameModeController.levelSalvo"));
        Assert.Equal("true", game.Read("kitchen.tacaQuebrada.activeSelf"));
        Assert.Equal("true", game.Read("liberarEvylinEspiar.liberarEvy"));
        Assert.Equal("true", game.Read("kitchen.butFrag.activeSelf"));
        Assert.Equal("true", game.Read("kitchen.But_GavSupEsq.gavetaDireita.activeSelf"));
        // Near (-350, -50) the pan is expected at (-331, -181, -1) with z rotation 183, so coming
        // close moves and turns it.
        game.Run("""
            place kitchen.charSprite -350 -50
            wait 0.1
            """);
        Assert.Equal("(-331, -181, -1)", game.Read("kitchen.panela.transform.localPosition"));
        Assert.Equal("183", game.Read("kitchen.panela.transform.localEulerAngles.z"));
        // At (-200, 0) the counter reveals fuel, and at (0, -110) the note opens its panel.
        game.Run("""
            place kitchen.charSprite -200 0
            wait 0.1
            click kitchen.clicouNoBalcao
            place kitchen.charSprite 0 -110
            wait 0.1
            click kitchen.clicouNoPapel
            wait 0.1
            """);
        Assert.Equal("true", game.Read("kitchen.itenFuel.activeSelf"));
        Assert.Equal("true", game.Read("kitchen.panelPapel.activeSelf"));
        game.Run("""
            click kitchen.panelPapel.ClicouNoX
            wait 0.3
            """);
        Assert.Equal("false", game.Read("kitchen.panelPapel.activeSelf"));
        // The kitchen door at (450, -120) leads back to CorredorInf within 0.4 s.
        game.Run("""
            place kitchen.charSprite 450 -120
            wait 0.1
            click kitchen.but_porta.clicouNaPorta
            wait 0.4
            """);
        Assert.Equal("CorredorInf", game.Read("scene"));
    }
}
