/*
 * Runs the lower-corridor scene with the same loading cover as the left corridor. Each frame it
 * stores the character's local position in the static charX and charY and sets static flags for
 * the left door, the stairs and the right door. After two seconds it removes the cover, records
 * level 6 as "CorredorInf" and hides the fuel button if it was already collected.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class controleDeCenaCorrInferior : MonoBehaviour
{
   public static bool pertoDoPortaD;
   public static bool pertoDoPortaE;
   public static bool pertoDoPortaExit;
   public static bool pertoDaEscada;
   public Button fuel;
   public Renderer CharSprite;
   public static float charX;
   public static float charY;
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
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                 GameModeController.levelatual = 6;
                GameModeController.levelSalvo = "CorredorInf";
                // Checked only once, when the cover lifts. Collection during play is hidden by
                // item_FuelCorreInf itself.
                if(GameModeController.itenFuelCorreInfColetado == true)
                {
                    fuel.gameObject.SetActive(false);
                }
                contadorLoading = 0f;
                liberarContadorLoading = false;
            }
        }

       if(charX <= -487f)
       {
           pertoDoPortaE = true;
       }
       else
       {
           pertoDoPortaE = false;
       }

       // For example, at (-300, -100) the stairs flag is true and the left-door flag is false; at
       // (-500, -100) both are true.
       if(charX <= -291f && charY >= -216)
       {
           pertoDaEscada = true;
       }
       else
       {
           pertoDaEscada = false;
       }

       if(charX >= 430f && charY <= -81)
       {
           pertoDoPortaD = true;
       }
       else
       {
           pertoDoPortaD = false;
       }

    }
}
