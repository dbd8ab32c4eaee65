/*
 * Collects the corridor fuel item. clicouNoFuel plays the pickup sound at 0.4 volume and starts a
 * timer. After 0.4 seconds, Update sets possuiGas, adds one to GameModeController.gasolinaINT,
 * marks the item collected, hides its button and shows the collected panel.
 */
using UnityEngine.UI;
using UnityEngine;

public class item_FuelCorreInf : MonoBehaviour
{
    public Button itemFuel;
    public Image panelFuelColetado;
    public AudioClip somGotItem;
    AudioSource sourceGotItem;
    public bool liberarContador;
    public float contador;
    // Start is called before the first frame update
    void Start()
    {
        sourceGotItem = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContador == true)
        {
            contador = contador + 1 * Time.deltaTime;
            if(contador >= 0.4f)
            {
                GameModeController.possuiGas = true;
                GameModeController.gasolinaINT = GameModeController.gasolinaINT + 1;
                GameModeController.itenFuelCorreInfColetado = true;
                itemFuel.gameObject.SetActive(false);
                panelFuelColetado.gameObject.SetActive(true);
                liberarContador = false;
                contador = 0f;
            }
        }
    }

    public void clicouNoFuel()
    {
      sourceGotItem.PlayOneShot(somGotItem, 0.4f);
      // A second click during the delay only replays the sound. The count still rises once,
      // because the flag is cleared when the timer fires.
      liberarContador = true;
    }
}
