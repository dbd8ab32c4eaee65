/*
 * Toggles a second upper drawer on click. It uses the same proximity flag, sound and hint balloon
 * as the right drawer, but reveals no item.
 */
using UnityEngine.UI;
using UnityEngine;

public class But_GavSupEsq : MonoBehaviour
{
    public AudioClip SomAbrindoGaveta;
    AudioSource source;
    public Renderer gavetaDireita;
    public bool SwitchGaveta1;
    public Image ballon;
    public Text textoBallon;
    // Start is called before the first frame update
    void Start()
    {
      source = GetComponent<AudioSource>();
      // Forces the closed state at start, so the first in-range click opens the drawer and plays
      // the sound.
      SwitchGaveta1 = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ClicouGavEsq()
    {
        // Out-of-range clicks only show the balloon and leave SwitchGaveta1 unchanged.
        if(controlcenaCozinha.pertoDosArmariosSUp == true)
        {
            if(SwitchGaveta1 == false)
            {
                gavetaDireita.gameObject.SetActive(true);
                source.PlayOneShot(SomAbrindoGaveta, 0.7f);
                SwitchGaveta1 = true;
            }
            else
            {
                gavetaDireita.gameObject.SetActive(false);
                SwitchGaveta1 = false;
                source.PlayOneShot(SomAbrindoGaveta, 0.7f);
            }
        }
        else
        {
            ballon.gameObject.SetActive(true);
            textoBallon.text = "I need to be closer \n to interact!";
        }
    }
}
