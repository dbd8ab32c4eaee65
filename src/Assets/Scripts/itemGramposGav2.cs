/*
 * Handles picking up itemGrampo. A click plays somGotItem at 0.4 volume and arms a timer. About
 * 0.4 seconds later, Update sets possuiHair, adds two to gramposINT, records the item as taken,
 * hides the button and shows panelGrampoColetado.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class itemGramposGav2 : MonoBehaviour
{
	public Button itemGrampo;
	public Image panelGrampoColetado;
	public AudioClip somGotItem;
	private AudioSource sourceGotItem;
	public bool liberarContador;
	public float contador;
	// Use this for initialization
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
				GameModeController.possuiHair = true;
				GameModeController.gramposINT+=2;
				GameModeController.ItenGramposNaGav2Qto1Coletado = true;
                itemGrampo.gameObject.SetActive (false);
				panelGrampoColetado.gameObject.SetActive (true);
				// Disarming here gives one award per arming, so repeat clicks during the wait add
				// no more to gramposINT.
				liberarContador = false;
				contador = 0;
			}
		}
	}
	public void clicouNoGrampo()
	{
		sourceGotItem.PlayOneShot (somGotItem,0.4f);
		liberarContador = true;
	}
}
