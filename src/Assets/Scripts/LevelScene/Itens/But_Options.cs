/*
 * Opens the options window on click, hides the speech balloon and sets
 * CharacterController.trancarMOVE; PanelOptions.XClick clears that flag when the window closes.
 */
using UnityEngine;
using UnityEngine.UI;


public class But_Options : MonoBehaviour {

	public AudioClip SomBotao;
	private AudioSource source;



	public Image balao;
	public Image Panel;

	void Start ()
	{
		source = GetComponent<AudioSource>();
	}

	// Update is called once per frame
	void Update ()
	{
	}

	public void ClicouOpcoesBut()
	{
		source.PlayOneShot (SomBotao);
		Panel.gameObject.SetActive (true);
		balao.gameObject.SetActive (false);

		CharacterController.trancarMOVE = true;
	}
}
