/*
 * Lets the player hide under a table and come out again. clicouNaMesa only sets request flags, and
 * Update applies them on the next frame. Update swaps the standing character for the hidden image,
 * sets GameModeController.charEscondido, toggles the blockMesa overlay and records the state in
 * the static SwitchMesa.
 */
using UnityEngine.UI;
using UnityEngine;

public class But_MesaCozinha : MonoBehaviour
{
    public Renderer imgCharEscondido;
    /// <summary>
    /// Static, so the hidden state is shared by every instance of this component rather than kept
    /// per object.
    /// </summary>
    public static bool SwitchMesa;
    public GameObject charEmPe;
    public AudioClip AbaixandoSom;
    private AudioSource source;
    public bool permitirEntrarMesa;
    public bool permitirSairMesa;
    public bool liberarContador;
    public Image balao;
    public Text textoBalao;
    public Image blockMesa;

    // Start is called before the first frame update
    void Start()
    {
      source = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
      // The exit branch runs first and also clears permitirEntrarMesa. If both flags were ever
      // true in one frame, only the exit would be applied.
      if(permitirSairMesa == true)
      {
          permitirEntrarMesa = false;
          imgCharEscondido.gameObject.SetActive(false);
          GameModeController.charEscondido = false;
          charEmPe.gameObject.SetActive(true);
          blockMesa.gameObject.SetActive(false);
          permitirSairMesa = false;
          SwitchMesa = false;
      }
      if(permitirEntrarMesa == true)
      {
          permitirSairMesa = false;
          imgCharEscondido.gameObject.SetActive(true);
          GameModeController.charEscondido = true;
          charEmPe.gameObject.SetActive(false);
          blockMesa.gameObject.SetActive(true);
          permitirEntrarMesa = false;
          // The crouch sound plays only when hiding; leaving the table is silent.
          source.PlayOneShot(AbaixandoSom, 0.3f);
          SwitchMesa = true;
      }
    }

    public void clicouNaMesa()
    {
        // The balloon is hidden on every click, then shown again below only if the player is too
        // far away.
        balao.gameObject.SetActive(false);
        if(controlcenaCozinha.pertoDaMesa == true)
        {
            if(SwitchMesa == true)
            {
                permitirSairMesa = true;
                permitirEntrarMesa = false;
            }
            else if(SwitchMesa == false)
            {
                permitirEntrarMesa = true;
                permitirSairMesa = false;
            }
        }
        if(controlcenaCozinha.pertoDaMesa == false)
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer to \n the Table for Interact!";
        }
    }
}
