/*
 * Holds the game's progress in static fields, so values survive scene loads and scene scripts read
 * and write them directly without an instance; its lifecycle methods do nothing. The fields cover
 * tip and first-play markers, per-item collected flags, door and padlock states, possession flags,
 * inventory counts, hunger, language and the current and saved level. Item pickup scripts set a
 * collected flag and a possession flag and raise a count. Scene controllers hide already-collected
 * items based on these flags, and contolCenaFinalProvi resets most of them before returning to the
 * menu.
 */
using UnityEngine;

public class GameModeController : MonoBehaviour {


	public static bool jaViuTipsLPick;
	public static int jaViuTipsLPickINT;

	public static bool jaJogou;
	public static int jaJogouINT;

	/// <summary>
	/// Starts true; the final-scene reset sets it to false, not back to true.
	/// </summary>
	public static bool primeiroGameplay = true;
	public static int primeiroGameplayINT;

	public static bool charEscondido;
	public static bool PassouDoPrimeiroLockPick;
	public static int PassouDoPrimeiroLockPickINT;

	public static bool portaDestrancada;
	public static int portaDestrancadaINT;

	/// <summary>
	/// Collected flags let scene scripts hide an item on return; for example, controlcenaCozinha
	/// hides the apple button while ItenMacaCozinhaColatada is true.
	/// </summary>
	public static bool itenMacaGav1Qto1Coletada;
	public static bool ItenFragWeapon1Coletado;
	public static bool ItenGramposNaGav2Qto1Coletado;
	public static bool ItenChaveTriColetada;
	public static bool ItenGrampoCorrEsqColetado;
	public static bool ItenGramposBanheiraSup;
	public static bool ItemGramposQuadroCorrDireito;

	public static int itenMacaGav1Qto1ColetadaINT;
	public static int ItenFragWeapon1ColetadoINT;
	public static int ItenGramposNaGav2Qto1ColetadoINT;
	public static int ItenChaveTriColetadaINT;
	public static int ItenGrampoCorrEsqColetadoINT;
	public static int ItenGramposBanheiraSupINT;
	public static int ItemGramposQuadroCorrDireitoINT;

	public static bool ItenFragmentoArmarioColetado;
	public static bool ItenGrampoTapeteCOletado;
	public static int ItenFragmentoArmarioColetadoINT;
	public static int ItenGrampoTapeteCOletadoINT;

	public static bool grampoQuadroTortoColetado;
	public static bool portaMusicDestrancada;
	public static int grampoQuadroTortoColetadoINT;
	public static int portaMusicDestrancadaINT;

	public static bool ItenFragBalcaoQto2Coletado;
	public static bool ItenFuelPenteadeiraQto2Coletado;
	public static bool ItenCHocoGavDirQto2Coletado;
	public static int ItenFragBalcaoQto2ColetadoINT;
	public static int ItenFuelPenteadeiraQto2ColetadoINT;
	public static int ItenCHocoGavDirQto2ColetadoINT;

	public static bool JaDestrancouAportaTriSecret;
	public static bool ItenGramposColetadoNoSofaMusic;
	public static int JaDestrancouAportaTriSecretINT;
	public static int ItenGramposColetadoNoSofaMusicINT;

	public static bool itenFuelCorreInfColetado;
	public static bool portaGaragemLockPickDestrancada;
    public static bool itenHairClipsPlantaDireita;
	public static bool itenHairClipsPlantaEsquerda;
	public static int itenFuelCorreInfColetadoINT;
	public static int portaGaragemLockPickDestrancadaINT;
    public static int itenHairClipsPlantaDireitaINT;
	public static int itenHairClipsPlantaEsquerdaINT;

	public static bool ItenMacaCozinhaColatada;
	public static bool ItenFuel1CozinhaColetado;
	public static bool ItenFuel2CozinhaColetado;
	public static bool ItenFragmentCozinhaColetado;

	public static int ItenMacaCozinhaColatadaINT;
	public static int ItenFuel1CozinhaColetadoINT;
	public static int ItenFuel2CozinhaColetadoINT;
	public static int ItenFragmentCozinhaColetadoINT;

	/// <summary>
	/// Gates padlock interaction in but_Cadeados and decides whether but_Armarios12 shows or hides
	/// the item button when cabinet 2 changes.
	/// </summary>
	public static bool ItenChaveQuebraCadeadoColetado;
	public static bool ItenChavedoCarroColetado;
	public static bool GaragemAberta;
	public static bool Cadeado1Aberto,Cadeado2Aberto,Cadeado3Aberto;
	public static bool liberarMoveCar;

	/// <summary>
	/// While false, but_Armarios34 shows the fuel button each time cabinet 4 opens and hides it
	/// when it closes.
	/// </summary>
	public static bool ItenFuelArm4GaragemColetado;
	public static bool ItenFuelArmSupGaragemColetado;

	public static int fuelAdicionadoNoCar;
	public static bool garagemTotalmenteAberta;

	public static int ItenChaveQuebraCadeadoColetadoINT;
	public static int ItenChavedoCarroColetadoINT;
	public static int GaragemAbertaINT;
	public static int Cadeado1AbertoINT;
	public static int Cadeado2AbertoINT;
	public static int Cadeado3AbertoINT;
	public static int liberarMoveCarINT;
	public static int ItenFuelArm4GaragemColetadoINT;
	public static int ItenFuelArmSupGaragemColetadoINT;
	public static int garagemTotalmenteAbertaINT;

	/// <summary>
	/// Set to true on pickup by item scripts such as itemMacaCozinha, together with a one-step rise
	/// in the matching count below.
	/// </summary>
	public static bool possuiApple;
	public static bool possuiHair;
	public static bool possuiLunar;
	public static bool possuiChoco;
	public static bool possuiGas;
	public static bool possuiCarKey;
	public static bool possuiTriKey;
	public static bool possuiShovel;
	public static bool possuiMasterKey;
	public static bool possuiFrag;

	public static int possuiAppleINT;
	public static int possuiHairINT;
	public static int possuiLunarINT;
	public static int possuiChocoINT;
	public static int possuiGasINT;
	public static int possuiCarKeyINT;
	public static int possuiTriKeyINT;
	public static int possuiShovelINT;
	public static int possuiMasterKeyINT;
	public static int possuiFragINT;

	/// <summary>
	/// Counts grow by one per pickup; for example, both kitchen fuels give gasolinaINT 2. The
	/// final-scene reset puts all ten back to 0.
	/// </summary>
	public static int fragmentINT;
	public static int gramposINT;
	public static int macaINT;
	public static int chocolateINT;
	public static int gasolinaINT;
	public static int chaveTriINT;
	public static int chaveLunINT;
	public static int chaveMestrINT;
	public static int chaveCarroINT;
	public static int paINT;

	/// <summary>
	/// Starts at 20; buttonsOver.reiniciou and the final-scene reset both restore it to 20.
	/// </summary>
	public static int fomeAtual = 20;

	public static int linguagemAtual;

	/// <summary>
	/// Assigned when a scene finishes its loading phase, for example 7 and "Cozinha" by
	/// controlcenaCozinha; buttonsOver.reiniciou loads the scene named in levelSalvo.
	/// </summary>
	public static int levelatual;
	public static string levelSalvo;

    // Start is called before the first frame update
    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
