/*
 * Hides the character in the bed and brings them back out in two steps. clicouNaCama, called from
 * the bed's UI button, only records a request, and the next Update applies it. Applying it swaps
 * the hidden and standing sprites, toggles the bed blocker, and updates the static SwitchCama and
 * GameModeController.charEscondido. The static pertoDaCama gate is set from outside, by the bed
 * collision scripts colisaoCamaDir and colisaoCamaSup.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButCama : MonoBehaviour
{
   public Renderer imgCharEscondido;

    /// <summary>
    /// Static state of the bed: true while the character is hidden, and it decides whether the next
    /// near click asks to leave or to enter.
    /// </summary>
    public static bool SwitchCama;

    public static bool pertoDaCama;
   

    public GameObject charEmPe;

    public AudioClip AbaixandoSom;
    AudioSource source;

    public bool permitirEntrarCama;
    public bool permitirSairCama;

    public bool liberarContador;



    public Image balao;

    public Text textoBalao;

    public Image blockCama;

    public static bool estaEscondido;
    // Start is called before the first frame update
    void Start()
    {
        source = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        

        // Each request flag is cleared inside its own branch, so a click is applied on one frame
        // only; clicouNaCama sets just one of the two at a time.
        if(permitirSairCama == true)
        {
            permitirEntrarCama = false;

            imgCharEscondido.gameObject.SetActive(false);
            GameModeController.charEscondido = false;
            

            charEmPe.gameObject.SetActive(true);


            blockCama.gameObject.SetActive(false);

            

            permitirSairCama = false;
            SwitchCama = false;
        }

        if(permitirEntrarCama == true)
        {
            permitirSairCama = false;

            

            imgCharEscondido.gameObject.SetActive(true);
            GameModeController.charEscondido = true;

            charEmPe.gameObject.SetActive(false);

            blockCama.gameObject.SetActive(true);

            
            permitirEntrarCama = false;
            source.PlayOneShot(AbaixandoSom, 0.3f);
            SwitchCama = true;

            

        }





    }

    public void clicouNaCama()
    {
        // The balloon is hidden on every click and shown again below only when the character is
        // too far away.
        balao.gameObject.SetActive(false);




        if (pertoDaCama == true)
        {
            if (SwitchCama == true)
            {
                permitirSairCama = true;
                permitirEntrarCama = false;
            }
            else if (SwitchCama == false)
            {
                permitirEntrarCama = true;
                permitirSairCama = false;
            }
        }

        if(pertoDaCama == false)
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer to \n the Bed for Interact!";
        }

        
    }
}
