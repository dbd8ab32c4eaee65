/*
 * Toggles a picture on click. While controleDeCenaMusica.pertoDoQuadroTrust is set by the
 * picture's collision script, each click flips SwitchQuadro1 and shows or hides the quadro
 * renderer with a sound. From farther away, a balloon asks the player to come closer.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_QuadroTrust : MonoBehaviour
{

    public Renderer quadro;
    public AudioClip somQuadro;

    private AudioSource sourceQuadro;

    public Image ballon;
    public Text textoBallon;

    public bool SwitchQuadro1;

    // Use this for initialization
    void Start()
    {
        sourceQuadro = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ClicouNoQuadro()
    {
        if (controleDeCenaMusica.pertoDoQuadroTrust == true)
        {
            // SwitchQuadro1 tracks the state this method last set, so the renderer and the flag
            // change together.
            if (SwitchQuadro1 == false)
            {
                quadro.gameObject.SetActive(true);
                sourceQuadro.PlayOneShot(somQuadro);
                SwitchQuadro1 = true;
            }
            else
            {
                quadro.gameObject.SetActive(false);
                SwitchQuadro1 = false;
                sourceQuadro.PlayOneShot(somQuadro);
            }
        }
        else
        {
            ballon.gameObject.SetActive(true);
            textoBallon.text = "I need to be closer to \n the Picture to interact";
        }
    }
}
