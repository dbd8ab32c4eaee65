/*
 * Decides what the right door of the lower corridor does, acting only while
 * controleDeCenaCorrInferior.pertoDoPortaD is true. Once
 * GameModeController.portaGaragemLockPickDestrancada is set, a click opens the door and Update
 * loads the "garagem" scene after 1.5 seconds. While the door is locked, a player with at least 2
 * clips gets the lock-pick choice panel, and one with fewer gets a locked-door balloon.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class but_portaDireitaCOrrInf : MonoBehaviour
{
    public Renderer portaAberta;
    public AudioClip somPorta;
    AudioSource sourcePorta;
    public bool LiberarContadorAbrirLevel;
    public float contadorLevel;

    public Image balao;
    public Text textoBalao;
    public Image panelUsarGramposOuNao;
    public AudioClip somPortaTrancada;
    AudioSource sourcePortaTranc;
    // Start is called before the first frame update
    void Start()
    {
        sourcePorta = GetComponent<AudioSource>();
        // Both fields get the same first AudioSource on this object, so the open and locked sounds
        // play through one component.
        sourcePortaTranc = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(LiberarContadorAbrirLevel == true)
       {
           contadorLevel = contadorLevel + 1 * Time.deltaTime;
           if(contadorLevel >= 1.5f)
           {
               LiberarContadorAbrirLevel = false;
                SceneManager.LoadScene("garagem");//mudar cena pra garagem
           }
       }
    }

    public void clicounaPorta()
    {
        if(controleDeCenaCorrInferior.pertoDoPortaD == true)
        {
            if(GameModeController.portaGaragemLockPickDestrancada == true)
            {
                portaAberta.gameObject.SetActive(true);
                sourcePorta.PlayOneShot(somPorta);
                LiberarContadorAbrirLevel = true;
            }
            else if(GameModeController.gramposINT >= 2)
            {
                sourcePortaTranc.PlayOneShot(somPortaTrancada);
                panelUsarGramposOuNao.gameObject.SetActive(true);
            }
            else
            {
                // Turning the balloon off and on again re-runs its enable handling, even if it was
                // already showing.
                balao.gameObject.SetActive(false);
                balao.gameObject.SetActive(true);
                textoBalao.text = "The door is locked! \n I need to find more Hair Clips \n to open it!";
                sourcePortaTranc.PlayOneShot(somPortaTrancada);
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the door to interact!";
        }
    }
}
