using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Runs the paid retry panel that butGrampoClick opens after a failed attempt, once the first lock
/// pick has been passed. Yes costs two gramposINT and, after 0.2 s, reopens the lock-pick panel
/// with a reset request. With fewer than two, a balloon message appears and the panel closes. No
/// closes the panel. Both closing paths show barradefome and the character again.
/// </summary>
public class tryAgainLooserPanel : MonoBehaviour {
	public Image panelTryAgrainLooser;
	public Image panelLockPIck;
	public AudioClip somButton;
	private AudioSource sourceButton;

	public bool liberarExit;
	public float contadorExit; 
	public bool liberarTryAgain;
	public float contadorAgain;
	public Image barradefome;
	public GameObject charSprite;

	public Image baloon;
	public Text textoBaloon;
	// Use this for initialization
	void Start () {
		sourceButton = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (liberarExit == true) 
		{
			contadorExit += 1f * Time.deltaTime;
			if (contadorExit >= 0.2f) 
			{
				panelTryAgrainLooser.gameObject.SetActive (false);
				contadorExit = 0f;
				liberarExit = false;
			}
		}
		if (liberarTryAgain == true) 
		{
			contadorAgain += 1f * Time.deltaTime;
			if (contadorAgain >= 0.2f) 
			{
				panelLockPIck.gameObject.SetActive (true);
				butGrampoClick.resetarLockPick = true;
				panelTryAgrainLooser.gameObject.SetActive (false);
				contadorAgain = 0f;
				liberarTryAgain = false;
			}
		}
	}
	public void clicouEmYes()
	{
		// Ignoring clicks while the retry delay runs stops a second tap from deducting another two
		// hairpins.
		if (liberarTryAgain == true)
			return;
		sourceButton.PlayOneShot (somButton);
		if (GameModeController.gramposINT >= 2) 
		{
			liberarTryAgain = true;
			GameModeController.gramposINT -= 2;
		} 
		else 
		{
			// With too few hairpins, the exit timer is armed, so this panel closes after 0.2 s and
			// the player returns to the room with the HUD and character shown.
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "I don't have hairpins \n enough to try! \n I need to find more!";
			barradefome.gameObject.SetActive (true);
			charSprite.gameObject.SetActive (true);
			liberarExit = true;
		}
	}
	public void clicouEmNao()
	{
		sourceButton.PlayOneShot (somButton);
		liberarExit = true;
		barradefome.gameObject.SetActive (true);
		charSprite.gameObject.SetActive (true);
	}
}
