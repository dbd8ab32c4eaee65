/*
 * Confirmation for using the triangular key. Yes records the door as unlocked in
 * GameModeController. After 0.2 seconds it shows the open secret door, sets
 * controleDeCenaMusica.liberarAcessoSecretLevel and hides the panel. No unlocks movement and hides
 * the panel after the same delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelUseTriangularKey : MonoBehaviour {

    public Image panelUsarTriKey;

    public float contador;
    public bool liberarContador;

    public bool liberarContador3;
    public float contador3;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public Renderer portaSecretAberta;

    public AudioClip somPorta;
    private AudioSource sourcePorta;

	// Use this for initialization
	void Start () {

        sourceButton = GetComponent<AudioSource>();
        // Both audio fields get the same AudioSource component, so button and door sounds play
        // through one source.
        sourcePorta = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {

        if (liberarContador == true)
        {

            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                liberarContador = false;
                contador = 0f;

                panelUsarTriKey.gameObject.SetActive(false);

            }

        }

        // Timer for the Yes path, kept apart from the No timer so each answer runs only its own
        // actions; clearing the flag makes it fire once.
        if (liberarContador3 == true){

            contador3 = contador3 + 1 * Time.deltaTime;

            if (contador3 >= 0.2f){

                portaSecretAberta.gameObject.SetActive(true);

                contador3 = 0f;

                liberarContador3 = false;

                controleDeCenaMusica.liberarAcessoSecretLevel = true;
                panelUsarTriKey.gameObject.SetActive(false);

            }

        }
	
	}

    public void clicouemYES()
    {

        sourceButton.PlayOneShot(somButton);

        GameModeController.JaDestrancouAportaTriSecret = true;

        liberarContador3 = true;


    }

    public void clicouemNO()
    {

        sourceButton.PlayOneShot(somButton);
        liberarContador = true;

        CharacterController.trancarMOVE = false;

    }
}
