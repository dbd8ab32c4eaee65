/*
 * Drives the game through text scripts passed to Launch.Run and game.Run, then checks state by
 * reading dotted paths with game.Read and by searching game.Output for logged sound and ad lines.
 * Each test creates objects with new, feeds input (hold, release, click, axis, touch, leave),
 * advances time with wait, and asserts positions, flags, active objects and the loaded scene.
 * State carries over between successive game.Run calls on the same game, so later blocks start
 * from the position, held keys and flags left by earlier ones. Some paths begin with a type name
 * rather than an object name, such as CharacterController.trancarMOVE, and are set and read that
 * way. The scene reads as an empty string until a load has happened.
 */
using Xunit;

// J11-J16: moving, near and far, hiding, the ghost and game over.
public class MovingTests
{
    [Fact]
    public void ArrowKeysMoveTheCharacterUnlessThatDirectionIsBlocked()
    {
        // Holding Left for one second is expected to move the character to x = -3, so the asserted
        // speed is three units per second along a held direction.
        var game = Launch.Run("""
            new hero CharacterController
            new drawers colisaoGavetas
            hold Left
            wait 1
            """);
        Assert.Equal("(-3, 0, 0)", game.Read("hero.charNEW.transform.localPosition"));
        // Touching the drawers sets trancarMoveLeft (see the colisaoGavetas row below), so x stays
        // at -3 although Left is still held; with Up and Down held together only the downward move
        // shows, giving y = -3 instead of cancelling out.
        game.Run("""
            touch drawers
            hold Up
            hold Down
            wait 1
            """);
        Assert.Equal("(-3, -3, 0)", game.Read("hero.charNEW.transform.localPosition"));
        // Once Up and Down are released and the drawers are left, Left is unblocked and still held
        // from the first block, so x goes from -3 to -6 over the 0.98-second wait.
        game.Run("""
            release Down
            release Up
            leave drawers
            wait 0.98
            """);
        Assert.Equal("(-6, -3, 0)", game.Read("hero.charNEW.transform.localPosition"));
        // Neither trancarMOVE nor a released ghost (liberarEvylinOver.liberarEvy) may let the
        // still-held Left move the character, so the position is still (-6, -3, 0) after both
        // seconds.
        game.Run("""
            set CharacterController.trancarMOVE true
            wait 1
            set CharacterController.trancarMOVE false
            set liberarEvylinOver.liberarEvy true
            wait 1
            """);
        Assert.Equal("(-6, -3, 0)", game.Read("hero.charNEW.transform.localPosition"));
    }

    [Fact]
    public void OnScreenArrowsMoveTheCharacterAndSetTheWalkAnimation()
    {
        // The link points arrowsMoveChar's Char at hero.charNEW, so button presses move the same
        // object whose position is read below.
        var game = Launch.Run("""
            new hero CharacterController arrowsMoveChar
            link hero.arrowsMoveChar.Char hero.charNEW
            click hero.clicouRightDown
            wait 0.98
            """);
        // Pressing right for 0.98 s gives x = 3, and walkR stays true while the button is held
        // down.
        Assert.Equal("(3, 0, 0)", game.Read("hero.charNEW.transform.localPosition"));
        Assert.Equal("true", game.Read("hero.anim.walkR"));
        // Releasing right stops the motion and clears walkR; x must still be 3 after another full
        // second.
        game.Run("""
            click hero.clicouRightUp
            wait 1
            """);
        Assert.Equal("(3, 0, 0)", game.Read("hero.charNEW.transform.localPosition"));
        Assert.Equal("false", game.Read("hero.anim.walkR"));
        // With trancarMOVE true, pressing up does not move the character.
        game.Run("""
            set CharacterController.trancarMOVE true
            click hero.clicouUpDown
            wait 1
            """);
        Assert.Equal("(3, 0, 0)", game.Read("hero.charNEW.transform.localPosition"));
        // Checks that a release arriving while movement is locked still stops the move: left is
        // pressed for 0.5 s, movement is locked, the button is released, and after unlocking the
        // position must not change over the following second.
        game.Run("""
            set CharacterController.trancarMOVE false
            click hero.clicouLeftDown
            wait 0.5
            set CharacterController.trancarMOVE true
            click hero.clicouLeftUp
            wait 0.1
            """);
        var stopped = game.Read("hero.charNEW.transform.localPosition");
        game.Run("set CharacterController.trancarMOVE false\nwait 1");
        Assert.Equal(stopped, game.Read("hero.charNEW.transform.localPosition"));
    }

