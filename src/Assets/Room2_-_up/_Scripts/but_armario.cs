/*
 * Hides the player in the wardrobe and lets them out again, toggling on each click while
 * controleDeCenaQTO2.pertoDoRoupeiro is true. Hiding swaps the standing character renderer for the
 * hidden-in-wardrobe renderer and sets the static GameModeController.charEscondido, which other
 * classes can read. Leaving reverses all three changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_armario : MonoBehaviour
{
    public Renderer Char2Empe, ArmarioEscondido;
    /// <summary>
    /// Starts from its Inspector value; both branches flip it together with charEscondido, so the
    /// two stay in step as long as only this method changes them.
    /// </summary>
    public bool switchArmario;

    //SOUNDS
    public AudioClip somArmario;
    AudioSource sourceArmario;

    //BALOON
    public Image balao;
    public Text textoBalao;

    // Start is called before the first frame update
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
        if (controleDeCenaQTO2.pertoDoRoupeiro == true)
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
