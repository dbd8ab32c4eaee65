/*
 * Runs the music room scene and owns its static proximity flags, which the collision scripts write
 * and the click scripts read. On start it records level 5 and salaDeMusica as the saved level,
 * sets adMobNEW.liberarIntersticial and covers the screen with a dark loading overlay for 2
 * seconds. Update also watches two static requests. liberarAcessoSecretLevel opens the secret door
 * with a sound, unlocks movement and loads sceneSecret after 2 seconds. liberarRemoveBalaoFake
 * hides the fake balloon after 6 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class controleDeCenaMusica : MonoBehaviour {

    /// <summary>
    /// These are static, and Unity keeps static fields across scene loads, so their values outlive
    /// this scene.
    /// </summary>
    public static bool pertoDaPorta = false;
    public static bool pertoDoPiano = false;
    public static bool pertoDoQuadroTri = false;
    public static bool pertoDoQuadroTrust = false;
    public static bool pertoDoArmario = false;
    public static bool pertoDoSofa = false;

    public static bool liberarAcessoSecretLevel = false;

    public AudioClip somPorta;

    private AudioSource sourcePorta;

    public Renderer PortaSecretAberta;

    public float contador = 0;
    public bool liberarContador = false;

    public static bool liberarRemoveBalaoFake = false;
    public static float contagemBalaoFake = 0;

    public Image balaofake;

    public bool liberarContadorLoading = false;
    public float contadorLoading = 0;

    public Image blockSceneDark;
    public Text loadingText;

    // Use this for initialization
    void Start () {
        
        GameModeController.levelatual = 5;
        GameModeController.levelSalvo = "salaDeMusica";

        sourcePorta = GetComponent<AudioSource>();

        adMobNEW.liberarIntersticial = true;

        blockSceneDark.gameObject.SetActive(true);
        loadingText.gameObject.SetActive(true);
        liberarContadorLoading = true;
    }
	
	// Update is called once per frame
	void Update () {

        if (liberarContadorLoading == true)
        {
            contadorLoading = contadorLoading + (1f * Time.deltaTime);
            if (contadorLoading >= 2f)
            {
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                contadorLoading = 0;
                liberarContadorLoading = false;
            }
        }

        if (liberarAcessoSecretLevel == true)
        {
            // The request flag is cleared in the same frame, so the sound and door opening happen
            // once per request.
            sourcePorta.PlayOneShot(somPorta);
            PortaSecretAberta.gameObject.SetActive(true);
            liberarContador = true;
            liberarAcessoSecretLevel = false;
        }

        if(liberarContador == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if(contador >= 2f)
            {
                liberarContador = false;
                contador = 0;
                CharacterController.trancarMOVE = false;
                SceneManager.LoadScene("sceneSecret");
            }
        }

        if(liberarRemoveBalaoFake == true)
        {
            contagemBalaoFake = contagemBalaoFake + (1f * Time.deltaTime);
            // Six seconds is one more than but_QuadroTri's 5-second delay before the key panel,
            // and both timers start on the same click, so the fake balloon is still visible when
            // the panel opens.
            if(contagemBalaoFake >= 6)
            {
                balaofake.gameObject.SetActive(false);
                contagemBalaoFake = 0;
                liberarRemoveBalaoFake = false;
            }
        }

	}
}//controle de cena
