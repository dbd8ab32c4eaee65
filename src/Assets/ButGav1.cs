/*
 * Opens and closes the first drawer on click, but only while the static PertoDaGav1 is true, which
 * colisaoGavetas sets on contact with the character. SwitchGaveta1 holds open or closed. The apple
 * button is shown with the open drawer until GameModeController marks that apple as collected.
 */
using UnityEngine;
using UnityEngine.UI;
public class ButGav1 : MonoBehaviour
{
    public AudioClip SomAbrindoGaveta;
    public bool SwitchGaveta1;
    public Button butMaca;
    AudioSource source;

    public Renderer gaveta1abertaNova;





    public Image ballon;
    public Text textoBallon;

    public static bool PertoDaGav1;
    // Start is called before the first frame update
    void Start()
    {
        source = GetComponent<AudioSource>();

        SwitchGaveta1 = false;

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ClicouGav1()
    {
        if(PertoDaGav1 == true)
        {
            if(SwitchGaveta1 == false)
            {
                
                gaveta1abertaNova.gameObject.SetActive(true);

                source.PlayOneShot(SomAbrindoGaveta, 0.7f);
                SwitchGaveta1 = true;

                // Once the apple is collected, its button is neither shown here nor hidden again
                // on closing.
                if (GameModeController.itenMacaGav1Qto1Coletada == false)
                {
                    butMaca.gameObject.SetActive(true);
                }
                else
                {
                    print("Já foi coletado!");
                }


            }
            else
            {
                gaveta1abertaNova.gameObject.SetActive(false);

                SwitchGaveta1 = false;
                source.PlayOneShot(SomAbrindoGaveta, 0.7f);

                if (GameModeController.itenMacaGav1Qto1Coletada == false)
                {
                    butMaca.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Far from the drawer, the click only shows the balloon; the drawer state and sound
            // are untouched.
            ballon.gameObject.SetActive(true);
            textoBallon.text = "I need to be closer to \n the Drawer to interact";
        }
        
        
        
    }



}