    [Fact]
    public void HorizontalAxisSetsRunning()
    {
        // newCharControl reads the Horizontal input axis and drives the Animator's isRunning flag;
        // it is expected true within 0.1 s at axis 1 and false again within 0.1 s at axis 0.
        var game = Launch.Run("""
            new hero newCharControl Animator Rigidbody
            axis Horizontal 1
            wait 0.1
            """);
        Assert.Equal("true", game.Read("hero.Animator.isRunning"));
        game.Run("""
            axis Horizontal 0
            wait 0.1
            """);
        Assert.Equal("false", game.Read("hero.Animator.isRunning"));
    }

    /// <summary>
    /// Each row names a collider script, the flag a character touch is expected to set, and an
    /// optional second flag expected true as well, where null skips that check. Rows whose second
    /// column is a trancarMove flag are colliders that block one direction; colisaoSupQuadro and
    /// colisaoJarro also release the ghost through liberarEvylinEspiar.liberarEvy.
    /// </summary>
    [Theory]
    [InlineData("colisaoCamaDir", "ButCama.pertoDaCama", "CharacterController.trancarMoveRight")]
    [InlineData("colisaoCamaSup", "ButCama.pertoDaCama", "CharacterController.trancarMoveDown")]
    [InlineData("colisaoGavetas", "ButGav2.PertoDaGav2", "CharacterController.trancarMoveLeft")]
    [InlineData("colisaoPorta", "ButPorta.pertoDaPorta", "CharacterController.trancarMoveRight")]
    [InlineData("colisao1Sup", "CharacterController.trancarMoveUp", "CharacterController.trancarMoveUp")]
    [InlineData("colisaoInfCama", "CharacterController.trancarMoveDown", "CharacterController.trancarMoveDown")]
    [InlineData("colisaoSupQuadro", "CharacterController.trancarMoveUp", "liberarEvylinEspiar.liberarEvy")]
    [InlineData("colisaoJarro", "CharacterController.trancarMoveLeft", "liberarEvylinEspiar.liberarEvy")]
    [InlineData("collisionBalcao", "controleDeCenaQTO2.pertoDoBalcao", null)]
    [InlineData("collisionCama", "controleDeCenaQTO2.pertoDaCama", null)]
    [InlineData("collisionPenteadeira", "controleDeCenaQTO2.pertoDaPenteadeira", null)]
    [InlineData("collisionPorta", "controleDeCenaQTO2.pertoDaPorta", null)]
    [InlineData("collisionRoupeiro", "controleDeCenaQTO2.pertoDoRoupeiro", null)]
    [InlineData("collisionArmarioMusic", "controleDeCenaMusica.pertoDoArmario", null)]
    [InlineData("collisionPianoMusic", "controleDeCenaMusica.pertoDoPiano", null)]
    [InlineData("collisionPortaMusic", "controleDeCenaMusica.pertoDaPorta", null)]
    [InlineData("collisionQuadroTriMusic", "controleDeCenaMusica.pertoDoQuadroTri", null)]
    [InlineData("collisionQuadroTrustMusic", "controleDeCenaMusica.pertoDoQuadroTrust", null)]
    [InlineData("collisionSofaMusic", "controleDeCenaMusica.pertoDoSofa", null)]
    [InlineData("colisionArmarios", "controlCenaBanho.pertoDosArmarios", null)]
    [InlineData("colisionBanheira", "controlCenaBanho.pertoDaBanheira", null)]
    [InlineData("colisionPorta", "controlCenaBanho.pertoDaPorta", null)]
    [InlineData("colisaoMadeiraSolta", "ControleDeCenaCOResq.pertoDaMadeiraSolta", null)]
    [InlineData("colisaoPortaBanho", "ControleDeCenaCOResq.pertoDaPortaBanho", null)]
    [InlineData("colisaoPortaQuarto", "ControleDeCenaCOResq.pertoDaPortaQuarto", null)]
    [InlineData("colisaoQuadroCofre", "ControleDeCenaCOResq.pertoDoQuadroCOfre", null)]
    [InlineData("colisaoSetaDireita", "ControleDeCenaCOResq.pertoDaSetaDireita", null)]
    [InlineData("colisaoSetaDown", "ControleDeCenaCOResq.pertoDaSetaDown", null)]
    [InlineData("collisionEscada", "controleDeCenaCorrInferior.pertoDaEscada", null)]
    [InlineData("collisionPortaDCorrInf", "controleDeCenaCorrInferior.pertoDoPortaD", null)]
    [InlineData("collisionPortaECorrInf", "controleDeCenaCorrInferior.pertoDoPortaE", null)]
    [InlineData("collisionPortaExitCorrInf", "controleDeCenaCorrInferior.pertoDoPortaExit", null)]
    public void TouchesByTheCharacterSetNearAndLeavingClearsIt(string script, string near, string alsoSet)
    {
        // A touch tagged ghostTag must leave the near flag false, so only the character's touches
        // count.
        var game = Launch.Run($"""
            new thing {script}
            touch thing ghostTag
            """);
        Assert.Equal("false", game.Read(near));
        game.Run("touch thing");
        Assert.Equal("true", game.Read(near));
        // alsoSet is checked only after the character's touch; leaving is expected to clear the
        // near flag but nothing is asserted about alsoSet.
        if (alsoSet != null) Assert.Equal("true", game.Read(alsoSet));
        game.Run("leave thing");
        Assert.Equal("false", game.Read(near));
    }

