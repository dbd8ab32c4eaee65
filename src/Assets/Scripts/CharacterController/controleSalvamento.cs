/*
 * Performs the save requested by panelSaveGame through the static salvar flag. Update turns each
 * request into two local jobs. One is a 3-second overlay sequence: Saving text, then a success
 * message at 2 seconds, then everything, including the save panel, hidden at 3. The other is a
 * single-frame write of GameModeController's progress, inventory and level state to PlayerPrefs.
 * Most flags are written only when true, so a key once set to 1 is not cleared by a later save.
 * The write happens in the same Update that consumes the request, so the overlay runs after the
 * data is already stored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class controleSalvamento : MonoBehaviour
{

    /// <summary>
    /// A static request flag raised from outside; Update clears it right after starting both jobs,
    /// so each request is handled once.
    /// </summary>
    public static bool salvar = false;
    /// <summary>
    /// Drives the overlay timer, separate from liberarSave so the write happens at once while the
    /// messages run for 3 seconds.
    /// </summary>
    public bool liberarSaving = false;
    public float contador = 0;

    /// <summary>
    /// blockDark, Saving and salvoComSucesso form the overlay; the first two appear as soon as a
    /// request is consumed.
    /// </summary>
    public Image blockDark;
    public Text Saving;
    public Text salvoComSucesso;

    public Image panelSaveGame;

    /// <summary>
    /// Drives the PlayerPrefs write; it stays true for only one frame.
    /// </summary>
    public bool liberarSave = false;

    // Use this for initialization
    void Start()
    { 

    }

    // Update is called once per frame
    void Update()
    {
        if(salvar == true)
        {
            blockDark.gameObject.SetActive(true);
            Saving.gameObject.SetActive(true);
            liberarSave = true;
            liberarSaving = true;
            salvar = false;
        }

        if(liberarSaving == true)
        {
            // Frame time accumulates, so the messages last about 2 and 3 seconds at any frame
            // rate; at 60 fps the success text appears after roughly 120 frames.
            contador = contador + (1f * Time.deltaTime);
            // Both checks can pass in the same frame; the 3-second branch then hides what the
            // 2-second branch just showed.
            if(contador >= 2)
            {
                salvoComSucesso.gameObject.SetActive(true);
                Saving.gameObject.SetActive(false);
            }
            if(contador >= 3)
            {
                blockDark.gameObject.SetActive(false);
                salvoComSucesso.gameObject.SetActive(false);
                // The save panel is hidden here, not by the Yes button, so it stays up behind the
                // overlay until the sequence ends.
                panelSaveGame.gameObject.SetActive(false);
                // Resetting the timer lets the next request start the sequence from zero.
                contador = 0;
                liberarSaving = false;
            }
        }

        // Runs in the same Update that consumed salvar, because this check comes after the one
        // that sets liberarSave.
        if(liberarSave == true)
        {


            // salva sistema de tips visto
            //--------------------
            if(GameModeController.jaViuTipsLPick == true)
            {
                PlayerPrefs.SetInt("jaViuTipsLPick", 1);
            }
            if (GameModeController.jaViuTipsLPick == false)
            {
                PlayerPrefs.SetInt("jaViuTipsLPick", 0);
            }
            if(GameModeController.jaJogou == true)
            {
                PlayerPrefs.SetInt("jaJogou", 1);
            }
            if(GameModeController.jaJogou == false)
            {
                PlayerPrefs.SetInt("jaJogou", 0);
            }
            // primeiroGameplay is written only as 0, and only when primeiroGameplayINT is 0; any
            // other value leaves the stored key as it was.
            if(GameModeController.primeiroGameplayINT == 0)
            {
                PlayerPrefs.SetInt("primeiroGameplay", 0);
            }
            // From here on, each progress flag is written only when true; a false flag skips its
            // key, so a 1 stored by an earlier save survives.
            if(GameModeController.PassouDoPrimeiroLockPick == true)
            {
                PlayerPrefs.SetInt("passouDoPrimeiroLockPick", 1);
            }
            if(GameModeController.portaDestrancada == true)
            {
                PlayerPrefs.SetInt("portaDestrancada", 1);
            }
            if (GameModeController.itenMacaGav1Qto1Coletada == true)
            {
                PlayerPrefs.SetInt("itenMacaGav1Qto1Coletada", 1);
            }
            if (GameModeController.ItenFragWeapon1Coletado == true)
            {
                PlayerPrefs.SetInt("ItenFragWeapon1Coletado", 1);
            }
            if (GameModeController.ItenGramposNaGav2Qto1Coletado == true)
            {
                PlayerPrefs.SetInt("ItenGramposNaGav2Qto1Coletado", 1);
            }
            if (GameModeController.ItenChaveTriColetada == true)
            {
                PlayerPrefs.SetInt("ItenChaveTriColetada", 1);
            }
            if (GameModeController.ItenGrampoCorrEsqColetado == true)
            {
                PlayerPrefs.SetInt("ItenGrampoCorrEsqColetado", 1);
            }
            if (GameModeController.ItenGramposBanheiraSup == true)
            {
                PlayerPrefs.SetInt("ItenGramposBanheiraSup", 1);
            }
            if (GameModeController.ItemGramposQuadroCorrDireito == true)
            {
                PlayerPrefs.SetInt("ItemGramposQuadroCorrDireito", 1);
            }
            if (GameModeController.ItenFragmentoArmarioColetado == true)
            {
                PlayerPrefs.SetInt("ItenFragmentoArmarioColetado", 1);
            }
            if (GameModeController.ItenGrampoTapeteCOletado == true)
            {
                PlayerPrefs.SetInt("ItenGrampoTapeteCOletado", 1);
            }
            if (GameModeController.grampoQuadroTortoColetado == true)
            {
                PlayerPrefs.SetInt("grampoQuadroTortoColetado", 1);
            }
            if (GameModeController.portaMusicDestrancada == true)
            {
                PlayerPrefs.SetInt("portaMusicDestrancada", 1);
            }
            // ItenFragBalcaoQto2Coletado and the fuel flag below are the ones but_ItemFragment and
            // but_ItemFuel set when their timers finish.
            if (GameModeController.ItenFragBalcaoQto2Coletado == true)
            {
                PlayerPrefs.SetInt("ItenFragBalcaoQto2Coletado", 1);
            }
            if (GameModeController.ItenFuelPenteadeiraQto2Coletado == true)
            {
                PlayerPrefs.SetInt("ItenFuelPenteadeiraQto2Coletado", 1);
            }
            if (GameModeController.ItenCHocoGavDirQto2Coletado == true)
            {
                PlayerPrefs.SetInt("ItenCHocoGavDirQto2Coletado", 1);
            }
            // but_QuadroTri reads this flag to skip the key step and open the secret door
            // directly.
            if(GameModeController.JaDestrancouAportaTriSecret == true)
            {
                PlayerPrefs.SetInt("JaDestrancouAportaTriSecret", 1);
            }
            // Set by but_sofa on the first couch pickup, together with possuiHair and three extra
            // gramposINT.
            if(GameModeController.ItenGramposColetadoNoSofaMusic == true)
            {
                PlayerPrefs.SetInt("ItenGramposColetadoNoSofaMusic", 1);
            }
            if (GameModeController.itenFuelCorreInfColetado == true)
            {
                PlayerPrefs.SetInt("itenFuelCorreInfColetado", 1);
            }
            if (GameModeController.portaGaragemLockPickDestrancada == true)
            {
                PlayerPrefs.SetInt("portaGaragemLockPickDestrancada", 1);
            }
            if (GameModeController.itenHairClipsPlantaDireita == true)
            {
                PlayerPrefs.SetInt("itenHairClipsPlantaDireita", 1);
            }
            if (GameModeController.itenHairClipsPlantaEsquerda == true)
            {
                PlayerPrefs.SetInt("itenHairClipsPlantaEsquerda", 1);
            }
            if (GameModeController.ItenMacaCozinhaColatada == true)
            {
                PlayerPrefs.SetInt("ItenMacaCozinhaColatada", 1);
            }
            if (GameModeController.ItenFuel1CozinhaColetado == true)
            {
                PlayerPrefs.SetInt("ItenFuel1CozinhaColetado", 1);
            }
            if (GameModeController.ItenFuel2CozinhaColetado == true)
            {
                PlayerPrefs.SetInt("ItenFuel2CozinhaColetado", 1);
            }
            if (GameModeController.ItenFragmentCozinhaColetado == true)
            {
                PlayerPrefs.SetInt("ItenFragmentCozinhaColetado", 1);
            }

            // fuelAdicionadoNoCar is an int copied unconditionally, so the stored value can go
            // down as well as up.
            PlayerPrefs.SetInt("fuelAdicionadoNoCar", GameModeController.fuelAdicionadoNoCar);
            if(GameModeController.ItenChaveQuebraCadeadoColetado == true)
            {
                PlayerPrefs.SetInt("ItenChaveQuebraCadeadoColetado", 1);
            }
            if (GameModeController.ItenChavedoCarroColetado == true)
            {
                PlayerPrefs.SetInt("ItenChavedoCarroColetado", 1);
            }
            if (GameModeController.GaragemAberta == true)
            {
                PlayerPrefs.SetInt("GaragemAberta", 1);
            }
            if (GameModeController.Cadeado1Aberto == true)
            {
                PlayerPrefs.SetInt("Cadeado1Aberto", 1);
            }
            if (GameModeController.Cadeado2Aberto == true)
            {
                PlayerPrefs.SetInt("Cadeado2Aberto", 1);
            }
            if (GameModeController.Cadeado3Aberto == true)
            {
                PlayerPrefs.SetInt("Cadeado3Aberto", 1);
            }
            if (GameModeController.liberarMoveCar == true)
            {
                PlayerPrefs.SetInt("liberarMoveCar", 1);
            }
            if (GameModeController.ItenFuelArm4GaragemColetado == true)
            {
                PlayerPrefs.SetInt("ItenFuelArm4GaragemColetado", 1);
            }
            if (GameModeController.ItenFuelArmSupGaragemColetado == true)
            {
                PlayerPrefs.SetInt("ItenFuelArmSupGaragemColetado", 1);
            }
            if(GameModeController.garagemTotalmenteAberta == true)
            {
                PlayerPrefs.SetInt("garagemTotalmenteAberta", 1);
            }
            //--------------------
            // salva sistema de itens
            //--------------
            if (GameModeController.possuiApple == true)
            {
                PlayerPrefs.SetInt("possuiAppleINT", 1);
            }
            if(GameModeController.possuiHair == true)
            {
                PlayerPrefs.SetInt("possuiHairINT", 1);
            }
            if (GameModeController.possuiLunar == true)
            {
                PlayerPrefs.SetInt("possuiLunarINT", 1);
            }
            if (GameModeController.possuiChoco == true)
            {
                PlayerPrefs.SetInt("possuiChocoINT", 1);
            }
            if (GameModeController.possuiGas == true)
            {
                PlayerPrefs.SetInt("possuiGasINT", 1);
            }
            if (GameModeController.possuiCarKey == true)
            {
                PlayerPrefs.SetInt("possuiCarKeyINT", 1);
            }
            if (GameModeController.possuiTriKey == true)
            {
                PlayerPrefs.SetInt("possuiTriKeyINT", 1);
            }
            if (GameModeController.possuiShovel == true)
            {
                PlayerPrefs.SetInt("possuiShovelINT", 1);
            }
            if (GameModeController.possuiMasterKey == true)
            {
                PlayerPrefs.SetInt("possuiMasterKeyINT", 1);
            }
            if(GameModeController.possuiFrag == true)
            {
                PlayerPrefs.SetInt("possuiFragINT", 1);
            }
            // Item counts and the language index are copied as they are, including zero, so these
            // keys always reflect the current totals.
            PlayerPrefs.SetInt("fragmentINT", GameModeController.fragmentINT);
            PlayerPrefs.SetInt("gramposINT", GameModeController.gramposINT);
            PlayerPrefs.SetInt("macaINT", GameModeController.macaINT);
            PlayerPrefs.SetInt("chocolateINT", GameModeController.chocolateINT);
            PlayerPrefs.SetInt("gasolinaINT", GameModeController.gasolinaINT);
            PlayerPrefs.SetInt("chaveTriINT", GameModeController.chaveTriINT);
            PlayerPrefs.SetInt("chaveLunINT", GameModeController.chaveLunINT);
            PlayerPrefs.SetInt("chaveMestrINT", GameModeController.chaveMestrINT);
            PlayerPrefs.SetInt("chaveCarroINT", GameModeController.chaveCarroINT);
            PlayerPrefs.SetInt("paINT", GameModeController.paINT);
            PlayerPrefs.SetInt("linguagemAtual", GameModeController.linguagemAtual);
            //--------------
            // salva level
            //-------------
            //pega level atual
            PlayerPrefs.SetInt("levelatual", GameModeController.levelatual);
            // levelAtualStr is always written as room2up, regardless of levelatual or
            // GameModeController.levelSalvo.
            PlayerPrefs.SetString("levelAtualStr", "room2up");
            print("salvou memo");

            // Clearing the flag limits the write to one frame, while the overlay timer keeps
            // running on its own.
            liberarSave = false;
        }
        
    }
}
