using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Collects the second kitchen fuel. A click plays the pickup sound at volume 0.4 and arms a timer.
/// After 0.4 s, Update sets possuiGas and ItenFuel2CozinhaColetado, adds one to gasolinaINT, hides
/// the button and shows the panel.
/// </summary>
public class itemFuel2Cozinha : MonoBehaviour {

	public Button itemFuel;

	public Image panelFuelColetado;

	public AudioClip somGotItem;

	AudioSource sourceGotItem;

	public bool liberarContador;
	public float contador;


    // Start is called before the first frame update
    void Start()
    {
		sourceGotItem = GetComponent<AudioSource> ();
    }

    // Update is called once per frame
    void Update()
    {
		if (liberarContador == true) {
			contador += 1f* Time.deltaTime;
			if (contador >= 0.4f) {
				GameModeController.possuiGas = true;
				GameModeController.gasolinaINT += 1;
				// With both kitchen fuels picked up, gasolinaINT has grown by 2 while possuiGas
				// stays simply true.
				GameModeController.ItenFuel2CozinhaColetado = true;
				itemFuel.gameObject.SetActive (false);
				panelFuelColetado.gameObject.SetActive (true);
				liberarContador = false;
				contador = 0;
			}
		}
    }

	public void clicouNoFuel(){
		sourceGotItem.PlayOneShot (somGotItem,0.4f);
		liberarContador = true;
	}
}
