/*
 * Runs this corridor scene. Start shows a dark loading overlay, which Update hides after two
 * seconds before recording the current and saved level. Each frame the character's local position
 * is copied into static CharX and CharY and tested against rectangles to set static proximity
 * flags that other scripts can read. Two frame-fall events each play once per trigger and set
 * liberarEvylinEspiar.liberarEvy.
 */
using UnityEngine;
using UnityEngine.UI;


public class controleCenaCorrDireita : MonoBehaviour
{
    public Renderer CharSprite;
    public Renderer quadroCaiCaido;
    public Renderer quadroTorto;
    public Renderer quadroTortoCaido;
    public static float CharX;
    public static float CharY;
    public AudioClip somQuadroCai;
    AudioSource sourceQuadroCai;
    public bool trancarSomQuadroCai;
    public static bool pertoDoQuadroTroll;
    public static bool pertoDaPortaRoom;
    public static bool pertoDaMusicRoom;
    public static bool pertoDoQuadroCai;
    public static bool pertoDaSetaEsquerda;
    public static bool liberarQuadroTortoCai;
    public bool liberarContadorLoading;
    public float contadorLoading;
    public Image blockSceneDark;
    public Text loadingText;
    void Start()
    {
        sourceQuadroCai = GetComponent<AudioSource>();
        // Sets adMobNEW.liberarIntersticial each time this scene starts.
        adMobNEW.liberarIntersticial = true;
        blockSceneDark.gameObject.SetActive(true);
        loadingText.gameObject.SetActive(true);
        liberarContadorLoading = true;        
    }

    // Update is called once per frame
    void Update()
    {
        CharX = CharSprite.transform.localPosition.x;
        CharY = CharSprite.transform.localPosition.y;
        if (liberarContadorLoading == true)
        {
            contadorLoading += 1 * Time.deltaTime;
            // After two seconds of accumulated frame time, the overlay hides and levelatual
            // becomes 3 with levelSalvo "CorredorDir". Clearing the flag stops the counter.
            if (contadorLoading >= 2.0f)
            {
                GameModeController.levelatual = 3;
                GameModeController.levelSalvo = "CorredorDir";
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                contadorLoading = 0;
                liberarContadorLoading = false;
            }
        }
        // This test reads pertoDoQuadroCai from the previous frame, because the flag is recomputed
        // further down. trancarSomQuadroCai keeps the sound and the fall from repeating while the
        // player stays in the zone.
        if(pertoDoQuadroCai == true && trancarSomQuadroCai == false)
        {
            sourceQuadroCai.PlayOneShot(somQuadroCai);
            quadroCaiCaido.gameObject.SetActive(true);
            liberarEvylinEspiar.liberarEvy = true;
            trancarSomQuadroCai = true;
        }
        if(CharX <= -499)
        {
            pertoDaSetaEsquerda = true;
        }
        else
        {
            pertoDaSetaEsquerda = false;
        }
        if(CharX >= -372 && CharX <= -157 && CharY >= -22)
        {
            pertoDoQuadroTroll = true;
        }
        else
        {
            pertoDoQuadroTroll = false;
        }
        if (CharX >= -89 && CharX <= 93 && CharY >= -22)
        {
            pertoDaPortaRoom = true;
        }
        else
        {
            pertoDaPortaRoom = false;
        }
        if(CharX >= 318 && CharY >= -33)
        {
            pertoDaMusicRoom = true;
        }
        else
        {
            pertoDaMusicRoom = false;
        }
        // Zones can overlap. At CharX 325 and CharY 20, both this test and the music-room test
        // above pass, so both flags are true in the same frame.
        if(CharX >= 204 && CharX <= 333 && CharY >= 11)
        {
            pertoDoQuadroCai = true;
        }
        else
        {
            pertoDoQuadroCai = false;
        }
        // The flag is cleared here after use, so each time it is set the crooked frame falls and
        // its sound plays once.
        if(liberarQuadroTortoCai == true)
        {
            quadroTorto.gameObject.SetActive(false);
            sourceQuadroCai.PlayOneShot(somQuadroCai);
            quadroTortoCaido.gameObject.SetActive(true);
            liberarEvylinEspiar.liberarEvy = true;
            liberarQuadroTortoCai = false;
        }
    }
}
