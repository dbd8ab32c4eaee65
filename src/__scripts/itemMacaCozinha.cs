using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Collects the kitchen apple. A click plays the pickup sound at volume 0.4 and starts a timer.
/// After 0.4 s, Update sets possuiApple and ItenMacaCozinhaColatada, adds one to macaINT, hides the
/// button and shows the collected panel.
/// </summary>
public class itemMacaCozinha : MonoBehaviour {

	public Button itemApple;

	public Image panelAppleColetado;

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
				GameModeController.possuiApple = true;
				GameModeController.macaINT += 1;
				// controlcenaCozinha reads this flag every frame and keeps the apple button hidden
				// on later visits to the scene.
				GameModeController.ItenMacaCozinhaColatada = true;
				itemApple.gameObject.SetActive (false);
				panelAppleColetado.gameObject.SetActive (true);
				liberarContador = false;
				contador = 0;
			}
		}
    }

	public void clicouNaMaca(){
		sourceGotItem.PlayOneShot (somGotItem,0.4f);
		liberarContador = true;
	}
}
