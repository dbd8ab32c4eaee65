/*
 * Yes/No confirmation for eating chocolate, in the same shape as the apple panel. Yes raises
 * hunger by 7, up to 20, uses one chocolate and refreshes the feeding bar. Either answer hides the
 * panel after a 0.2-second timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelConsumeChoco : MonoBehaviour {

    public Image panelConsumirChoco;

    public float contador;
    public bool liberarContador;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public Button itemChocoBag;


    public Slider feedingBar;

    public Text textoFeedingBarINT;

    
    // Use this for initialization
    void Start () {

        sourceButton = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {


        // Adds frame time once a button is clicked; at 0.2 seconds it hides the panel and resets
        // for the next use.
        if (liberarContador == true)
        {

            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                liberarContador = false;
                contador = 0f;

                panelConsumirChoco.gameObject.SetActive(false);

            }

        }

	
	}

    /// <summary>
    /// At 13 or less, adding 7 ends at 20 at most, so 10 becomes 17; above 13 the value is set to
    /// 20. Using the last chocolate hides its bag button and clears possuiChoco, so later PanelBag
    /// refreshes skip it.
    /// </summary>
    public void clicouemYES()
    {

        sourceButton.PlayOneShot(somButton);


        //Se ela pode receber um choco inteiro/ ela pode ter ate 13 na barra 

        if (GameModeController.fomeAtual <= 13)
        {

            GameModeController.fomeAtual = GameModeController.fomeAtual + 7;

            GameModeController.chocolateINT = GameModeController.chocolateINT - 1;

            if (GameModeController.chocolateINT <= 0)
            {

                itemChocoBag.gameObject.SetActive(false);
                GameModeController.possuiChoco = false;

            }

            feedingBar.value = GameModeController.fomeAtual;
            textoFeedingBarINT.text = GameModeController.fomeAtual + "/20";

            liberarContador = true;

        }
        else if(GameModeController.fomeAtual >= 13)
        {

            GameModeController.fomeAtual = 20;

			GameModeController.chocolateINT = GameModeController.chocolateINT - 1;

			if(GameModeController.chocolateINT <= 0){
			
				itemChocoBag.gameObject.SetActive(false);
				GameModeController.possuiChoco = false;
				
			}

			feedingBar.value = GameModeController.fomeAtual;
			textoFeedingBarINT.text = GameModeController.fomeAtual + "/20";

			liberarContador = true;

        }


    }

    /// <summary>
    /// Hunger and the chocolate count stay as they are.
    /// </summary>
    public void clicouemNO()
    {

        sourceButton.PlayOneShot(somButton);
        liberarContador = true;

    }


}
