/*
 * Drives an eleven-step dialogue between the boy and a ghost. Each ClicouNext method plays a click
 * and arms one timer. Update advances every armed timer with Time.deltaTime and, past its delay,
 * swaps sprites and speech bubbles, sets the text, hides that step's button and shows the next, so
 * the dialogue moves one button at a time. Separately, Update blinks setaButNext on a two-second
 * cycle.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class controleNEXTbut : MonoBehaviour
{
	public Button butNext;
	public Renderer setaButNext;
	/// <summary>
	/// Seconds since the arrow cycle restarted; contadorSetaINT holds its whole part.
	/// </summary>
	public float contadorSeta;
	public int contadorSetaINT;
	public float contadorSwitchBotoes;
	public bool liberarContButs;
	public Renderer ChardePe, CharSentado, CharAssustado;
	public Image BlockCena;
	public Text textoBalao;
	public Image balao, balaoFantasma;
	public Text textoBalaoFantasma;
	public Image instrucoesDeInicio;
	public Renderer espiritoAmigo;
	public Button butNext1, butNext2, butNext3, butNext4, butNext5, butNext6,
	butNext7, butNext8, butNext9, butNext10, butNext11;


	/// <summary>
	/// Each liberarContN and contadorN pair is one dialogue step: ClicouNextN sets the bool, and
	/// the float counts seconds until Update applies the step, after which both are reset.
	/// </summary>
	public bool liberarCont1;
	public float contador1;

	public bool liberarCont2;
	public float contador2;

	public bool liberarCont3;
	public float contador3;

	public bool liberarCont4;
	public float contador4;

	public bool liberarCont5;
	public float contador5;

	public bool liberarCont6;
	public float contador6;

	public bool liberarCont7;
	public float contador7;

	public bool liberarCont8;
	public float contador8;

	public bool liberarCont9;
	public float contador9;

	public bool liberarCont10;
	public float contador10;

	public bool liberarCont11;
	public float contador11;

	public AudioClip somButton;
	private AudioSource sourceButton;
	public AudioClip somGhost;
	private AudioSource sourceGhostSound;
	// Use this for initialization
	private void Start ()
	{
		// GetComponent returns the first AudioSource on this object, so both fields refer to the
		// same source.
		sourceButton = GetComponent<AudioSource> ();
		sourceGhostSound = GetComponent<AudioSource> ();
	}
	// Update is called once per frame
	private void Update ()
	{
		contadorSeta += 1 * Time.deltaTime;
		contadorSetaINT = (int)contadorSeta;

		// For contadorSeta in [0,1) the arrow is shown, and in [1,2) it is hidden. At 2 the
		// counter returns to 0, but contadorSetaINT stays 2 for that frame, so the arrow reappears
		// on the next frame.
		if (contadorSetaINT == 1) {
			setaButNext.gameObject.SetActive (false);
		}
		if (contadorSetaINT >= 2) {
			contadorSeta = 0;
		}
		if (contadorSetaINT == 0) {
			setaButNext.gameObject.SetActive (true);
		}

		if (liberarCont1) {
			contador1 += 1 * Time.deltaTime;
			// 0.2 seconds is about twelve frames at 60 frames per second, a short pause after the
			// click before the bubble changes.
			if (contador1 >= 0.2f) {
				CharSentado.gameObject.SetActive (false);
				ChardePe.gameObject.SetActive (true);
				textoBalao.text = "Oh no .. I remembered! \n The plane was falling! \n I do not know how I survived!";
				contador1 = 0;
				liberarCont1 = false;
				butNext1.gameObject.SetActive (false);
				butNext2.gameObject.SetActive (true);
			}
		}
		if (liberarCont2) {
			contador2 += 1 * Time.deltaTime;
			// Step 2 waits 4 seconds rather than 0.2, so somGhost, started in ClicouNext2, plays
			// before espiritoAmigo and the scared sprite appear.
			if (contador2 >= 4) {
				espiritoAmigo.gameObject.SetActive(true);
				CharAssustado.gameObject.SetActive (true);
				ChardePe.gameObject.SetActive (false);
				textoBalao.text = "WHAAAAT? \n A Ghost !!! Somebody help me! \n Heeeelp!";
				contador2 = 0;
				liberarCont2 = false;
				butNext2.gameObject.SetActive (false);
				butNext3.gameObject.SetActive (true);
			}
		}
		if (liberarCont3) {
			contador3 += 1 * Time.deltaTime;
			// From here the ghost's bubble replaces the boy's. Steps 8 and 9 swap them back and
			// forth, and each step changes only the text of the bubble that is showing.
			if (contador3 >= 0.2f) {
				balaoFantasma.gameObject.SetActive (true);
				balao.gameObject.SetActive (false);
				textoBalaoFantasma.text = "Don't shout boy! \n I'm not an Evil spirit! \n I came in peace to help you \n escape the curse of Granny!";
				contador3 = 0;
				liberarCont3 = false;
				butNext3.gameObject.SetActive (false);
				butNext4.gameObject.SetActive (true);
			}
		}
		if (liberarCont4) {
			contador4 += 1 * Time.deltaTime;
			if (contador4 >= 0.2f) {
				// Swaps the scared sprite back to the standing one while the ghost keeps talking.
				CharAssustado.gameObject.SetActive (false);
				ChardePe.gameObject.SetActive (true);
				textoBalaoFantasma.text = "The plane crash was not an \n accident! Granny has planned \n everything for you to stop here! \n She eats children to \n prolong her life!";
				contador4 = 0;
				liberarCont4 = false;
				butNext4.gameObject.SetActive (false);
				butNext5.gameObject.SetActive (true);
			}
		}
		if (liberarCont5) {
			contador5 += 1 * Time.deltaTime;
			if (contador5 >= 0.2f) {
				textoBalaoFantasma.text = "Granny lives in this world for \n millennia! Cursed by her insatiable \n thirst for blood! \n I try to fight it a long time!";
				contador5 = 0;
				liberarCont5 = false;
				butNext5.gameObject.SetActive (false);
				butNext6.gameObject.SetActive (true);
			}
		}
		if (liberarCont6) {
			contador6 += 1 * Time.deltaTime;
			if (contador6 >= 0.2f) {
				textoBalaoFantasma.text = "But I did not success unfortunately! \n I can help you \n get out alive from here! \n If you help me to find \n something for me!";
				contador6 = 0;
				liberarCont6 = false;
				butNext6.gameObject.SetActive (false);
				butNext7.gameObject.SetActive (true);
			}
		}
		if (liberarCont7) {
			contador7 += 1 * Time.deltaTime;
			if (contador7 >= 0.2f) {
				textoBalaoFantasma.text = "They are fragments of a weapon! \n Gathering them is our only \n chance to defeat her finally! \n Do you think you can?";
				contador7 = 0;
				liberarCont7 = false;
				butNext7.gameObject.SetActive (false);
				butNext8.gameObject.SetActive (true);
			}
		}
		if (liberarCont8) {
			contador8 += 1 * Time.deltaTime;
			if (contador8 >= 0.2f) {
				// Step 8 is the boy's reply, so his bubble is shown again and the ghost's is
				// hidden.
				balaoFantasma.gameObject.SetActive (false);
				balao.gameObject.SetActive (true);
				textoBalao.text = "Got it! I'm very scared! \n But I'll do my best to \n help defeat it!";
				contador8 = 0;
				liberarCont8 = false;
				butNext8.gameObject.SetActive (false); 
				butNext9.gameObject.SetActive (true);
			}
		}
		if (liberarCont9) {
			contador9 += 1 * Time.deltaTime;
			if (contador9 >= 0.2f) {
				balaoFantasma.gameObject.SetActive (true);
				balao.gameObject.SetActive (false);
				textoBalaoFantasma.text = "Oh good to know that! \n Finally after many centuries \n I have hope again!";
				contador9 = 0;
				liberarCont9 = false;
				butNext9.gameObject.SetActive (false); 
				butNext10.gameObject.SetActive (true);
			}
		}
		if (liberarCont10) {
			contador10 += 1 * Time.deltaTime;
			if (contador10 >= 0.2f) {
				textoBalaoFantasma.text = "We'll see each other soon! \n Until then.. be very careful! \n Do not make unnecessary noise! \n And hide whenever you need!";
				contador10 = 0;
				liberarCont10 = false;
				butNext10.gameObject.SetActive (false); 
				butNext11.gameObject.SetActive (true);
			}
		}
		if (liberarCont11) {
			contador11 += 1 * Time.deltaTime;
			if (contador11 >= 0.2f) {
				// The last step activates no further button; it hides the ghost and its bubble and
				// leaves instrucoesDeInicio on screen.
				balaoFantasma.gameObject.SetActive (false);
				espiritoAmigo.gameObject.SetActive (false);
				instrucoesDeInicio.gameObject.SetActive (true);
				contador11 = 0;
				liberarCont11 = false;
				butNext11.gameObject.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Each ClicouNextN only arms its timer, and the visible change happens later in Update, so a
	/// second click during the wait just replays the sound.
	/// </summary>
	public void ClicouNext1()
	{
		sourceButton.PlayOneShot (somButton);
		liberarCont1 = true;
	}
	public void ClicouNext2()
	{
		sourceButton.PlayOneShot(somButton);
		// PlayOneShot overlaps clips, so the click and ghost sound play together on the one
		// source.
		sourceGhostSound.PlayOneShot (somGhost);
		liberarCont2 = true;
	}
	public void ClicouNext3()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont3 = true;
	}
	public void ClicouNext4()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont4 = true;
	}
	public void ClicouNext5()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont5 = true;
	}
	public void ClicouNext6()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont6 = true;
	}
	public void ClicouNext7()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont7 = true;
	}
	public void ClicouNext8()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont8 = true;
	}
	public void ClicouNext9()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont9 = true;
	}
	public void ClicouNext10()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont10 = true;
	}
	public void ClicouNext11()
	{
		sourceButton.PlayOneShot(somButton);
		liberarCont11 = true;
	}
}
