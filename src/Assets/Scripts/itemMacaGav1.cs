/*
 * Handles picking up the apple. A click plays somGotItem at 0.4 volume and arms a timer. After 0.4
 * seconds, Update sets possuiApple, adds one to macaINT, records the apple as taken, hides
 * itemApple and shows panelAppleColetado.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class itemMacaGav1 : MonoBehaviour
{
	// Use this for initialization
	public Button itemApple;
	public Image panelAppleColetado;
	public AudioClip somGotItem;
	private AudioSource sourceGotItem;
	public bool liberarContador;
	public float contador;
	private void Start ()
	{
		sourceGotItem = GetComponent<AudioSource> ();
	}
	// Update is called once per frame
	private void Update ()
	{
		if (liberarContador) {
			contador += 1 * Time.deltaTime;
			if (contador >= 0.4f) {
				GameModeController.possuiApple = true;
				GameModeController.macaINT++;
				GameModeController.itenMacaGav1Qto1Coletada = true;
                itemApple.gameObject.SetActive (false);
				panelAppleColetado.gameObject.SetActive (true);
				// Resetting the flag and counter stops Update from awarding again until another
				// click arms it.
				liberarContador = false;
				contador = 0;
			}
		}
	}
	public void clicouNaMaca()
	{
		sourceGotItem.PlayOneShot (somGotItem,0.4f);
		liberarContador = true;
	}
}
