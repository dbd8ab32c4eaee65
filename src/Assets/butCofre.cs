/*
 * Handles taps on the safe's frame. When ControleDeCenaCOResq says the player is close, one of two
 * things happens. If GameModeController.ItenChaveTriColetada is still false, it shows the frame,
 * plays a sound and opens PanelCofre after a half-second delay. Otherwise it shows the empty panel
 * at once. When the player is too far away, it shows a balloon with a hint instead. Update runs
 * the delay that clicouNoQuadro starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class butCofre : MonoBehaviour
{
    public Renderer quadroCofre;
    public AudioClip somQuadroAbrindo;
    AudioSource sourceQuadroAbrindo;
    public Image PanelCofre;
    public Image panelCofreVazio;
    public bool liberarContadorJanela;
    public float contadorJanela;
    public Image balao;
    public Text textoBalao;
    void Start()
    {
        sourceQuadroAbrindo = GetComponent<AudioSource>();
    }

    
    void Update()
    {
        if(liberarContadorJanela == true)
        {
            // Time.deltaTime adds real seconds, so the panel opens on the first frame at or past
            // 0.5 s. Resetting the counter and flag makes the next tap start a fresh wait.
            contadorJanela += 1 * Time.deltaTime;
            if (contadorJanela >= 0.5f)
            {
                PanelCofre.gameObject.SetActive(true);
                contadorJanela = 0;
                liberarContadorJanela = false;
            }
        }
    }
    public void clicouNoQuadro()
    {
        if(ControleDeCenaCOResq.pertoDoQuadroCOfre == true)
        {
            if (GameModeController.ItenChaveTriColetada == false)
            {
                quadroCofre.gameObject.SetActive(true);
                sourceQuadroAbrindo.PlayOneShot(somQuadroAbrindo);
                // Only arms the timer, so the frame and sound appear before PanelCofre opens.
                liberarContadorJanela = true;
                balao.gameObject.SetActive(false);
            }
            else
            {
                panelCofreVazio.gameObject.SetActive(true);
                quadroCofre.gameObject.SetActive(true);
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the frame to interact!";
        }
    }
}
