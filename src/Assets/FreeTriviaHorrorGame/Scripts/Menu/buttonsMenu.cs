/*
 * Main menu button handlers. Each button plays the click sound and then either acts at once
 * (language toggle, external links) or sets a flag that Update turns into a timer, delaying a
 * scene load, the store page or quitting. Continue first copies every saved value from PlayerPrefs
 * into GameModeController's static fields through loadSave, converts the integer flags to
 * booleans, and shows the loading cover. After three seconds it picks the scene from the loaded
 * level. Play instead uses GameModeController.jaJogou to choose between the intro and the first
 * room.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class buttonsMenu : MonoBehaviour
{
    /// <summary>
    /// Each liberarContadorN/contadorN pair is a one-shot delay: the button sets the flag, Update
    /// adds frame time to the counter until it passes that block's threshold, then resets both and
    /// acts once.
    /// </summary>
    bool liberarContador1; 
    float contador1;
    
    bool liberarContador2; 
    float contador2;

    bool liberarContador3; 
    float contador3;
    
    bool liberarContador4; 
    float contador4;

    public AudioClip somButton;
    AudioSource sourceButton;

    /// <summary>
    /// Filled in Start from the levelAtual string key; it is separate from
    /// GameModeController.levelSalvo, which loadSave reads from levelAtualStr.
    /// </summary>
    public string levelSalvo;

    /// <summary>
    /// Shown by Continue to cover the menu during its three-second wait.
    /// </summary>
    public Image blockSceneLoad;
    public Text LoadingText;


    public Button youtubeButton;
    public Button instaButton;



    // Start is called before the first frame update
    void Start()
    {
        // Every handler plays its click through this source, so an AudioSource must sit on the
        // same GameObject.
        sourceButton = GetComponent<AudioSource>();

        // A key never saved yields the default string rather than an error.
        levelSalvo = PlayerPrefs.GetString("levelAtual");
    }

    // Update is called once per frame
    void Update()
    {
        // The four timer blocks are independent, so two armed at once each fire on their own
        // schedule.
        if (liberarContador1)
        {
            // Time.deltaTime keeps the wait tied to real time: at 60 fps about 12 frames reach 0.2
            // s, at 30 fps about 6.
            contador1 += 1 * Time.deltaTime;

            if(contador1 >= 0.2f)
            {
                contador1 = 0;
                liberarContador1 = false;

                // Players with jaJogou false see HistoryIntro; otherwise Play goes straight to
                // room1up. In this file only loadSave sets jaJogou, from a saved 1.
                if (GameModeController.jaJogou == false)
                {
                    SceneManager.LoadScene("HistoryIntro");
                }
                else
                {
                    SceneManager.LoadScene("room1up");
                }
            }
        }

        if (liberarContador2)
        {
            contador2 += 1 * Time.deltaTime;

            if (contador2 >= 0.2f)
            {
                // Resetting before opening the page keeps a later frame from opening it again.
                contador2 = 0;
                liberarContador2 = false;

                Application.OpenURL("https://play.google.com/store/apps/details?id=com.ExampleStudio.QuizGame");
               
            }
        }

        if (liberarContador3)
        {
            contador3 += 1 * Time.deltaTime;

            // Quit waits a little longer, 0.3 s, than the other short delays.
            if (contador3 >= 0.3f)
            {
                contador3 = 0;
                liberarContador3 = false;

                // Application.Quit has no effect when running in the editor.
                Application.Quit();
            }
        }

        if (liberarContador4)
        {
            contador4 += 1 * Time.deltaTime;

            // Three seconds here, while the loading cover from clicouEmContinue is on screen.
            if (contador4 >= 3.0f)
            {
                contador4 = 0;
                liberarContador4 = false;


                print("Level Atual: " + GameModeController.levelatual);

                // levelatual comes from loadSave, which runs before this timer starts; 4 resumes
                // in room2up, and any other value, including 0 for no save, goes to room1up.
                if(GameModeController.levelatual == 4)
                {
                    SceneManager.LoadScene("room2up");
                }
                else
                {
                    SceneManager.LoadScene("room1up");
                } 
                
            }
        }
    }

    public void clicouEmPlay()
    {
        // PlayOneShot with no volume argument plays at full volume.
        sourceButton.PlayOneShot(somButton);
        // Only arms the timer; the scene choice happens in Update 0.2 s later.
        liberarContador1 = true;
    }
    public void clicouEmContinue()
    {
        sourceButton.PlayOneShot(somButton);

        // Loading must come first, because the delayed scene choice in Update reads the
        // GameModeController.levelatual that this call sets.
        loadSave();
 

        // The cover and loading text stay on until the new scene replaces this one.
        blockSceneLoad.gameObject.SetActive(true);
        LoadingText.gameObject.SetActive(true);


        // The two link buttons are hidden for the loading wait; nothing in this file shows them
        // again.
        youtubeButton.gameObject.SetActive(false);
        instaButton.gameObject.SetActive(false);



        // Armed last, after every visible change, so the three-second count starts from this
        // click.
        liberarContador4 = true;

    }
    public void clicouEmLanguage()
    {
        sourceButton.PlayOneShot(somButton);
        // 1 minus the value flips 0 to 1 and 1 to 0; the choice is not saved here, and a later
        // loadSave overwrites it from PlayerPrefs.
        GameModeController.linguagemAtual = 1 - GameModeController.linguagemAtual;
    }
    public void clicouEmMoreGames()
    {
        sourceButton.PlayOneShot(somButton);
        // Opens the store page 0.2 s later through the second timer.
        liberarContador2 = true;
    }
    public void clicouEmQuit()
    {
        sourceButton.PlayOneShot(somButton);

        // Quitting is delayed too, through the third timer.
        liberarContador3 = true;
    }


    /// <summary>
    /// Unlike the delayed buttons, the link opens in the same frame as the click sound.
    /// </summary>
    public void clicouYoutube()
    {
        sourceButton.PlayOneShot(somButton);

        Application.OpenURL("https://www.youtube.com/channel/YOUR_CHANNEL_ID?view_as=subscriber");
    }

    /// <summary>
    /// Same immediate pattern as clicouYoutube, with no timer.
    /// </summary>
    public void clicouInsta()
    {
        sourceButton.PlayOneShot(somButton);

        Application.OpenURL("https://www.instagram.com/examplestudiogames/");
    }



    /// <summary>
    /// Copies the save from PlayerPrefs into GameModeController in two passes: first each stored
    /// integer into its INT mirror field, then each INT equal to 1 into its matching boolean. Keys
    /// never saved read as 0.
    /// </summary>
    public void loadSave()
    {
        // The key strings must match the ones used when saving; a misspelt key silently reads as
        // 0.
        GameModeController.jaViuTipsLPickINT = PlayerPrefs.GetInt("jaViuTipsLPick");
        GameModeController.jaJogouINT = PlayerPrefs.GetInt("jaJogou");
        GameModeController.primeiroGameplayINT = PlayerPrefs.GetInt("primeiroGameplay");
        // Lock-pick and door flags come first, followed by item collection flags named by where
        // each item was found.
        GameModeController.PassouDoPrimeiroLockPickINT = PlayerPrefs.GetInt("passouDoPrimeiroLockPick");
        GameModeController.portaDestrancadaINT = PlayerPrefs.GetInt("portaDestrancada");
        GameModeController.itenMacaGav1Qto1ColetadaINT = PlayerPrefs.GetInt("itenMacaGav1Qto1Coletada");
        GameModeController.ItenFragWeapon1ColetadoINT = PlayerPrefs.GetInt("ItenFragWeapon1Coletado");
        GameModeController.ItenGramposNaGav2Qto1ColetadoINT = PlayerPrefs.GetInt("ItenGramposNaGav2Qto1Coletado");
        GameModeController.ItenChaveTriColetadaINT = PlayerPrefs.GetInt("ItenChaveTriColetada");
        GameModeController.ItenGrampoCorrEsqColetadoINT = PlayerPrefs.GetInt("ItenGrampoCorrEsqColetado");
        GameModeController.ItenGramposBanheiraSupINT = PlayerPrefs.GetInt("ItenGramposBanheiraSup");
        GameModeController.ItemGramposQuadroCorrDireitoINT = PlayerPrefs.GetInt("ItemGramposQuadroCorrDireito");
        GameModeController.ItenFragmentoArmarioColetadoINT = PlayerPrefs.GetInt("ItenFragmentoArmarioColetado");
        GameModeController.ItenGrampoTapeteCOletadoINT = PlayerPrefs.GetInt("ItenGrampoTapeteCOletado");
        GameModeController.grampoQuadroTortoColetadoINT = PlayerPrefs.GetInt("grampoQuadroTortoColetado");
        GameModeController.portaMusicDestrancadaINT = PlayerPrefs.GetInt("portaMusicDestrancada");
        GameModeController.ItenFragBalcaoQto2ColetadoINT = PlayerPrefs.GetInt("ItenFragBalcaoQto2Coletado");
        GameModeController.ItenFuelPenteadeiraQto2ColetadoINT = PlayerPrefs.GetInt("ItenFuelPenteadeiraQto2Coletado");
        GameModeController.ItenCHocoGavDirQto2ColetadoINT = PlayerPrefs.GetInt("ItenCHocoGavDirQto2Coletado");
        GameModeController.JaDestrancouAportaTriSecretINT = PlayerPrefs.GetInt("JaDestrancouAportaTriSecret");
        GameModeController.ItenGramposColetadoNoSofaMusicINT = PlayerPrefs.GetInt("ItenGramposColetadoNoSofaMusic");
        GameModeController.itenFuelCorreInfColetadoINT = PlayerPrefs.GetInt("itenFuelCorreInfColetado");
        GameModeController.portaGaragemLockPickDestrancadaINT = PlayerPrefs.GetInt("portaGaragemLockPickDestrancada");
        GameModeController.itenHairClipsPlantaDireitaINT = PlayerPrefs.GetInt("itenHairClipsPlantaDireita");
        GameModeController.itenHairClipsPlantaEsquerdaINT = PlayerPrefs.GetInt("itenHairClipsPlantaEsquerda");
        GameModeController.ItenMacaCozinhaColatadaINT = PlayerPrefs.GetInt("ItenMacaCozinhaColatada");
        GameModeController.ItenFuel1CozinhaColetadoINT = PlayerPrefs.GetInt("ItenFuel1CozinhaColetado");
        GameModeController.ItenFuel2CozinhaColetadoINT = PlayerPrefs.GetInt("ItenFuel2CozinhaColetado");
        GameModeController.ItenFragmentCozinhaColetadoINT = PlayerPrefs.GetInt("ItenFragmentCozinhaColetado");
        // fuelAdicionadoNoCar is assigned the raw integer and has no boolean conversion below.
        GameModeController.fuelAdicionadoNoCar = PlayerPrefs.GetInt("fuelAdicionadoNoCar");
        GameModeController.ItenChaveQuebraCadeadoColetadoINT = PlayerPrefs.GetInt("ItenChaveQuebraCadeadoColetado");
        GameModeController.ItenChavedoCarroColetadoINT = PlayerPrefs.GetInt("ItenChavedoCarroColetado");
        GameModeController.GaragemAbertaINT = PlayerPrefs.GetInt("GaragemAberta");
        GameModeController.Cadeado1AbertoINT = PlayerPrefs.GetInt("Cadeado1Aberto");
        GameModeController.Cadeado2AbertoINT = PlayerPrefs.GetInt("Cadeado2Aberto");
        GameModeController.Cadeado3AbertoINT = PlayerPrefs.GetInt("Cadeado3Aberto");
        GameModeController.liberarMoveCarINT = PlayerPrefs.GetInt("liberarMoveCar");
        GameModeController.ItenFuelArm4GaragemColetadoINT = PlayerPrefs.GetInt("ItenFuelArm4GaragemColetado");
        GameModeController.ItenFuelArmSupGaragemColetadoINT = PlayerPrefs.GetInt("ItenFuelArmSupGaragemColetado");
        GameModeController.garagemTotalmenteAbertaINT = PlayerPrefs.GetInt("garagemTotalmenteAberta");
        // The possui* keys carry the INT suffix inside the stored key name itself, unlike the item
        // keys above.
        GameModeController.possuiAppleINT = PlayerPrefs.GetInt("possuiAppleINT");
        GameModeController.possuiHairINT = PlayerPrefs.GetInt("possuiHairINT");
        GameModeController.possuiLunarINT = PlayerPrefs.GetInt("possuiLunarINT");
        GameModeController.possuiChocoINT = PlayerPrefs.GetInt("possuiChocoINT");
        GameModeController.possuiGasINT = PlayerPrefs.GetInt("possuiGasINT");
        GameModeController.possuiCarKeyINT = PlayerPrefs.GetInt("possuiCarKeyINT");
        GameModeController.possuiTriKeyINT = PlayerPrefs.GetInt("possuiTriKeyINT");
        GameModeController.possuiShovelINT = PlayerPrefs.GetInt("possuiShovelINT");
        GameModeController.possuiMasterKeyINT = PlayerPrefs.GetInt("possuiMasterKeyINT");
        GameModeController.possuiFragINT = PlayerPrefs.GetInt("possuiFragINT");

        // Inventory counts stay plain integers; for example, a saved gramposINT of 3 stays 3.
        GameModeController.fragmentINT = PlayerPrefs.GetInt("fragmentINT");
        GameModeController.gramposINT = PlayerPrefs.GetInt("gramposINT");
        GameModeController.macaINT = PlayerPrefs.GetInt("macaINT");
        GameModeController.chocolateINT = PlayerPrefs.GetInt("chocolateINT");
        GameModeController.gasolinaINT = PlayerPrefs.GetInt("gasolinaINT");

        GameModeController.chaveTriINT = PlayerPrefs.GetInt("chaveTriINT");
        GameModeController.chaveLunINT = PlayerPrefs.GetInt("chaveLunINT");
        GameModeController.chaveMestrINT = PlayerPrefs.GetInt("chaveMestrINT");
        GameModeController.chaveCarroINT = PlayerPrefs.GetInt("chaveCarroINT");
        GameModeController.paINT = PlayerPrefs.GetInt("paINT");

        // Overwrites any language chosen with clicouEmLanguage earlier in this menu session.
        GameModeController.linguagemAtual = PlayerPrefs.GetInt("linguagemAtual");

        // Drives the Continue scene choice in Update, where 4 selects room2up.
        GameModeController.levelatual = PlayerPrefs.GetInt("levelatual");

        GameModeController.levelSalvo = PlayerPrefs.GetString("levelAtualStr");

        //========================================================

        if(GameModeController.jaViuTipsLPickINT == 1)
        {
            // Each conversion only sets true: a saved 0 leaves the boolean at whatever value it
            // already held in GameModeController.
            GameModeController.jaViuTipsLPick = true;
        }

        if(GameModeController.jaJogouINT == 1)
        {
            GameModeController.jaJogou = true;
        }

        // This check is inverted: a 0 sets primeiroGameplay false, and since unsaved keys read as
        // 0, a missing save also makes it false.
        if(GameModeController.primeiroGameplayINT == 0)
        {
            GameModeController.primeiroGameplay = false;
        }

        if (GameModeController.PassouDoPrimeiroLockPickINT == 1)
        {
            GameModeController.PassouDoPrimeiroLockPick = true;
        }

        if(GameModeController.portaDestrancadaINT == 1)
        {
            GameModeController.portaDestrancada = true;
        }

        // ButGav1 checks this flag before showing the apple button; ButGav2 checks
        // ItenGramposNaGav2Qto1Coletado below for its clip button.
        if (GameModeController.itenMacaGav1Qto1ColetadaINT == 1)
        {

            GameModeController.itenMacaGav1Qto1Coletada = true;
        }

        if(GameModeController.ItenFragWeapon1ColetadoINT == 1)
        {
            GameModeController.ItenFragWeapon1Coletado = true;
        }

        if(GameModeController.ItenGramposNaGav2Qto1ColetadoINT == 1)
        {
            GameModeController.ItenGramposNaGav2Qto1Coletado = true;
        }

        if(GameModeController.ItenChaveTriColetadaINT == 1)
        {
            GameModeController.ItenChaveTriColetada = true;
        }

        if(GameModeController.ItenGrampoCorrEsqColetadoINT == 1)
        {
            GameModeController.ItenGrampoCorrEsqColetado = true;
        }

        if(GameModeController.ItenGramposBanheiraSupINT == 1)
        {
            GameModeController.ItenGramposBanheiraSup = true;
        }

        if(GameModeController.ItemGramposQuadroCorrDireitoINT == 1)
        {
            GameModeController.ItemGramposQuadroCorrDireito = true;
        }

        if (GameModeController.ItenFragmentoArmarioColetadoINT == 1)
        {
            GameModeController.ItenFragmentoArmarioColetado = true;
        }

        if(GameModeController.ItenGrampoTapeteCOletadoINT == 1)
        {
            GameModeController.ItenGrampoTapeteCOletado = true;
        }

        if(GameModeController.grampoQuadroTortoColetadoINT == 1)
        {
            GameModeController.grampoQuadroTortoColetado = true;
        }

        if(GameModeController.portaMusicDestrancadaINT == 1)
        {
            GameModeController.portaMusicDestrancada = true;
        }

        if(GameModeController.ItenFragBalcaoQto2ColetadoINT == 1)
        {
            GameModeController.ItenFragBalcaoQto2Coletado = true;
        }

        if(GameModeController.ItenFuelPenteadeiraQto2ColetadoINT == 1)
        {
            GameModeController.ItenFuelPenteadeiraQto2Coletado = true;
        }

        if(GameModeController.ItenCHocoGavDirQto2ColetadoINT == 1)
        {
            GameModeController.ItenCHocoGavDirQto2Coletado = true;
        }

        if(GameModeController.JaDestrancouAportaTriSecretINT == 1)
        {
            GameModeController.JaDestrancouAportaTriSecret = true;
        }

        if(GameModeController.ItenGramposColetadoNoSofaMusicINT == 1)
        {
            GameModeController.ItenGramposColetadoNoSofaMusic = true;
        }

        if(GameModeController.itenFuelCorreInfColetadoINT == 1)
        {
            GameModeController.itenFuelCorreInfColetado = true;
        }

        if(GameModeController.portaGaragemLockPickDestrancadaINT == 1)
        {
            GameModeController.portaGaragemLockPickDestrancada = true;
        }

        if(GameModeController.itenHairClipsPlantaDireitaINT == 1)
        {
            GameModeController.itenHairClipsPlantaDireita = true;
        }

        if(GameModeController.itenHairClipsPlantaEsquerdaINT == 1)
        {
            GameModeController.itenHairClipsPlantaEsquerda = true;
        }

        if(GameModeController.ItenMacaCozinhaColatadaINT == 1)
        {
            GameModeController.ItenMacaCozinhaColatada = true;
        }

        if(GameModeController.ItenFuel1CozinhaColetadoINT == 1)
        {
            GameModeController.ItenFuel1CozinhaColetado = true;
        }

        if(GameModeController.ItenFuel2CozinhaColetadoINT == 1)
        {
            GameModeController.ItenFuel2CozinhaColetado = true;
        }

        if(GameModeController.ItenFragmentCozinhaColetadoINT == 1)
        {
            GameModeController.ItenFragmentCozinhaColetado = true;
        }





        if(GameModeController.ItenChaveQuebraCadeadoColetadoINT == 1)
        {
            GameModeController.ItenChaveQuebraCadeadoColetado = true;
        }

        if(GameModeController.ItenChavedoCarroColetadoINT == 1)
        {
            GameModeController.ItenChavedoCarroColetado = true;
        }

        if(GameModeController.GaragemAbertaINT == 1)
        {
            GameModeController.GaragemAberta = true;
        }

        if(GameModeController.Cadeado1AbertoINT == 1)
        {
            GameModeController.Cadeado1Aberto = true;
        }

        if(GameModeController.Cadeado2AbertoINT == 1)
        {
            GameModeController.Cadeado2Aberto = true;
        }

        if(GameModeController.Cadeado3AbertoINT == 1)
        {
            GameModeController.Cadeado3Aberto = true;
        }

        if(GameModeController.liberarMoveCarINT == 1)
        {
            GameModeController.liberarMoveCar = true;
        }

        if(GameModeController.ItenFuelArm4GaragemColetadoINT == 1)
        {
            GameModeController.ItenFuelArm4GaragemColetado = true;
        }

        if(GameModeController.ItenFuelArmSupGaragemColetadoINT == 1)
        {
            GameModeController.ItenFuelArmSupGaragemColetado = true;
        }

        if(GameModeController.garagemTotalmenteAbertaINT == 1)
        {
            GameModeController.garagemTotalmenteAberta = true;
        }

        // Inventory possession flags; ButPorta reads possuiHair to decide whether to offer the
        // hair-clip panel at the locked door.
        if(GameModeController.possuiAppleINT == 1)
        {
            GameModeController.possuiApple = true;
        }

        if(GameModeController.possuiHairINT == 1)
        {
            GameModeController.possuiHair = true;
        }

        if(GameModeController.possuiLunarINT == 1)
        {
            GameModeController.possuiLunar = true;
        }

        if(GameModeController.possuiChocoINT == 1)
        {
            GameModeController.possuiChoco = true;
        }

        if(GameModeController.possuiGasINT == 1)
        {
            GameModeController.possuiGas = true;
        }

        if(GameModeController.possuiCarKeyINT == 1)
        {
            GameModeController.possuiCarKey = true;
        }

        if(GameModeController.possuiTriKeyINT == 1)
        {
            GameModeController.possuiTriKey = true;
        }

        if(GameModeController.possuiShovelINT == 1)
        {
            GameModeController.possuiShovel = true;
        }

        if(GameModeController.possuiMasterKeyINT == 1)
        {
            GameModeController.possuiMasterKey = true;
        }

        // possuiFrag is the last flag converted; the counts, keys and level values above need no
        // conversion.
        if(GameModeController.possuiFragINT == 1)
        {
            GameModeController.possuiFrag = true;
        }

        // Console output once all values are copied.
        print("carregou tudo");


        // Shows the level that the Continue timer will use to pick the scene.
        print("level atual do load: " + GameModeController.levelatual);
    }







    
}
