/*
 * Handles the Yes/No buttons of the pour-fuel dialog that but_Car opens. Yes moves one unit of gas
 * from the player's count into the car and updates the fuel label. If no gas remains, it also
 * clears possuiGas and hides the fuel inventory button. Both answers play a click and start a 0.2
 * s timer, after which Update closes the dialog.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelButsUseFuel : MonoBehaviour
{
    public Image panelConsumirFuel;
    public float contador;
    public bool liberarContador;
    public AudioClip somButton;
    private AudioSource sourceButton;
    public AudioClip somFuelAdd;
    private AudioSource sourceFuelAdd;
    public Button itemFuelBag;
    public Text textoFuelCar;
    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
        // Both fields receive the same AudioSource, so the click and pour sounds play through one
        // source.
        sourceFuelAdd = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContador == true)
        {
            contador += 1*Time.deltaTime;
            if(contador >=0.2f)
            {
             
                liberarContador = false;
                contador = 0;
                panelConsumirFuel.gameObject.SetActive(false);
            }
        }
    }

    public void clicouemYES()
    {
        sourceButton.PlayOneShot(somButton);
        GameModeController.gasolinaINT--;
        GameModeController.fuelAdicionadoNoCar++;
        sourceFuelAdd.PlayOneShot(somFuelAdd);
        // For example, after 6 pours this reads " Fuel:\n6/6", the value but_Car treats as a full
        // tank.
        textoFuelCar.text = " Fuel:\n" + GameModeController.fuelAdicionadoNoCar+"/6";
        // Testing ≤ 0 rather than == 0 clears the gas flag for any non-positive count.
        if(GameModeController.gasolinaINT <= 0)
        {
            GameModeController.possuiGas = false;
            itemFuelBag.gameObject.SetActive(false);
            
        }
        liberarContador = true;
        
       
    }
    public void clicouemNO()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
    }
}
