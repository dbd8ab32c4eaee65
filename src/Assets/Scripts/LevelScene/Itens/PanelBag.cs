/*
 * Inventory panel. When the static atualizarBag flag is set, as But_Bag does on opening, the next
 * Update shows a button and a count label for each item GameModeController marks as held, then
 * clears the flag. The X button releases CharacterController.trancarMOVE and starts a timer that
 * hides the panel 0.2 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBag : MonoBehaviour {

    public Button itemApple;
    public Text textApple;

    public Button itemHairClips;
    public Text textHairClips;

    public Button itemLunarKey;
    public Text textLunar;

    public Button itemChocolate;
    public Text textChoco;

    public Button itemGas;
    public Text textGas;

    public Button itemCarKey;
    public Text textCarKey;

    public Button itemTriKey;
    public Text textTriKey;

    public Button itemShovel;
    public Text textShovel;

    public Button itemMasterKey;
    public Text textMasterKey;

    public Button itemFragment;
    public Text textFrag;

    /// <summary>
    /// Static so another script can ask for a refresh without a reference to this component; each
    /// request is served once, then the flag resets.
    /// </summary>
    public static bool atualizarBag;

    public Image panelBagg;


    public AudioClip somBut;
    private AudioSource sourceBut;

    public float contador;
    public bool liberarContador;

	// Use this for initialization
	void Start () {

        sourceBut = GetComponent<AudioSource>();


	}
	
	// Update is called once per frame
	void Update () {

        // Items are only switched on here, never off. An item whose possui flag turns false stays
        // shown until something else hides it, as PanelConsumeApple and PanelConsumeChoco do for
        // their buttons.
        if(atualizarBag == true){

            if (GameModeController.possuiApple == true)
            {

                itemApple.gameObject.SetActive(true);
                // The count follows a fixed "x0" text, so holding 3 apples shows "Apple x03".
                textApple.text = "Apple x0" + GameModeController.macaINT.ToString();

            }

            if (GameModeController.possuiHair == true)
            {
            
                itemHairClips.gameObject.SetActive(true);
                textHairClips.text = "Hair Clips x0" + GameModeController.gramposINT.ToString();
            
            }

            if (GameModeController.possuiLunar == true)
            {
            
                itemLunarKey.gameObject.SetActive(true);
                textLunar.text = "Lunar Key x0" + GameModeController.chaveLunINT.ToString();
            
            }

            if (GameModeController.possuiChoco == true)
            {

                itemChocolate.gameObject.SetActive(true);
                textChoco.text = "Chocolate x0" + GameModeController.chocolateINT.ToString();

            }

            if (GameModeController.possuiGas == true)
            {

                itemGas.gameObject.SetActive(true);
                textGas.text = "Gas x0" + GameModeController.gasolinaINT.ToString();

            }

            if (GameModeController.possuiCarKey == true)
            {

                itemCarKey.gameObject.SetActive(true);
                textCarKey.text = "Car Key x0" + GameModeController.chaveCarroINT.ToString();

            }

            if (GameModeController.possuiTriKey == true)
            {

                itemTriKey.gameObject.SetActive(true);
                textTriKey.text = "TriangKey x0" + GameModeController.chaveTriINT.ToString();

            }

            if (GameModeController.possuiShovel == true)
            {

                itemShovel.gameObject.SetActive(true);
                textShovel.text = "Shovel x0" + GameModeController.paINT.ToString();

            }

            if (GameModeController.possuiMasterKey == true)
            {

                itemMasterKey.gameObject.SetActive(true);
                textMasterKey.text = "Master Key x0" + GameModeController.chaveMestrINT.ToString();

            }

            if (GameModeController.possuiFrag == true)
            {

                itemFragment.gameObject.SetActive(true);
                textFrag.text = "Fragments x0" + GameModeController.fragmentINT.ToString();

            }


            atualizarBag = false;
        
        }

        // Close timer started by clicouNoX. It adds frame time, and after 0.2 seconds it hides the
        // panel and resets so the next close waits the same time.
        if(liberarContador == true){

 
            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                liberarContador = false;
                contador = 0f;
                panelBagg.gameObject.SetActive(false);

            }

        }

	}

    /// <summary>
    /// Movement is unlocked at once, while the panel stays on screen until the 0.2-second timer in
    /// Update runs out.
    /// </summary>
    public void clicouNoX(){

        sourceBut.PlayOneShot(somBut);

        liberarContador = true;

        CharacterController.trancarMOVE = false;


    }

}
