/*
 * Toggles the player hiding in the barrel. A click is accepted only when controlCenaGaragem
 * reports the player near the barrel, and it requests entering or leaving according to the static
 * SwitchMesa. Update applies the request by swapping the standing and hidden sprites, setting
 * GameModeController.charEscondido and toggling the blocking image.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_tonelHide : MonoBehaviour
{
  
    public Renderer imgCharEscondido;
    /// <summary>
    /// Static hiding state: true while in the barrel, and read on each click to choose the
    /// direction of the next toggle.
    /// </summary>
    public static  bool SwitchMesa;
    public GameObject charEmPe;

    public AudioClip AbaixandoSom;
    private AudioSource source;

    public bool permitirEntrarTonel;
    public bool permitirSairTonel;

    public bool liberarContador;
    public Image balao;
    public Text textoBalao; 
    public Image blockTonel;
    // Start is called before the first frame update
    void Start()
    {
        source = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

        // Exit is checked first and clears the entry request, so even if both flags were set only
        // the exit is applied this frame.
        if(permitirSairTonel == true)
        {
           
            permitirEntrarTonel = false;
            imgCharEscondido.gameObject.SetActive(false);
            GameModeController.charEscondido = false;
            charEmPe.gameObject.SetActive(true);
            blockTonel.gameObject.SetActive(false);
            permitirSairTonel = false;
            SwitchMesa = false;



        }
        if (permitirEntrarTonel == true)
        {
            permitirSairTonel = false;
            imgCharEscondido.gameObject.SetActive(true);
            GameModeController.charEscondido = true;
            charEmPe.gameObject.SetActive(false);
            blockTonel.gameObject.SetActive(true);
            permitirEntrarTonel = false;
            // The crouch sound plays only on entering, not on leaving.
            source.PlayOneShot(AbaixandoSom,0.3f);
            SwitchMesa= true;

    


        }
       
        
    }

    public void clicouNaMesa()
    {
        // The balloon is hidden on every click and shown again below only when the player is too
        // far away.
        balao.gameObject.SetActive(false);
        if(controlCenaGaragem.pertoDoTonelHide == true)
        {
            if (SwitchMesa == true)
            {
                permitirSairTonel = true;
                permitirEntrarTonel = false;
            }
            else if(SwitchMesa == false)
            {
                permitirEntrarTonel = true;
                permitirSairTonel = false;
            }
        }
        if(controlCenaGaragem.pertoDoTonelHide == false)
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer \n to Interact!"; 
        }
    }

}
