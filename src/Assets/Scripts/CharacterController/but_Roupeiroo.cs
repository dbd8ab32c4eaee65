/*
 * Hides the character in a wardrobe and lets them out again. While
 * controleDeCenaMusica.pertoDoArmario is set, each click plays a sound and swaps between the
 * standing character renderer and the hidden-in-wardrobe renderer. It writes the result to the
 * static GameModeController.charEscondido. Out of range, a balloon asks the player to get closer.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Roupeiroo : MonoBehaviour
{

    public Renderer Char2Empe;
    public Renderer ArmarioEscondido;

    /// <summary>
    /// True after the hide branch runs, so the next click takes the reveal branch.
    /// </summary>
    public bool switchArmario;

    public AudioClip somArmario;

    private AudioSource sourceArmario;

    public Image balao;
    public Text textoBalao;

    // Use this for initialization
    void Start()
    {
        sourceArmario = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouNoArmario()
    {
        if (controleDeCenaMusica.pertoDoArmario == true)
        {
            if (switchArmario == false)
            {
                sourceArmario.PlayOneShot(somArmario);
                Char2Empe.gameObject.SetActive(false);
                ArmarioEscondido.gameObject.SetActive(true);
                GameModeController.charEscondido = true;
                switchArmario = true;
            }
            else if (switchArmario == true)
            {
                sourceArmario.PlayOneShot(somArmario);
                Char2Empe.gameObject.SetActive(true);
                ArmarioEscondido.gameObject.SetActive(false);
                GameModeController.charEscondido = false;
                switchArmario = false;
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the wardrobe to interact!";
        }
    }
}
