/*
 * Collects the second fuel item, which is out of reach from the floor. Clicking works only while
 * the static emcimaDaEscada flag is true; it then plays the pickup sound and arms a 0.4 s timer.
 * When the timer ends, Update grants gas, adds one to gasolinaINT, records
 * ItenFuelArmSupGaragemColetado for scene reloads, hides the item and shows the obtained panel.
 * Without the flag, a balloon says the item is too high.
 */
using UnityEngine;
using UnityEngine.UI;

public class itenFuel2Garagem : MonoBehaviour
{
    public Button itemFuel;
    public Image panelFuelColetado;
    public AudioClip somGotItem;
    private AudioSource sourceGotItem;
    public bool liberarContador;
    public float contador;
    public Image baloon;
    public Text textBaloon;
    // Start is called before the first frame update
    void Start()
    {
        sourceGotItem = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            contador += 1 * Time.deltaTime;
            if (contador >= 0.4f)
            {

                GameModeController.possuiGas = true;
                GameModeController.gasolinaINT++;
                GameModeController.ItenFuelArmSupGaragemColetado = true;
                itemFuel.gameObject.SetActive(false);
                panelFuelColetado.gameObject.SetActive(true);
                liberarContador = false;
                // Clearing the flag and the timer stops the grant from repeating on later frames.
                contador = 0;
                

            }
        }
    }
    public void clicouNoFuel()
    {
        if (controlCenaGaragem.emcimaDaEscada == true)
        {
            sourceGotItem.PlayOneShot(somGotItem, 0.4f);
            liberarContador = true;
        }
        else
        {
            // Switching the balloon off and then on restarts it, so a repeated click shows the
            // message again.
            baloon.gameObject.SetActive(false);
            baloon.gameObject.SetActive(true);
            textBaloon.text = "It's too high! I can not reach it! \n I need to find another way to get this!"; 
        }
        
    }

}