    /// <summary>
    /// Each row names a button script, its click handler, and the balloon object and text field
    /// that handler writes to; the field names differ between scripts (balao, ballon, baloon,
    /// balaoTexto, textBaloon) and must match each script exactly.
    /// </summary>
    [Theory]
    [InlineData("ButCama", "clicouNaCama", "balao", "textoBalao")]
    [InlineData("ButGav1", "ClicouGav1", "ballon", "textoBallon")]
    [InlineData("ButGav2", "ClicouGav2", "ballon", "textoBallon")]
    [InlineData("ButPorta", "clicouNaPorta", "balao", "textoBalao")]
    [InlineData("but_Balcao", "clicouNoBalcao", "balao", "textoBalao")]
    [InlineData("but_Penteadeira", "clicouNasPortas", "balao", "textoBalao")]
    [InlineData("but_Penteadeira", "clicouNaGavDireita", "balao", "textoBalao")]
    [InlineData("but_Porta", "clicouNaPorta", "balao", "textoBalao")]
    [InlineData("but_armario", "clicouNoArmario", "balao", "textoBalao")]
    [InlineData("but_PortaMusic", "clicouNaPorta", "balao", "textoBalao")]
    [InlineData("but_QuadroTri", "clicouNoQuadroTri", "balao", "textoBalao")]
    [InlineData("but_QuadroTrust", "ClicouNoQuadro", "ballon", "textoBallon")]
    [InlineData("but_Roupeiroo", "clicouNoArmario", "balao", "textoBalao")]
    [InlineData("but_sofa", "clicouNoSofa", "balao", "textoBalao")]
    [InlineData("butCofre", "clicouNoQuadro", "balao", "textoBalao")]
    [InlineData("butMadeira", "CLicouNaMadeira", "balao", "textoBalao")]
    [InlineData("buttonsCenarioEsq", "clicouNaPortaQuarto", "baloon", "textoBaloon")]
    [InlineData("buttonsCenarioEsq", "clicouNaSetaDown", "baloon", "textoBaloon")]
    [InlineData("buttons_CenarioDirCorr", "clicouNaPortaMusic", "baloon", "textoBaloon")]
    [InlineData("buttons_CenarioDirCorr", "clicouNoFrameTroll", "baloon", "textoBaloon")]
    [InlineData("But_ArmarioInf", "clicouArmInf", "balao", "textoBalao")]
    [InlineData("But_Banheira", "clicouBanheira", "balao", "textoBalao")]
    [InlineData("But_Porta", "clicounaPorta", "balao", "textoBalao")]
    [InlineData("But_Tapete", "clicouTapete", "balao", "textoBalao")]
    [InlineData("But_BalcaoCozinha", "clicouNoBalcao", "balao", "textoBalao")]
    [InlineData("But_GavSupDir", "ClicouGavDir", "ballon", "textoBallon")]
    [InlineData("But_MesaCozinha", "clicouNaMesa", "balao", "textoBalao")]
    [InlineData("But_PapelPagina", "clicouNoPapel", "ballon", "textoBallon")]
    [InlineData("but_SetaCima", "clicouNaSeta", "balao", "textoBalao")]
    [InlineData("but_porta", "clicouNaPorta", "baloon", "textoBaloon")]
    [InlineData("but_portaDireitaCOrrInf", "clicounaPorta", "balao", "textoBalao")]
    [InlineData("but_portaEsquerdaCorrInf", "clicounaPorta", "balao", "textoBalao")]
    [InlineData("but_tonelHide", "clicouNaMesa", "balao", "textoBalao")]
    [InlineData("but_Car", "clicouNoCarro", "balao", "textoBalao")]
    [InlineData("but_Armarios12", "clicouNoArm2", "baloon", "textBaloon")]
    [InlineData("but_Cadeados", "clicouCadeado1", "baloon", "textoBaloon")]
    [InlineData("but_Escada", "clicouNaEscada", "balao", "balaoTexto")]
    [InlineData("but_PortaGaragemInt", "clicouNaPorta", "baloon", "textoBaloon")]
    public void HandlersUsedFromTooFarAskToComeCloser(string script, string method, string balloon, string text)
    {
        // charPosX is set to -500 before the object is created and no near flag is set, so every
        // handler is expected to show its balloon with a message containing "closer" instead of
        // acting.
        var game = Launch.Run($"""
            set controlCenaBanho.charPosX -500
            new thing {script}
            wait 0.1
            click thing.{method}
            """);
        Assert.Equal("true", game.Read($"thing.{balloon}.activeSelf"));
        Assert.Contains("closer", game.Read($"thing.{text}.text"));
        // An empty scene confirms the click did not start a scene load.
        Assert.Equal("", game.Read("scene"));
    }

