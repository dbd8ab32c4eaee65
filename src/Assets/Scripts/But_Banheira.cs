/*
 * Lets the character hide in the bathtub. A click near the tub hides the standing sprite, shows
 * the bathing sprite and the curtain, plays the curtain sound and sets
 * GameModeController.charEscondido. A second click reverses every one of those steps. Update
 * copies the standing character's local x every frame so the click handler can test reach.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_Banheira : MonoBehaviour {

    public GameObject charEmPe;
    public float xDoChar;

    public Renderer charBanheira;
    //Balão a frente
    public Image balao;
    public Text textoBalao;
    // Cortina e chuveiro
    public Renderer cortina;
    public bool switchBanheira;
    public bool permitirEntrarBanheira;
    public bool permitirSairBanheira;
    public bool liberarContador;
    public float contadorSwitch;


    // AUDIOSOURCES
    public AudioClip somCortina;
    AudioSource sourceCortina;

    // Use this for initialization
    void Start () {
        sourceCortina = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
        // Local x, not world x, so the -120 threshold in clicouBanheira is measured in the
        // parent's space.
        xDoChar = charEmPe.transform.localPosition.x;





    }

    public void clicouBanheira() {

        // The balloon is hidden first, so an old warning clears whether or not this click is in
        // range.
        balao.gameObject.SetActive(false);
        // Only x at or left of -120 counts. For example, -130 passes, while -100 shows the
        // balloon.
        if (xDoChar <= -120) {
            if (switchBanheira == false) {

                charEmPe.gameObject.SetActive(false);
                charBanheira.gameObject.SetActive(true);
                cortina.gameObject.SetActive(true);
                sourceCortina.PlayOneShot(somCortina);
                GameModeController.charEscondido = true;
                switchBanheira = true;

            }
            else if (switchBanheira == true) {
                // charEscondido is kept equal to switchBanheira, so reading that static flag tells
                // whether the character is currently in the tub.
                GameModeController.charEscondido = false;
                charEmPe.gameObject.SetActive(true);
                charBanheira.gameObject.SetActive(false);
                cortina.gameObject.SetActive(false);
                sourceCortina.PlayOneShot(somCortina);
                switchBanheira = false;
            
            }
        }
        else {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the bathtub to interact!";
        }
        
    }
}
