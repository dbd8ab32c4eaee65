/*
 * Handles taps on the loose board. When the player is close, the sound plays on every tap. The
 * first tap adds 3 to GameModeController.gramposINT and sets the collected flag, and every later
 * tap shows the empty panel. When the player is too far away, a balloon explains why.
 */
using UnityEngine;
using UnityEngine.UI;

public class butMadeira : MonoBehaviour
{
    public Image panelGrampos;
    public Image panelMadeiraVazio;
    public AudioClip somMadeira;
    AudioSource sourceMadeira;
    public Image balao;
    public Text textoBalao;
    void Start()
    {
        sourceMadeira = GetComponent<AudioSource>();
    }

    
    void Update()
    {
        
    }
    public void CLicouNaMadeira()
    {
        if(ControleDeCenaCOResq.pertoDaMadeiraSolta == true)
        {
            sourceMadeira.PlayOneShot(somMadeira);
            if (GameModeController.ItenGrampoCorrEsqColetado == false)
            {
                GameModeController.possuiHair = true;
                GameModeController.gramposINT += 3;
                // This flag routes later taps to the empty panel, so the +3 is granted only once.
                GameModeController.ItenGrampoCorrEsqColetado = true;
                panelGrampos.gameObject.SetActive(true);
            }
            else
            {
                panelMadeiraVazio.gameObject.SetActive(true);
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the wood to interact!";
        }
    }
}
