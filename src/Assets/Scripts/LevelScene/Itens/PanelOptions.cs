/*
 * Options window with three actions: load the "Menu" scene, quit the application, or close.
 * Closing waits 0.2 seconds and clears CharacterController.trancarMOVE, which But_Options set when
 * the window opened.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PanelOptions : MonoBehaviour {


	public AudioClip audioButton;
	private AudioSource source;

	public Image JanelaOpcoes;
	public float contadorSom;
	public bool liberarContadorSom;

	void Start ()
	{
		source = GetComponent<AudioSource>();
		contadorSom = 0f;

	}

	void Update ()
	{
		if (liberarContadorSom == true) 
		{
			contadorSom = contadorSom + Time.deltaTime;

			if (contadorSom >= 0.2f)
			{

				contadorSom = 0f;
				liberarContadorSom = false;
				JanelaOpcoes.gameObject.SetActive (false);

			}
					
		}
	}

	public void MenuPrincipalCLick()
	{
		source.PlayOneShot (audioButton);
		SceneManager.LoadScene ("Menu");
	}

	public void SairDoJogoClick()
	{
		source.PlayOneShot (audioButton);
		// Application.Quit does nothing while running inside the Unity editor.
		Application.Quit ();
	
	}

	public void XClick()
	{
		source.PlayOneShot (audioButton);
		liberarContadorSom = true;
	
		CharacterController.trancarMOVE = false;
	
	}
}