    /// <summary>
    /// Each row gives a hiding-place script, its click handler, and the setup that makes the
    /// character count as near: either a near flag to set true or, with the place. prefix, a
    /// position for a sprite on the hiding object.
    /// </summary>
    [Theory]
    [InlineData("ButCama", "clicouNaCama", "ButCama.pertoDaCama true")]
    [InlineData("but_armario", "clicouNoArmario", "controleDeCenaQTO2.pertoDoRoupeiro true")]
    [InlineData("but_Roupeiroo", "clicouNoArmario", "controleDeCenaMusica.pertoDoArmario true")]
    [InlineData("But_Banheira", "clicouBanheira", "place.charEmPe -200 0")]
    [InlineData("But_MesaCozinha", "clicouNaMesa", "controlcenaCozinha.pertoDaMesa true")]
    [InlineData("but_tonelHide", "clicouNaMesa", "controlCenaGaragem.pertoDoTonelHide true")]
    public void HidingPlacesHideAndUnhideTheCharacterWhenNear(string script, string method, string near)
    {
        // For "place.charEmPe -200 0", Substring(6) drops the six characters of "place." and
        // yields "place hide.charEmPe -200 0"; any other row becomes a set command such as "set
        // ButCama.pertoDaCama true".
        var setup = near.StartsWith("place.") ? $"place hide.{near.Substring(6)}" : $"set {near}";
        var game = Launch.Run($"""
            new hide {script}
            {setup}
            wait 0.1
            click hide.{method}
            wait 0.1
            """);
        Assert.Equal("true", game.Read("GameModeController.charEscondido"));
        // This raw string is not interpolated, so Replace fills in {method}; the second click on
        // the same handler is expected to bring the character out again and set charEscondido back
        // to false.
        game.Run("""
            click hide.{method}
            wait 0.1
            """.Replace("{method}", method));
        Assert.Equal("false", game.Read("GameModeController.charEscondido"));
    }

