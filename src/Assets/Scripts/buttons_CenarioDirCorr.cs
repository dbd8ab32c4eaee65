/*
 * Handles clicks in the right corridor scene on two doors, a left arrow and a crooked picture.
 * Each handler first checks a proximity flag on controleCenaCorrDireita and, if the character is
 * not close, shows the "get closer" balloon. A valid click plays a sound, shows a sprite and arms
 * one of the counters. Update advances each armed counter and, after 0.3 seconds, loads room2up,
 * salaDeMusica or corredorEsq, or shows the hair-clip panel. The music room door also requires
 * GameModeController.portaMusicDestrancada and shows the lock-pick panel while it is still locked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class buttons_CenarioDirCorr : MonoBehaviour {

    public Renderer quadroCaiNoChao;
    public Renderer quadroTortoNoChao;
    public Renderer quadroTorto;

    public Renderer portaQuarto1;
    public Renderer portaMusica;

    //AUDIOSOURCES
    public AudioClip somPorta;
    AudioSource sourcePorta;

    public AudioClip somButton;
    AudioSource sourceButton;

    //Panel Itens Obtidos 
    public Image panelObteveGrampos;

    // Contladores
    public float contador1;
    public float contador2;
    public float contador3;
    public float contador4;
    public float contador5;
    //bool para o cronometro
    public bool liberarContador1;
    public bool liberarContador2;
    public bool liberarContador3;
    public bool liberarContador4;
    public bool liberarContador5;

    //Ballon
    public Image baloon;
    public Text textoBaloon;
    public Image panelUsarLockPick;



    // Use this for initialization
    void Start () {
        // Both fields receive the same first AudioSource on this object, so door and button sounds
        // share one source. PlayOneShot lets those sounds overlap.
        sourcePorta = GetComponent<AudioSource>();
        sourceButton = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
        //Liberar Contador quando tem que carregar cenarios
        if(liberarContador1 == true) {
            // Each counter is paired with its own flag. At 60 fps, about 18 frames pass before
            // contador1 reaches 0.3 and room2up loads.
            contador1+=1*Time.deltaTime;
            if (contador1 >= 0.3f) {
                SceneManager.LoadScene("room2up");
                // The counter and the flag are reset so the load is requested only once.
                contador1 = 0;
                liberarContador1 = false;
            }

        }
        if (liberarContador2 == true) {
            contador2 += 1 * Time.deltaTime;
            if (contador2 >= 0.3f) {
                SceneManager.LoadScene("salaDeMusica");
                contador2 = 0;
                liberarContador2 = false;
            }

        }
        if (liberarContador3 == true) {
            contador3 += 1 * Time.deltaTime;
            if (contador3 >= 0.3f) {
                SceneManager.LoadScene("corredorEsq");
                contador3 = 0;
                liberarContador3 = false;
            }

        }

        // Counter 4 shows the clips-obtained panel instead of loading a scene.
        if (liberarContador4 == true) {
            contador4 += 1 * Time.deltaTime;
            if (contador4 >= 0.3f) {
                panelObteveGrampos.gameObject.SetActive(true);
                contador4 = 0;
                liberarContador4 = false;
            }

        }




    }

    public void clicouNaPortaQuarto() {
        if (controleCenaCorrDireita.pertoDaPortaRoom == true) {
            sourcePorta.PlayOneShot(somPorta);
            portaQuarto1.gameObject.SetActive(true);
            liberarContador1 = true;
        }
        else {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the door to interact!";
        }
    }
    public void clicouNaPortaMusic() {
        if(controleCenaCorrDireita.pertoDaMusicRoom == true) {
            // An unlocked door opens like the bedroom door. A locked one shows the lock-pick panel
            // instead, with no sound.
            if(GameModeController.portaMusicDestrancada == true) {
                sourcePorta.PlayOneShot(somPorta);
                portaMusica.gameObject.SetActive(true);
                liberarContador2 = true;
            }
            else {
                panelUsarLockPick.gameObject.SetActive(true);
            
            }



        }
        else {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the door to interact!";
        }
    }
    
   
    public void clicouNaSetaEsquerda() {
        if (controleCenaCorrDireita.pertoDaSetaEsquerda == true) {
            sourceButton.PlayOneShot(somButton);
            liberarContador3 = true;
        }
        else {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the Arrow to interact!";
        }
    }


    public void clicouNoFrameTroll() {
        // If the character is near the picture but the clips were already taken, the click does
        // nothing: no sound and no balloon.
        if (controleCenaCorrDireita.pertoDoQuadroTroll == true) {
            if (GameModeController.ItemGramposQuadroCorrDireito == false) {
                sourcePorta.PlayOneShot(somPorta);
                // Shows the crooked picture and arms counter 4, so the panel appears 0.3 seconds
                // after the sound.
                quadroTorto.gameObject.SetActive(true);
                liberarContador4 = true;
            }
        }
        else {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the Picture to interact!";
        }
    }

    



   

   
}
