/*
 * Runs the left-corridor scene. On start it sets adMobNEW.liberarIntersticial and shows a dark
 * cover with loading text. Each frame it copies the character's local position into the static
 * charX and charY and derives static proximity flags from rectangular position ranges. After two
 * seconds it removes the cover and records this scene in GameModeController as level 1, named
 * "CorredorEsq".
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class ControleDeCenaCOResq : MonoBehaviour
{
    public Renderer CharSprite;
    /// <summary>
    /// Local position of the character sprite, refreshed every frame in Update. It is static, so it
    /// can be read without a reference to this object.
    /// </summary>
    public static float charX;
    public static float charY;
    public static bool pertoDaPortaQuarto;
    public static bool pertoDaPortaBanho;
    public static bool pertoDaSetaDireita;
    public static bool pertoDaSetaDown;
    public static bool pertoDoQuadroCOfre;
    public static bool pertoDaMadeiraSolta;
    public static bool quadroJaCaiu;

    public bool liberarContadorLoading;
    public float contadorLoading;
    public Image blockSceneDark;
    public Text loadingText;
    // Start is called before the first frame update
    void Start()
    {
        adMobNEW.liberarIntersticial = true;
        blockSceneDark.gameObject.SetActive(true);
        loadingText.gameObject.SetActive(true);
        liberarContadorLoading = true;
    }

    // Update is called once per frame
    void Update()
    {
       charX = CharSprite.transform.localPosition.x;
       charY = CharSprite.transform.localPosition.y;

       if (liberarContadorLoading == true)
        {
            contadorLoading = contadorLoading + 1 * Time.deltaTime;
            if(contadorLoading >= 2f)
            {
                GameModeController.levelatual = 1;
                GameModeController.levelSalvo = "CorredorEsq";
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                contadorLoading = 0f;
                liberarContadorLoading = false;
            }
        }


       

       // Each flag is recomputed every frame, overwriting any earlier value. For example, at (100,
       // -40) only pertoDaMadeiraSolta is true, and at (300, -40) only pertoDoQuadroCOfre is.
       if(charY >= -48 && charX >= 2 && charX <= 197)
       {
           pertoDaMadeiraSolta = true;
       }
       else
       {
           pertoDaMadeiraSolta = false;
       }

       if(charY >= -48 && charX >= 230 && charX <= 453)
       {
           pertoDoQuadroCOfre = true;
       }
       else
       {
           pertoDoQuadroCOfre = false;
       }

       if(charX >= 470)
       {
           pertoDaSetaDireita = true;
       }
       else
       {
           pertoDaSetaDireita = false;
       }

       // This flag and pertoDaPortaBanho can be true together, for example at x = -350, y = -30.
       if(charX >= -415 && charX <= -189 && charY <= -19)
       {
           pertoDaSetaDown = true;
       }
       else
       {
           pertoDaSetaDown = false;
       }

       if(charX >= -101 && charX <= 72 && charY >= -1)
       {
           pertoDaPortaQuarto = true;
       }
       else
       {
           pertoDaPortaQuarto = false;
       }

       if(charX <= -340)
       {
           pertoDaPortaBanho = true;
       }
       else{
           pertoDaPortaBanho = false;
       }
    }
}
