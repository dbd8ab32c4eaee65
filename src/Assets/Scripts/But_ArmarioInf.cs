/*
 * Toggles a lower cabinet between open and closed on each click, but only while the character
 * position that controlCenaBanho stores every frame is inside the cabinet's reach zone. Outside
 * that zone a speech balloon asks the player to get closer. Opening also shows the fragment pickup
 * button, and closing hides it again, until GameModeController records the fragment as collected;
 * after that this handler leaves the button alone.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_ArmarioInf : MonoBehaviour {
    //true significa que está aberto
    //false significa que está fechado

    //Armario Esquerdo
    public bool switchArmario;
    public Renderer armarioSInfAberto;
    public AudioClip somArmario;
    AudioSource sourceArmario;

    public Image balao;
    public Text textoBalao;
    public Button fragmentBut;
    // Use this for initialization
    void Start() {
        sourceArmario = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update() {

    }
    public void clicouArmInf() {
         // Both bounds are lower limits. For example, x = -90 fails because -90 < -88, so the
         // balloon is shown instead of the cabinet toggling.
         if( controlCenaBanho.charPosY >= -45 && controlCenaBanho.charPosX >= -88) {
            if (switchArmario == false) {
                armarioSInfAberto.gameObject.SetActive(true);
                switchArmario = true;
                sourceArmario.PlayOneShot(somArmario);
                // The balloon is hidden on every in-range click, so a warning from an earlier
                // failed click disappears once the player is close enough.
                balao.gameObject.SetActive(false);
                if(GameModeController.ItenFragmentoArmarioColetado == false) {
                    fragmentBut.gameObject.SetActive(true);
                }
            }
            else if (switchArmario == true) {
                armarioSInfAberto.gameObject.SetActive(false);
                switchArmario = false;
                sourceArmario.PlayOneShot(somArmario);
                balao.gameObject.SetActive(false);
                if (GameModeController.ItenFragmentoArmarioColetado == false) {
                    fragmentBut.gameObject.SetActive(false);
                }
            }
        }
        else {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the desk to interact!";
        }
    
    }
}
