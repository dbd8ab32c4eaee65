/*
 * Shows a hint in the speech balloon when the lamp button is clicked, choosing the text by
 * GameModeController.levelatual.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_TipsLamp : MonoBehaviour {

    public Image balao;
    public Text textoBalao;

    public AudioClip somBut;
    private AudioSource sourceBut;

	// Use this for initialization
	void Start () {


        // The AudioSource must be on this same GameObject, because clicouLamp plays through it.
        sourceBut = GetComponent<AudioSource>();

	}
	
	// Update is called once per frame
	void Update () {

	
	}

    /// <summary>
    /// Plays the click sound and shows the balloon, then sets the hint for the current level, 0
    /// through 9. Each branch tests a different value, so at most one runs. For any other level no
    /// branch matches and the balloon keeps the text it last showed.
    /// </summary>
    public void clicouLamp()
    {

        sourceBut.PlayOneShot(somBut);

        balao.gameObject.SetActive(true);

        if (GameModeController.levelatual == 0)
        {


            // Each "\n" starts a new line inside the balloon, so this hint shows as two lines.
            textoBalao.text = "I need to find the fragments \n of the ghost's weapon!";


        }

        if (GameModeController.levelatual == 1)
        {

            textoBalao.text = "I have to be careful not \n to make noise and find \n a way to get away from here!";

        }
        if (GameModeController.levelatual == 2)
        {

            textoBalao.text = "I think I can hide \n in that Bathtub if \n Evylin shows up !!!";

        }
        if (GameModeController.levelatual == 3)
        {

            textoBalao.text = "This old house looks \n pretty big! What's going \n on behind those doors?";

        }
        if (GameModeController.levelatual == 4)
        {

            textoBalao.text = "Ahh .. another bedroom! \n Is there anything here \n that helps me escape \n from this place?";

        }
        if (GameModeController.levelatual == 5)
        {

            textoBalao.text = "A music room! \n I must be careful not to make \n noise! Let's see if there is \n anything important here!";
        }
        if (GameModeController.levelatual == 6)
        {

            textoBalao.text = "I'm worried about my parents! \n What happened to them?";

        }
        if (GameModeController.levelatual == 7)
        {

            textoBalao.text = "A kitchen! \n Surely there must be some \n food here!";

        }
        if (GameModeController.levelatual == 8)
        {

            textoBalao.text = "Ah ... A car !!! \n Can I use it to get away \n from here ? ";

        }
        if (GameModeController.levelatual == 9)
        {

            textoBalao.text = "Wow!!! \n This place really hides \n something mysterious!";

        }

    }

}
