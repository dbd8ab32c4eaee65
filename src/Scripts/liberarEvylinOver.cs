using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Plays the game-over sequence that liberarEvylinEspiar starts by setting the static liberarEvy. A
/// cover image appears, movement is locked and EvylinGameOver slides up. After 0.16 s the
/// jump-scare sound plays once. One second after that, adMobNEW.liberarIntersticial is set, and 3 s
/// after the slide ends the gameover scene loads.
/// </summary>
public class liberarEvylinOver : MonoBehaviour {
	public Renderer EvylinGameOver;
	public static bool liberarEvy;
	public float contadorMoveEvy;

	public bool liberarSom;
	public AudioClip somJumpScare;
	private AudioSource sourceJumpScare;

	public float contadorGameover;
	public bool liberarContadorOver;

	public Image tampaoGameOver;
	public Renderer EvyEspionando;
	public Image balao;

	public bool liberarContadorAD;
	public float contadorAD;
	// Use this for initialization
	void Start () {
		sourceJumpScare = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {

		if(liberarEvy == true)
		{
			tampaoGameOver.gameObject.SetActive (true);
			CharacterController.trancarMOVE = true;
			// The renderer moves 60 units per second, so about 0.16 s gives roughly 9.6 units of
			// movement before the check below ends it.
			EvylinGameOver.transform.Translate (0, 60 * Time.deltaTime, 0);
			contadorMoveEvy += 1f * Time.deltaTime;
			balao.gameObject.SetActive (false);
		}

		// contadorMoveEvy grows only while liberarEvy is true, so this check fires once per
		// sequence. It then arms the sound and the 3 s game-over timer.
		if (contadorMoveEvy >= 0.16f) 
		{
			liberarEvy = false;
			liberarContadorOver = true;
			contadorMoveEvy = 0f;
			liberarSom = true;
		}

		// liberarSom is cleared in the same frame, so the jump scare plays once and not on every
		// frame.
		if (liberarSom == true) {
			EvyEspionando.gameObject.SetActive (false);
			sourceJumpScare.PlayOneShot (somJumpScare, 2.5f);
			liberarContadorAD = true;
			liberarSom = false;
		}

		if (liberarContadorAD == true) 
		{
			contadorAD += 1f * Time.deltaTime;
			if (contadorAD >= 1f) 
			{
				contadorAD = 0f;
				liberarContadorAD = false;
				adMobNEW.liberarIntersticial = true;
			}
		}

		if (liberarContadorOver == true) 
		{
			contadorGameover += 1f * Time.deltaTime;
		}
		if(contadorGameover >= 3f)
		{
			contadorGameover = 0f;
			SceneManager.LoadScene("gameover");
		}
	}
}
