/*
 * Second drawer toggle, with the same flow as the first. A click while the static PertoDaGav2 is
 * true flips SwitchGaveta2, swaps the open-drawer sprite, and plays the drawer sound at volume
 * 0.7. It also shows or hides the hair-clip button while GameModeController has not marked those
 * clips collected.
 */
using UnityEngine;
using UnityEngine.UI;
public class ButGav2 : MonoBehaviour
{


     public AudioClip SomAbrindoGaveta;
    public bool SwitchGaveta2;
    public Button butGrampos;

    AudioSource source;

    public Renderer gaveta2abertaNova;



    public Image ballon;
    public Text textoBallon;

    public static bool PertoDaGav2;


    // Start is called before the first frame update
    void Start()
    {
        source = GetComponent<AudioSource>();

        // Each scene start begins with the drawer closed, so the first near click opens it.
        SwitchGaveta2 = false;


        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ClicouGav2()
    {
        if(PertoDaGav2 == true)
        {
            if (SwitchGaveta2 == false)
            {

                gaveta2abertaNova.gameObject.SetActive(true);

                source.PlayOneShot(SomAbrindoGaveta, 0.7f);
                SwitchGaveta2 = true;

                if (GameModeController.ItenGramposNaGav2Qto1Coletado == false)
                {
                    butGrampos.gameObject.SetActive(true);
                }
                else
                {

                }


            }
            else
            {
                gaveta2abertaNova.gameObject.SetActive(false);

                SwitchGaveta2 = false;
                source.PlayOneShot(SomAbrindoGaveta, 0.7f);

                if (GameModeController.ItenGramposNaGav2Qto1Coletado == false)
                {
                    butGrampos.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Any click away from the drawer only shows the balloon with this hint.
            ballon.gameObject.SetActive(true);
            textoBallon.text = "I need to be closer to \n the Drawer to interact";
        }
        

       
    }




}
