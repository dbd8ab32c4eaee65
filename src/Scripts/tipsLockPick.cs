using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Shows the lock-pick tips panel. Clicking the arrow records GameModeController.jaViuTipsLPick, so
/// butUseHairCLips goes straight to the minigame next time. After 0.2 s, Update swaps the tips
/// panel for the lock-pick panel and requests a minigame reset through
/// butGrampoClick.resetarLockPick.
/// </summary>
public class tipsLockPick : MonoBehaviour {

	public Image tips;
	public Image lockpick;

	public AudioClip somButton;
	private AudioSource sourceButton;

	public bool liberarContador;
	public float contador;
	// Use this for initialization
	void Start () {
		sourceButton = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (liberarContador == true) 
		{
			contador += 1f * Time.deltaTime;
			if (contador >= 0.2f) {
				tips.gameObject.SetActive (false);
				lockpick.gameObject.SetActive (true);
				butGrampoClick.resetarLockPick = true;
				liberarContador = false;
			}
		}
	}
	public void clicouEmSeta()
	{
		sourceButton.PlayOneShot (somButton);
		GameModeController.jaViuTipsLPick = true;
		liberarContador = true;
	}
}
