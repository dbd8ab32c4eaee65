/*
 * Yes/No confirmation for eating an apple. Yes raises GameModeController.fomeAtual, uses one apple
 * and updates the feeding slider and its label. Either answer closes the panel 0.2 seconds later
 * through the timer in Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelConsumeApple : MonoBehaviour {

    public Image panelConsumirMaca;

    public float contador;
    public bool liberarContador;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public Button itemAppleBag;

    public Slider feedingBar;

    public Text textoFeedingBarINT;


	// Use this for initialization
	void Start () {

        sourceButton = GetComponent<AudioSource>();
        
	}
	
	// Update is called once per frame
	void Update () {


        // Close timer: once a button is clicked it adds frame time, and at 0.2 seconds it hides
        // the panel and resets the counter.
        if (liberarContador == true)
        {

            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                liberarContador = false;
                contador = 0f;

                panelConsumirMaca.gameObject.SetActive(false);

            }

        }

	}

    /// <summary>
    /// Hunger of 15 or less gains 5, so 12 becomes 17 and 15 becomes 20, never going past 20; above
    /// 15 it is set straight to 20. When the last apple is used, the bag button is hidden and
    /// possuiApple is cleared, so PanelBag no longer shows it.
    /// </summary>
    public void clicouemYES()
    {

        sourceButton.PlayOneShot(somButton);

        //Se ela pode receber uma maca inteira/ ela pode ter ate 15 na barra 


        if (GameModeController.fomeAtual <= 15)
        {

            GameModeController.fomeAtual = GameModeController.fomeAtual + 5;

            GameModeController.macaINT = GameModeController.macaINT - 1;

            if(GameModeController.macaINT <= 0){
            
            itemAppleBag.gameObject.SetActive(false);
            GameModeController.possuiApple = false;
            
            }

            feedingBar.value = GameModeController.fomeAtual;
            textoFeedingBarINT.text = GameModeController.fomeAtual + "/20";


            liberarContador = true;
            print("Feeding: " + GameModeController.fomeAtual);
            print("Apple: " + GameModeController.macaINT);

        }
        else if (GameModeController.fomeAtual >= 15)
        {

			GameModeController.fomeAtual = 20;

			GameModeController.macaINT = GameModeController.macaINT - 1;

			if(GameModeController.macaINT <= 0){
			
				itemAppleBag.gameObject.SetActive(false);
				GameModeController.possuiApple = false;
				
			}

			feedingBar.value = GameModeController.fomeAtual;
			textoFeedingBarINT.text = GameModeController.fomeAtual + "/20";


			liberarContador = true;
			print("Feeding: " + GameModeController.fomeAtual);
			print("Apple: " + GameModeController.macaINT);

        }


    }

    /// <summary>
    /// Declining only plays the sound and starts the close timer; hunger and the apple count are
    /// unchanged.
    /// </summary>
    public void clicouemNO(){

        sourceButton.PlayOneShot(somButton);
        liberarContador = true;

    }
}
