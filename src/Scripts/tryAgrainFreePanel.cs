using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Runs the free retry panel that butGrampoClick opens when the player fails before ever passing
/// the first lock pick. Yes reopens the lock-pick panel after 0.2 s and requests a reset, with no
/// cost. No closes the panel, shows barradefome and the character again, and returns two hairpins.
/// </summary>
public class tryAgrainFreePanel : MonoBehaviour {
	public Image panelTryAgrainFree;
	public Image panelLockPIck;
	public AudioClip somButton;
	private AudioSource sourceButton;

	public bool liberarExit;
	public float contadorExit; 
	public bool liberarTryAgain;
	public float contadorAgain;
	public Image barradefome;
	public GameObject charSprite;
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
				panelTryAgrainFree.gameObject.SetActive (false);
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
				panelTryAgrainFree.gameObject.SetActive (false);
				contadorAgain = 0f;
				liberarTryAgain = false;
			}
		}
	}
	public void clicouEmYes()
	{
		sourceButton.PlayOneShot (somButton);
		// Nothing is deducted here. The two hairpins spent in butUseHairCLips cover this retry.
		liberarTryAgain = true;
	}
	public void clicouEmNao()
	{
		// The guard lets the refund happen only once while the exit delay runs. Without it, each
		// extra tap would add two more hairpins.
		if (liberarExit == true)
			return;
		sourceButton.PlayOneShot (somButton);
		liberarExit = true;
		barradefome.gameObject.SetActive (true);
		charSprite.gameObject.SetActive (true);
		// This adds back the same two hairpins that butUseHairCLips.clicouemYES deducts when an
		// attempt starts.
		GameModeController.gramposINT += 2;
	}
}
