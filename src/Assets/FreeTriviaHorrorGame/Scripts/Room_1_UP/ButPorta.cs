/*
 * Handles clicks on the room's door. When the character is near and GameModeController says the
 * door is unlocked, it shows the open door, plays the door sound and starts a 2-second timer;
 * Update then loads the CorredorEsq scene. A locked door opens the hair-clip choice panel if the
 * player has hair clips, and otherwise shows a locked message. From too far away, it shows a
 * proximity hint.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class ButPorta : MonoBehaviour
{
    public AudioClip somPorta;
    AudioSource sourcePorta;

    public AudioClip somPortaTrancada;
    AudioSource sourcePortaTranc;

    public Renderer PortaAberta;

    float contador;
    public bool liberarContador;


    public Image balao;

    public Text textoBalao;


    public static bool pertoDaPorta;

    public Image panelUsarGramposOuNao;


    // Start is called before the first frame update
    void Start()
    {
        sourcePorta = GetComponent<AudioSource>();
        // GetComponent returns the first AudioSource on this object, so both fields refer to the
        // same source.
        sourcePortaTranc = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContador == true)
        {
            // At 60 fps each frame adds about 0.017, so the scene loads roughly 120 frames after
            // the click; the counter is reset before loading.
            contador += 1 * Time.deltaTime;
            if(contador >= 2.0f)
            {
                liberarContador = false;
                contador = 0;
                SceneManager.LoadScene("CorredorEsq");
            }
        }
    }

    public void clicouNaPorta()
    {

        if (ButPorta.pertoDaPorta == true)
        {
            if(GameModeController.portaDestrancada == true)
            {
                PortaAberta.gameObject.SetActive(true);
                sourcePorta.PlayOneShot(somPorta);

                liberarContador = true;
            }
            else
            {
                if(GameModeController.possuiHair == true)
                {
                    // Whether to spend the clips is left to the panel; the door state is not
                    // changed here.
                    panelUsarGramposOuNao.gameObject.SetActive(true);
                }
                else
                {
                    balao.gameObject.SetActive(true);
                    textoBalao.text = "The door is locked! \n Maybe I can find something \n to open it!";
                    sourcePortaTranc.PlayOneShot(somPortaTrancada);
                }
                
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer to \n the Door to Interact!";
        }

        
        
    }

    
}
