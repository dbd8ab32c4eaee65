/*
 * Handles the Yes/No buttons of the use-car-key dialog. Yes plays the click and ignition sounds,
 * swaps the player sprite for the one seated in the car, hides the fuel label and hides the
 * dialog's image and texts. It then starts a 4 s timer in Update; when the timer ends,
 * liberarMoveCar lets controlCenaGaragem drive the car and the panel object is deactivated. No
 * plays the click and closes the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelUsarChaveCar : MonoBehaviour
{
    public Image panelConsumirCarKey;
    public float contador;
    public bool liberarContador;
    public AudioClip somButton;
    private AudioSource sourceButton;
    public AudioClip somIgnicao;
    private AudioSource sourceIgnicao;
    public Text textoFuelCar;
    public Button butCar1;
    public Button butCar2;
    public Renderer charSprite;
    public Renderer charDentroCarro;
    public Text useCarKeyTextTitle;
    public Text useCarKeyTextDesc;
    public Text useCarKeyTextYes;
    public Text useCarKeyTextNo;
    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
        // Both fields receive the same AudioSource, so the click and ignition clips play through
        // one source.
        sourceIgnicao = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            contador += 1 * Time.deltaTime;
            if (contador >= 4)
            {

                liberarContador = false;
                contador = 0;
                // Set only after the 4 s delay, so the car cannot move during the first 4 s after
                // ignition.
                GameModeController.liberarMoveCar = true;
                panelConsumirCarKey.gameObject.SetActive(false);
            }
        }
    }

    public void clicouemYES()
    {
        sourceButton.PlayOneShot(somButton);
        sourceIgnicao.PlayOneShot(somIgnicao);
        charSprite.gameObject.SetActive(false);
        charDentroCarro.gameObject.SetActive(true);
        textoFuelCar.gameObject.SetActive(false);
        liberarContador = true;
        // Disabling the components rather than the GameObject hides the dialog while the object
        // stays active for the 4 s wait.
        panelConsumirCarKey.enabled = false;
        useCarKeyTextTitle.enabled = false;
        useCarKeyTextDesc.enabled = false;
        useCarKeyTextYes.enabled = false;
        useCarKeyTextNo.enabled = false;




    }
    public void clicouemNO()
    {
        sourceButton.PlayOneShot(somButton);
        panelConsumirCarKey.gameObject.SetActive(false);
    }
}
