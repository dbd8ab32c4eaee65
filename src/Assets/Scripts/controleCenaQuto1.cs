/*
 * Runs this scene's start. Start shows blockSceneDark and loadingText and arms a timer. Update
 * does two things: each frame it sets ButCama.pertoDaCama from the character's position, and once
 * two seconds have passed it hides the cover, records the current level, and chooses between the
 * first-play setup and direct gameplay. The first-play branch clears primeiroGameplay both in
 * memory and in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class controleCenaQuto1 : MonoBehaviour
{
	public Image BlockCena;
	public static bool charBloqueado;
	public Image blockcena;
	public Renderer charCama;
	public GameObject charverdadeiro;
	public Button butCama, butPorta, butGav1, butGav2;
	public Text textoBalao;
	public Button next1, lamp, bag, options;
	public Image feedingBar;
	public float charPosX, charPosY;

    public Button butKeyLeft, butKeyRight, butKeyUp, butKeyDown;

	public bool liberarContadorLoading;
	public float contadorLoading;
	public Image blockSceneDark;
	public Text loadingText;

	// Use this for initialization
	private void Start ()
	{
		adMobNEW.liberarIntersticial = true;
		blockSceneDark.gameObject.SetActive (true);
		loadingText.gameObject.SetActive (true);
		liberarContadorLoading = true;
	}
	// Update is called once per frame
	private void Update ()
	{
		charPosX = charverdadeiro.transform.localPosition.x;
		charPosY = charverdadeiro.transform.localPosition.y;

		// This local-position test is rechecked every frame: (-50, 80) sets pertoDaCama, while
		// (-100, 80) or (0, 120) clears it.
		if (charPosY <= 93 && charPosX >= -93) {
			ButCama.pertoDaCama = true;
		} else {
			ButCama.pertoDaCama = false;
		}

		if (liberarContadorLoading) {
			contadorLoading += 1 * Time.deltaTime;
			// contadorLoading grows by real seconds, so this fires after about two seconds.
			if (contadorLoading >= 2) {
				blockSceneDark.gameObject.SetActive (false);
				loadingText.gameObject.SetActive (false);
                GameModeController.levelatual = 0;
                GameModeController.levelSalvo = "room1up";
				if (GameModeController.primeiroGameplay) {
					BlockCena.gameObject.SetActive (true);
					charBloqueado = true;
					GameModeController.primeiroGameplay = false;
					PlayerPrefs.SetInt ("primeiroGameplay", 0);
				} else {
					blockcena.gameObject.SetActive (false);
					charCama.gameObject.SetActive (false);
					charverdadeiro.gameObject.SetActive (true);
					butCama.gameObject.SetActive (true);
					butPorta.gameObject.SetActive (true);
					butGav1.gameObject.SetActive (true);
					butGav2.gameObject.SetActive (true);
					textoBalao.text = "I need to find the fragments \n of the ghost's weapon!";
					feedingBar.gameObject.SetActive (true);
					bag.gameObject.SetActive (true);
					options.gameObject.SetActive (true);
					lamp.gameObject.SetActive (true);
					next1.gameObject.SetActive (false);
					butKeyDown.gameObject.SetActive (true);
					butKeyLeft.gameObject.SetActive (true);
					butKeyRight.gameObject.SetActive (true);
					butKeyUp.gameObject.SetActive (true);
                }
				// Clearing the flag stops the timer, so this setup runs a single time per scene
				// load.
				contadorLoading = 0;
				liberarContadorLoading = false;
			}
		}
	}
}
