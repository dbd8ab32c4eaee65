/*
 * Picks up a fuel item after a short delay. A click plays a sound at volume 0.4 and arms a timer.
 * Once 0.4 seconds have built up, Update marks gas as owned, adds one to the gas count and flags
 * this dresser item as collected. It then hides the item button and shows the collected panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_ItemFuel : MonoBehaviour {

    public Button itemFuel;
    public Image panelFuelColetado;
    public AudioClip somGotItem;

    private AudioSource sourceGotItem;

    public bool liberarContador = false;
    public float contador = 0;

    // Use this for initialization
    void Start () {
        sourceGotItem = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		if(liberarContador == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if(contador >= 0.4f)
            {
                GameModeController.possuiGas = true;
                GameModeController.gasolinaINT = GameModeController.gasolinaINT + 1;
                GameModeController.ItenFuelPenteadeiraQto2Coletado = true;
                itemFuel.gameObject.SetActive(false);
                panelFuelColetado.gameObject.SetActive(true);
                // Resetting both the flag and the timer stops the count from being added again on
                // later frames.
                liberarContador = false;
                contador = 0;
            }
            
        }
	}

    public void clicouNoFuel()
    {
        sourceGotItem.PlayOneShot(somGotItem, 0.4f);
        liberarContador = true;
    }
}
