/*
 * Drives the garage scene each frame. On start it shows a dark loading cover for 2 s, then
 * restores world state from GameModeController: collected items and broken locks are hidden, the
 * open gate is shown, the fuel count is written, and this scene is recorded as the saved level.
 * Every frame it reads the player's local position and turns it into static proximity flags that
 * other scripts check before allowing a click. Once the car may move and the garage is open,
 * holding left drives the car, and reaching x ≤ -792 loads the scene finalProvisorio.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class controlCenaGaragem : MonoBehaviour
{
    public Renderer charSprite;
    public float charX;
    public float charY;
    public Renderer car;
    public float carX;
    /// <summary>
    /// Static proximity flags read by other scripts' click handlers; the ones computed in Update
    /// are overwritten on every frame.
    /// </summary>
    public static bool pertoDoTonelHide;
    public static bool pertodaPorta;
    public static bool pertoDosCadeados;
    public static bool pertoDaEscada;
    public static bool pertoDoCarro;
    public static bool pertoDosArmarios;
    public static bool emcimaDaEscada;
    public static bool switchArm1;
    public static bool switchArm2;
    public static bool switchArm3;
    public static bool switchArm4;
    public Button itemFuel1;
    public Button itemFuel2;
    public Button butCadeado1;
    public Button butCadeado2;
    public Button butCadeado3;
    public Renderer cadeado1;
    public Renderer cadeado2;
    public Renderer cadeado3;
    public Renderer portaoAberto;
    public Button toolBroken;
    public Text textoFuelCar;
    public Button itenChaveCar;
    public Image dicaMoveCar;
    public Renderer carro;
    public Image balao;
    public Text textoBalao;
    public bool liberarSomCarroAndando;
    public bool trancarSomCarroAndando;
    public AudioClip somCarroAndando;
    private AudioSource sourceCarroAnda;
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
        // Starting the loading timer here delays the state restoration below until the 2 s cover
        // has elapsed.
        liberarContadorLoading = true;
        sourceCarroAnda = GetComponent<AudioSource>();
        
    }

    // Update is called once per frame
    void Update()
    {

        // These are local positions, so every proximity range below is in the parent's coordinate
        // space.
        charX = charSprite.transform.localPosition.x;
        charY = charSprite.transform.localPosition.y;

        if (liberarContadorLoading == true)
        {
            contadorLoading += 1 * Time.deltaTime;
            if (contadorLoading >= 2f)
            {
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
    
                if (GameModeController.ItenFuelArm4GaragemColetado == true)
                {
                    itemFuel1.gameObject.SetActive(false);
                }
                if (GameModeController.ItenFuelArmSupGaragemColetado == true)
                {
                    itemFuel2.gameObject.SetActive(false);
                }
                if (GameModeController.GaragemAberta == true)
                {
                    butCadeado1.gameObject.SetActive(false);
                    butCadeado2.gameObject.SetActive(false);
                    butCadeado3.gameObject.SetActive(false);
                    cadeado1.gameObject.SetActive(false);
                    cadeado2.gameObject.SetActive(false);
                    cadeado3.gameObject.SetActive(false);
                    portaoAberto.gameObject.SetActive(true);
                    // The broken-tool button is hidden both here, when the garage is open, and
                    // below, when the tool was collected.
                    toolBroken.gameObject.SetActive(false);


                }
                if (GameModeController.ItenChaveQuebraCadeadoColetado == true)
                {
                    toolBroken.gameObject.SetActive(false);

                }
                if (GameModeController.ItenChavedoCarroColetado == true)
                {
                    itenChaveCar.gameObject.SetActive(false);

                }
                // For example, with 3 units poured this reads " Fuel:\n3/6".
                textoFuelCar.text = " Fuel:\n" + GameModeController.fuelAdicionadoNoCar + "/6";
                GameModeController.levelatual = 8;
                GameModeController.levelSalvo = "Garagem";
                // Resetting the timer and clearing the flag makes the restoration run only once
                // per scene load.
                contadorLoading = 0;
                liberarContadorLoading = false;
            }
        }

        if (GameModeController.liberarMoveCar == true && GameModeController.GaragemAberta == true)
        {
            carX = car.transform.localPosition.x;
            // The car moves toward negative x, and any position at or beyond -792 ends the scene.
            if(carX <= -792)
            {
                SceneManager.LoadScene("finalProvisorio");
                

            }

        }
            

        // The zones overlap, so several flags can be true at once. For example, at (-320, -10) the
        // player is near the door (x ≤ -315, y ≥ -12) and near the stairs (-332 ≤ x ≤ -156, y ≥
        // -83).
        if (charX >= -426f && charX <= -218 && charY <= -157)
        {
            pertoDoTonelHide = true;
        }
        else
        {
            pertoDoTonelHide = false;
        }
        if (charX <= -315f && charY >= -12)
        {
            pertodaPorta = true;

        }
        else
        {
            pertodaPorta = false;
        }
        if (charX >= -332 && charX <= -156 && charY >= -83)
        {
            pertoDaEscada = true;
        }
        else
        {
            pertoDaEscada = false;
        }
        if (charX >= -193f && charX <= 486 && charY >= -35)
        {
            pertoDosArmarios = true;
        }
        else
        {
            pertoDosArmarios = false;
        }
        if (charX <= -383f && charY <= -15)
        {
            pertoDosCadeados = true;
        }
        else
        {
            pertoDosCadeados = false;
        }
        // Car zone: any x from -172 rightward with y at or below -21. For example, (0, -50) sets
        // pertoDoCarro.
        if (charX >= -172 && charY <= -21)
        {
            pertoDoCarro = true;
        }
        else
        {
            pertoDoCarro = false;
        }
        // While the car may move, the hint is shown. If the garage is still closed, the balloon is
        // restarted on every frame.
        if(GameModeController.liberarMoveCar == true)
        {
            dicaMoveCar.gameObject.SetActive(true);
            if(GameModeController.GaragemAberta == true)
            {
            
                if (arrowsMoveChar.estaMovendoLeft == true)
                {
                    liberarSomCarroAndando = true;
                    // Moves 7 units per second in the car's own space and stays frame-rate
                    // independent through deltaTime; at 60 fps that is about 0.117 per frame.
                    carro.transform.Translate(-7f * Time.deltaTime, 0, 0);


                }
            }
            else
            {
                balao.gameObject.SetActive(false);
                balao.gameObject.SetActive(true);
                textoBalao.text = "I need to open the garage door!";
            }
            
        }
        // The lock flag lets the driving sound play once. The first left move triggers it, and
        // this class never clears the lock, so no later move replays it.
        if(liberarSomCarroAndando == true && trancarSomCarroAndando == false)
        {
            sourceCarroAnda.PlayOneShot(somCarroAndando);
            trancarSomCarroAndando = true;
        }

    }





}