    [Fact]
    public void GhostComesAtANoiseAndLeavesWhenTheCharacterIsHidden()
    {
        // With charEscondido already true, touching the jar releases the ghost and starts its
        // sequence: fast footsteps are logged by 1.1 s while the peeking ghost is not yet shown,
        // the ghost and open door show by 3.1 s, and both are gone by 9.1 s.
        var game = Launch.Run("""
            new evy liberarEvylinEspiar liberarEvylinOver adMobNEW
            new jar colisaoJarro
            set GameModeController.charEscondido true
            touch jar
            wait 1.1
            """);
        Assert.Contains("sound: somPassosRapid", game.Output);
        Assert.Equal("false", game.Read("evy.EvyEspiando.activeSelf"));
        game.Run("wait 2");
        Assert.Equal("true", game.Read("evy.EvyEspiando.activeSelf"));
        Assert.Equal("true", game.Read("evy.portaaberta.activeSelf"));
        game.Run("wait 6");
        // Because the character stayed hidden the ghost leaves without a game over: the door
        // button returns, liberarEvy and trancarMOVE are cleared, and no scene is loaded.
        Assert.Equal("false", game.Read("evy.EvyEspiando.activeSelf"));
        Assert.Equal("false", game.Read("evy.portaaberta.activeSelf"));
        Assert.Equal("true", game.Read("evy.portaBut.activeSelf"));
        Assert.Equal("false", game.Read("liberarEvylinEspiar.liberarEvy"));
        Assert.Equal("false", game.Read("CharacterController.trancarMOVE"));
        Assert.Equal("", game.Read("scene"));
    }

    [Fact]
    public void GhostCatchesACharacterNotHiddenAndTheGameIsOver()
    {
        // The same jar trigger without hiding: the game-over cover is not up at 2.8 s but is by
        // 3.3 s, with movement locked and the jump-scare sound logged; the interstitial ad is
        // logged by 4.3 s while no scene has loaded yet, and gameover loads by 6.3 s.
        var game = Launch.Run("""
            new evy liberarEvylinEspiar liberarEvylinOver adMobNEW
            new jar colisaoJarro
            touch jar
            wait 2.8
            """);
        Assert.Equal("false", game.Read("evy.tampaoGameOver.activeSelf"));
        game.Run("wait 0.5");
        Assert.Equal("true", game.Read("evy.tampaoGameOver.activeSelf"));
        Assert.Equal("true", game.Read("CharacterController.trancarMOVE"));
        Assert.Contains("sound: somJumpScare", game.Output);
        game.Run("wait 1");
        Assert.Contains("ad: interstitial", game.Output);
        Assert.Equal("", game.Read("scene"));
        game.Run("wait 2");
        Assert.Equal("gameover", game.Read("scene"));
    }

    [Fact]
    public void GameOverRestartReturnsToTheLevelThePlayerWasIn()
    {
        // The corridor's 2.1-second load records CorredorEsq as the saved level before the ghost
        // is released directly; fomeAtual is lowered to 3 just before the game over, and gameover
        // is expected to be loaded 3.5 s later.
        var game = Launch.Run("""
            new corridor ControleDeCenaCOResq
            new evy liberarEvylinOver
            wait 2.1
            set liberarEvylinOver.liberarEvy true
            set GameModeController.fomeAtual 3
            wait 3.5
            new over sceneControlOver buttonsOver adMobNEW
            wait 0.1
            """);
        Assert.Equal("gameover", game.Read("scene"));
        Assert.Contains("ad: interstitial", game.Output);
        // Restart loads the saved level, CorredorEsq, rather than a fixed scene, and fomeAtual is
        // expected back at 20.
        game.Run("click over.reiniciou");
        Assert.Equal("CorredorEsq", game.Read("scene"));
        Assert.Equal("20", game.Read("GameModeController.fomeAtual"));
        // A character created after the restart is not locked: holding Right for one second moves
        // it to x = 3.
        game.Run("""
            new hero CharacterController
            hold Right
            wait 1
            """);
        Assert.Equal("(3, 0, 0)", game.Read("hero.charNEW.transform.localPosition"));
    }

    [Fact]
    public void GameOverMenuButtonGoesToTheMenu()
    {
        // The Menu handler on the game-over buttons loads the Menu scene directly, with no wait.
        var game = Launch.Run("""
            new over buttonsOver
            wait 0.1
            click over.Menu
            """);
        Assert.Equal("Menu", game.Read("scene"));
    }
}
