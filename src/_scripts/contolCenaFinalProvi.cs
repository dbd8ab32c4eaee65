/*
 * Plays a timed ending. Five texts appear one after another based on elapsed seconds. At 34 s,
 * most of GameModeController's progress is reset, movement is unlocked, buttonsOver.jogoReiniciado
 * is flagged and the Menu scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class contolCenaFinalProvi : MonoBehaviour {

	public Text texto1,texto2,texto3,texto4,texto5;

	public float contador; 
	public int contadorINT;
 
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {

		// Counts scaled seconds and truncates them, so each check holds for a whole second; for
		// example, contador from 5.0 to 5.99 gives 5, and those SetActive calls repeat on every
		// frame of that second.
		contador += 1f* Time.deltaTime;

		contadorINT = (int)contador;

		// Timeline: text 1 from 1 s, text 2 from 5 s, text 3 from 11 s, text 4 from 20 s and text
		// 5 from 28 s, each replacing the previous one.
		if (contadorINT == 1) {
			texto1.gameObject.SetActive (true);
		}
		if (contadorINT == 5) {
			texto1.gameObject.SetActive (false);
			texto2.gameObject.SetActive (true);
		}
		if (contadorINT == 11) {
			texto2.gameObject.SetActive (false);
			texto3.gameObject.SetActive (true);
		}
		if (contadorINT == 20) {
			texto3.gameObject.SetActive (false);
			texto4.gameObject.SetActive (true);
		}
		if (contadorINT == 28) {
			texto4.gameObject.SetActive (false);
			texto5.gameObject.SetActive (true);
		}
		// The reset runs on every frame whose truncated count is 34 until the Menu scene takes
		// over; it only assigns fixed values.
		if (contadorINT == 34) {
			balaoAutoRemove.naoEinicioDOJogo = true;

			liberarEvylinEspiar.liberarEvy = false;
			liberarEvylinOver.liberarEvy = false;

			// Movement is unlocked here because the padlock handlers and other scripts leave
			// trancarMOVE set to true.
			CharacterController.trancarMOVE = false;
			// Fields not listed, such as jaViuTipsLPick, jaJogou, charEscondido, linguagemAtual,
			// levelatual, levelSalvo and the INT-suffixed twins of the flags, keep their current
			// values.
			GameModeController.fragmentINT = 0;
			GameModeController.gramposINT = 0;
			GameModeController.macaINT = 0;
			GameModeController.chocolateINT = 0;
			GameModeController.gasolinaINT = 0;
			GameModeController.chaveTriINT = 0;
			GameModeController.chaveLunINT = 0;
			GameModeController.chaveMestrINT = 0;
			GameModeController.chaveCarroINT = 0;
			GameModeController.paINT = 0;
			GameModeController.possuiApple = false;
			GameModeController.possuiHair = false;
			GameModeController.possuiLunar = false;
			GameModeController.possuiChoco = false;
			GameModeController.possuiGas = false;
			GameModeController.possuiCarKey = false;
			GameModeController.possuiTriKey = false;
			GameModeController.possuiShovel = false;
			GameModeController.possuiMasterKey = false;
			GameModeController.possuiFrag = false;
			GameModeController.itenMacaGav1Qto1Coletada = false;
			GameModeController.ItenFragWeapon1Coletado = false;
			GameModeController.ItenGramposNaGav2Qto1Coletado = false;
			GameModeController.ItenChaveTriColetada = false;
			GameModeController.ItenGrampoCorrEsqColetado = false;
			GameModeController.ItenGramposBanheiraSup = false;
			GameModeController.ItemGramposQuadroCorrDireito = false;
			GameModeController.ItenFragmentoArmarioColetado = false;
			GameModeController.ItenGrampoTapeteCOletado = false;
			GameModeController.grampoQuadroTortoColetado = false;
			GameModeController.portaMusicDestrancada = false;
			GameModeController.ItenFragBalcaoQto2Coletado = false;
			GameModeController.ItenFuelPenteadeiraQto2Coletado = false;
			GameModeController.ItenCHocoGavDirQto2Coletado = false;
			GameModeController.JaDestrancouAportaTriSecret = false;
			GameModeController.ItenGramposColetadoNoSofaMusic = false;
			GameModeController.itenFuelCorreInfColetado = false;
			GameModeController.portaGaragemLockPickDestrancada = false;
			GameModeController.itenHairClipsPlantaDireita = false;
			GameModeController.itenHairClipsPlantaEsquerda = false;
			GameModeController.ItenMacaCozinhaColatada = false;
			GameModeController.ItenFuel1CozinhaColetado = false;
			GameModeController.ItenFuel2CozinhaColetado = false;
			GameModeController.ItenFragmentCozinhaColetado = false;
			GameModeController.ItenChaveQuebraCadeadoColetado = false;
			GameModeController.ItenChavedoCarroColetado = false;
			GameModeController.GaragemAberta = false;
			GameModeController.Cadeado1Aberto = false;
			GameModeController.Cadeado2Aberto = false;
			GameModeController.Cadeado3Aberto = false;
			GameModeController.liberarMoveCar = false;
			GameModeController.ItenFuelArm4GaragemColetado = false;
			GameModeController.ItenFuelArmSupGaragemColetado = false;
			GameModeController.fuelAdicionadoNoCar = 0;
			GameModeController.garagemTotalmenteAberta = false;
			// Unlike its initial true, primeiroGameplay ends as false after this reset.
			GameModeController.primeiroGameplay = false;
			// Hunger goes back to the same starting value of 20 that the field declares.
			GameModeController.fomeAtual = 20;
			GameModeController.PassouDoPrimeiroLockPick = false;
			GameModeController.portaDestrancada = false;


			// Set before LoadScene so the flag is already in place when the Menu scene's scripts
			// start.
			buttonsOver.jogoReiniciado = true;
			SceneManager.LoadScene ("Menu");
		}
    }
}
