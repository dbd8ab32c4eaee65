/*
 * Scores clicks in the lock-pick minigame, using static state shared with controleLockPick. A
 * click succeeds when the target zone (randomAtualINT) equals the zone the rotating pick is in
 * (yellowAtual). Each success lights one winYel renderer and advances through the five
 * liberarTeste stages, changing the pick speed. A miss stops the pick and, after a short timer,
 * opens a free or a paid retry panel. Other panels set the static resetarLockPick, and Update then
 * restores the first stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class butGrampoClick : MonoBehaviour {

	public Renderer winYel1obg;
	public Renderer winYel2obg;
	public Renderer winYel3obg;
	public Renderer winYel4obg;
	public Renderer winYel5obg;

	/// <summary>
	/// Only one of these stage flags is meant to be true at a time. The flag that is true marks
	/// which success the next matching click awards.
	/// </summary>
	public static bool liberarTeste1;
	public static bool liberarTeste2;
	public static bool liberarTeste3;
	public static bool liberarTeste4;
	public static bool liberarTeste5;

	public bool inicioDoLockPick;
	public static bool resetarLockPick;

	public AudioClip somWin;
	public AudioClip somLoose;
	private AudioSource sourceWin;
	private AudioSource sourceLooser;

	public AudioClip somWinFinal;
	private AudioSource sourceWinFinal;


	public Image panelWin;
	public Image panelTentarAgainGratis;
	public Image panelTentarAgainLooser;
	public Image panelLockPick;

	public float contador1;
	public float contador2;

	public bool liberarCont1;
	public bool liberarCont2;
	public bool liberarCont3;
	public float contador3;
	// Use this for initialization
	void Start () {
		// GetComponent returns the first AudioSource on this object, so all three fields play
		// through the same source.
		sourceWin = GetComponent<AudioSource> ();
		sourceLooser = GetComponent<AudioSource> ();
		sourceWinFinal = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		// The reset runs here on the next frame, not inside the setters, so any panel can request
		// it through the static flag. It restarts the pick moving right at ±150, asks
		// controleLockPick for a new target, hides all lit markers and arms stage 1.
		if (resetarLockPick == true) 
		{
			controleLockPick.liberarRand = true;
			controleLockPick.liberarDireita = true;
			controleLockPick.velD = -150;
			controleLockPick.velE = 150;
			winYel1obg.gameObject.SetActive (false);
			winYel2obg.gameObject.SetActive (false);
			winYel3obg.gameObject.SetActive (false);
			winYel4obg.gameObject.SetActive (false);
			winYel5obg.gameObject.SetActive (false);
			controleLockPick.winYel1 = false;
			controleLockPick.winYel2 = false;
			controleLockPick.winYel3 = false;
			controleLockPick.winYel4 = false;
			controleLockPick.winYel5 = false;
			liberarTeste1 = true;
			liberarTeste2 = false;
			liberarTeste3 = false;
			liberarTeste4 = false;
			liberarTeste5 = false;
			resetarLockPick = false;
		}

		// Each of these three timers shows its panel only after a delay: 0.2 s for the retry
		// panels and 1.3 s for the win panel. Once it fires, each timer clears its counter and
		// flag, so it fires once per arming.
		if (liberarCont1 == true) 
		{
			contador1 += 1f * Time.deltaTime;
			if (contador1 >= 0.2f) 
			{
				panelLockPick.gameObject.SetActive (false);
				panelTentarAgainGratis.gameObject.SetActive (true);
				contador1 = 0;
				liberarCont1 = false;
			}
		}
		if (liberarCont2 == true) 
		{
			contador2 += 1f * Time.deltaTime;
			if (contador2 >= 0.2f) 
			{
				panelLockPick.gameObject.SetActive (false);
				panelTentarAgainLooser.gameObject.SetActive (true);
				contador2 = 0;
				liberarCont2 = false;
			}
		}

		if (liberarCont3 == true) 
		{
			contador3 += 1f * Time.deltaTime;
			if (contador3 >= 1.3f) 
			{
				panelWin.gameObject.SetActive (true);
				panelLockPick.gameObject.SetActive (false);
				contador3 = 0;
				liberarCont3 = false;
			}
		}
	}

	public void clicouNoGrampo()
	{
		if (controleLockPick.randomAtualINT == controleLockPick.yellowAtual) 
		{
			if (inicioDoLockPick == false) 
			{
				liberarTeste1 = true;
				inicioDoLockPick = true;
			}
		} 
		else 
		{
			sourceLooser.PlayOneShot (somLoose);
			controleLockPick.liberarDireita = false;
			controleLockPick.liberarEsquerda = false;

			// The first-time failure opens the free retry panel. Once PassouDoPrimeiroLockPick is
			// true, a failure opens the paid panel, which costs hairpins.
			if (GameModeController.PassouDoPrimeiroLockPick == false) 
			{
				liberarCont1 = true;
			}
			else 
			{
				liberarCont2 = true;	
			}
		}

		// The stages are checked from 5 down to 1 because each success sets the next stage's flag.
		// Checking in ascending order would let one click advance through every stage. Speed rises
		// with each success: stage 2 sets ±150, stage 3 ±200, stage 4 ±250. The final stage drops
		// to ±100, stops the pick and sets the shared flags that mark the door as unlocked.
		if (liberarTeste5 == true && controleLockPick.randomAtualINT == controleLockPick.yellowAtual) 
		{
			winYel5obg.gameObject.SetActive (true);
			controleLockPick.velD = -100;
			controleLockPick.velE = 100;
			liberarTeste5 = false;

			controleLockPick.liberarDireita = false;
			controleLockPick.liberarEsquerda = false;
			controleLockPick.liberarRand = false;
			liberarCont3 = true;
			sourceWinFinal.PlayOneShot (somWinFinal);
			GameModeController.PassouDoPrimeiroLockPick = true;
			GameModeController.portaDestrancada = true;
		}

		if (liberarTeste4 == true && controleLockPick.randomAtualINT == controleLockPick.yellowAtual) {
			sourceWin.PlayOneShot (somWin, 0.6f);
			winYel4obg.gameObject.SetActive (true);
			controleLockPick.velD = -250;
			controleLockPick.velE = 250;
			controleLockPick.liberarRand = true;
			liberarTeste4 = false;
			liberarTeste5 = true;
		}

		if (liberarTeste3 == true && controleLockPick.randomAtualINT == controleLockPick.yellowAtual) {
			sourceWin.PlayOneShot (somWin, 0.6f);
			winYel3obg.gameObject.SetActive (true);
			controleLockPick.velD = -200;
			controleLockPick.velE = 200;
			controleLockPick.liberarRand = true;
			liberarTeste3 = false;
			liberarTeste4 = true;
		}

		if (liberarTeste2 == true && controleLockPick.randomAtualINT == controleLockPick.yellowAtual) {
			sourceWin.PlayOneShot (somWin, 0.6f);
			winYel2obg.gameObject.SetActive (true);
			controleLockPick.velD = -150;
			controleLockPick.velE = 150;
			controleLockPick.liberarRand = true;
			liberarTeste2 = false;
			liberarTeste3 = true;
		}

		// Stage 1 leaves velD and velE as they are, so the pick keeps the speed set by the last
		// reset or by controleLockPick.Start.
		if (liberarTeste1 == true && controleLockPick.randomAtualINT == controleLockPick.yellowAtual) {
			sourceWin.PlayOneShot (somWin, 0.6f);
			winYel1obg.gameObject.SetActive (true);
			controleLockPick.liberarRand = true;
			liberarTeste1 = false;
			liberarTeste2 = true;
		}
	}
}
