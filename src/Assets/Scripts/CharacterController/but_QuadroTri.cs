/*
 * Handles clicks on a picture that hides a secret door, using three timers driven from Update.
 * Near the picture, a click shows it open. If the triangular door was already unlocked, it waits
 * 0.4 seconds, plays the sound and shows the open door, then loads sceneSecret after another 0.3
 * seconds. If the player holds the triangular key instead, it swaps the real balloon for a fake
 * one, locks movement and shows the key-use panel after 5 seconds, while controleDeCenaMusica
 * hides the fake balloon after 6. Otherwise a balloon explains what is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class but_QuadroTri : MonoBehaviour {

    public Renderer QuadroAberto;

    public Renderer PortaQuadroAberta;

    public AudioClip somQuadro;

    private AudioSource sourceQuadro;

    public Image balao;
    public Image balaoFake;
    public Text textoBalaoFake;
    public Text textoBalao;

    public float contador;
    public bool liberarContador = false;

    public float contador2;
    public bool liberarContador2 = false;

    public Image panelUsarChaveTri;
    public bool liberarContadorPanel = false;
    public float contadorPanel = 0;

    /// <summary>
    /// Limits the picture sound to the first successful click during this component's lifetime.
    /// </summary>
    public bool jaPlayouSomQuadroTri = false;

    // Use this for initialization
    void Start () {
        sourceQuadro = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		if(liberarContador == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if(contador >= 0.4f)
            {
                sourceQuadro.PlayOneShot(somQuadro);
                PortaQuadroAberta.gameObject.SetActive(true);
                liberarContador2 = true;
                contador = 0;
                liberarContador = false;
            }
        }

        if(liberarContador2 == true)
        {
            contador2 = contador2 + (1f * Time.deltaTime);
            if(contador2 >= 0.3f)
            {
                SceneManager.LoadScene("sceneSecret");
            }
        }

        if(liberarContadorPanel == true)
        {
            contadorPanel = contadorPanel + (1f * Time.deltaTime);
            // Five seconds of accumulated frame time, which is about 300 frames at 60 fps.
            if(contadorPanel >= 5)
            {
                contadorPanel = 0;
                liberarContadorPanel = false;
                panelUsarChaveTri.gameObject.SetActive(true);
            }
        }
	}


    public void clicouNoQuadroTri()
    {
        if(controleDeCenaMusica.pertoDoQuadroTri == true)
        {
            if(jaPlayouSomQuadroTri == false)
            {
                sourceQuadro.PlayOneShot(somQuadro);
                jaPlayouSomQuadroTri = true;
            }
            
            QuadroAberto.gameObject.SetActive(true);
            // An already unlocked door takes precedence over owning the key, so the key-use panel
            // is not offered again.
            if (GameModeController.JaDestrancouAportaTriSecret == true)
            {
                liberarContador = true;
            }
            else if (GameModeController.possuiTriKey == true)
            {
                
                balao.gameObject.SetActive(false);
                balaoFake.gameObject.SetActive(true);
                controleDeCenaMusica.liberarRemoveBalaoFake = true;
                liberarContadorPanel = true;
                // Movement stays locked from here; controleDeCenaMusica unlocks it just before it
                // loads sceneSecret.
                CharacterController.trancarMOVE = true;

            }
            else
            {
                balao.gameObject.SetActive(true);
                textoBalao.text = "I need to find a Triangular Key \n to Open this Secret Door!";
            }
            
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer \n to the door to interact!";
        }
        

       
    }
}
