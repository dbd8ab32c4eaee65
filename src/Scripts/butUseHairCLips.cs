/*
 * Handles the question panel that asks whether to use hairpins. YES costs two gramposINT and hides
 * the character. After 0.2 s it opens the lock-pick panel (and requests a reset) if the tips were
 * already seen, and otherwise the tips panel. With fewer than two, it shows a balloon message
 * instead. NO closes the question panel after the same delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class butUseHairCLips : MonoBehaviour {

	public AudioClip somButton;
	private AudioSource sourceButton;
	public float contador;
	public bool liberarContador;
	public float contador2;
	public bool liberarContador2;
	public Image panelPerguntaUsoGrampo;
	public Image panelLockPick;
	public Image baloon;
	public Text textoBaloon;
	public GameObject charSprite;
	public Image panelTipsLPIck;
	// Use this for initialization
	void Start () {
		sourceButton = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (liberarContador == true) {
			contador += 1f * Time.deltaTime;
			if (contador >= 0.2f) 
			{
				// jaViuTipsLPick is set by tipsLockPick, so only the first attempt goes through
				// the tips panel.
				if (GameModeController.jaViuTipsLPick == true) 
				{
					panelLockPick.gameObject.SetActive (true);
					butGrampoClick.resetarLockPick = true;
					contador = 0f;
					liberarContador = false;
					panelPerguntaUsoGrampo.gameObject.SetActive (false);
				} 
				else 
				{
					panelTipsLPIck.gameObject.SetActive (true);
					contador = 0f;
					liberarContador = false;
					panelPerguntaUsoGrampo.gameObject.SetActive (false);
				}
			}
		}

		if (liberarContador2 == true)
		{
			contador2 += 1f * Time.deltaTime;
			if (contador2 >= 0.2f) 
			{
				contador2 = 0f;
				liberarContador2 = false;
				panelPerguntaUsoGrampo.gameObject.SetActive (false);
			}
		}
	}
	public void clicouemYES()
	{
		// Ignoring clicks while the delay runs stops repeated taps from deducting two hairpins
		// each time.
		if (liberarContador == true)
			return;
		// For example, with 3 hairpins the attempt proceeds and 1 is left. With 1, nothing is
		// deducted and only the balloon appears.
		if (GameModeController.gramposINT >= 2) 
		{
			sourceButton.PlayOneShot (somButton);
			GameModeController.gramposINT -= 2;
			charSprite.gameObject.SetActive (false);
			liberarContador = true;
		} 
		else 
		{
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "Oh no! \n I dont have enough \n hairpins to try to unlock!";
		}
	}
	public void clicouemNO()
	{
		sourceButton.PlayOneShot (somButton);
		liberarContador2 = true;
	}
}
