/*
 * Switches the carpet between its normal and lifted sprite when clicked inside a rectangular reach
 * zone. While the carpet is lifted and the clips have not been collected, the clip pickup button
 * is visible. Clicks outside the zone show the "get closer" balloon.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_Tapete : MonoBehaviour {

    public bool switchTapete;
    public Renderer tapeteAberto;

    //Ballon
    public Image balao;
    public Text textoBalao;

    public Button grampoBut;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    public void clicouTapete() {

        // Zone: x from -205 to 304 inclusive and y at most -16. For example, (0, -20) passes,
        // while (310, -20) fails on x.
        if (controlCenaBanho.charPosX <= 304 && controlCenaBanho.charPosX >= -205 && controlCenaBanho.charPosY <= -16) {
            if (switchTapete == false) {
                tapeteAberto.gameObject.SetActive(true);
                switchTapete = true;
                if (GameModeController.ItenGramposBanheiraSup == false) {
                    grampoBut.gameObject.SetActive(true);
                }
            }
            else if (switchTapete == true) {
                // Once the clips are collected, the button is no longer shown or hidden here; only
                // the carpet sprite toggles.
                if (GameModeController.ItenGramposBanheiraSup == false) {
                    grampoBut.gameObject.SetActive(false);
                }

                tapeteAberto.gameObject.SetActive(false);
                switchTapete = false;
            }
        }
        else {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the Carpet to interact!";
        }
    }
}
