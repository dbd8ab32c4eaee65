/*
 * Runs the bathroom scene. On start it requests an interstitial ad and covers the scene with a
 * dark loading panel. After two seconds it records the level as 2 / banheiroUp, hides the panel
 * and arms the falling-picture timer. One second later the picture falls with a sound, and
 * liberarEvylinEspiar.liberarEvy is set. Every frame it also stores the character's local position
 * in static fields, which the bathroom buttons read for their reach checks.
 */
using UnityEngine;
using UnityEngine.UI;

public class controlCenaBanho : MonoBehaviour {
    public Renderer charSprite;
    public Renderer portaaa;
    public static float charPosX;
    public static float charPosY;
    public static bool pertoDaBanheira;
    public static bool pertoDosArmarios;
    public static bool pertoDaPorta;

    //AUDIOSSOURCE
    public AudioClip somPorta;
    AudioSource sourcePorta;

    // AUDIOSSOURCE 2
    public AudioClip somQuadro;
    AudioSource sourcequadro;

    //QUADRO CAI
    public Renderer quadroCaido;
    public Renderer EvyEspiando;
    public bool liberarQuadroCai;
    public float contador;

    public bool liberarContadorLoading;
    public float contadorLoading;
    public Image blockSceneDark;
    public Text loadingText;


    // Use this for initialization
    void Start () {
        sourcequadro = GetComponent<AudioSource>();
        adMobNEW.liberarIntersticial = true;
        blockSceneDark.gameObject.SetActive(true);
        loadingText.gameObject.SetActive(true);
        liberarContadorLoading = true;

    }
	
	// Update is called once per frame
	void Update () {
        // Updated every frame before the timers run. The values are in the character's parent
        // space, matching the thresholds used in the button scripts.
        charPosX = charSprite.transform.localPosition.x;
        charPosY = charSprite.transform.localPosition.y;
		// Armed only by the loading timer, so the picture falls about 3 seconds after the scene
		// starts: 2 seconds of loading plus 1 second here.
		if(liberarQuadroCai == true) {
            contador+=1f*Time.deltaTime;
            if (contador >=1f) {
                quadroCaido.gameObject.SetActive(true);
                sourcequadro.PlayOneShot(somQuadro);
                liberarEvylinEspiar.liberarEvy = true;
                contador = 0;
                liberarQuadroCai = false;
            }

        }


        if(liberarContadorLoading == true) {
            contadorLoading+=1f*Time.deltaTime;
            if (contadorLoading >= 2f) {
                // The level is saved only once loading finishes, so a scene that is left within
                // the first two seconds never writes these values.
                GameModeController.levelatual = 2;
                GameModeController.levelSalvo = "banheiroUp";
                liberarQuadroCai = true;
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                contadorLoading = 0;
                liberarContadorLoading = false;
            }
        }
        
    }

   
}
