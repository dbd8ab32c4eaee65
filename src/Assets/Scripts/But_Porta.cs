/*
 * Opens the bathroom door when it is clicked from the lower-right reach zone. It shows the door
 * sprite, plays the door sound and, after 1.5 seconds, loads the CorredorEsq scene. Clicked from
 * anywhere else, it shows the "get closer" balloon instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class But_Porta : MonoBehaviour {


    public Renderer portaFechada;


    public AudioClip somPorta;
    AudioSource sourcePorta;

    public bool LiberarContadorAbrirLevel;
    public float contadorLevel;

    //Ballon
    public Image balao;
    public Text textoBalao;

    // Use this for initialization

    void Start() {
        sourcePorta = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update() {
        if (LiberarContadorAbrirLevel == true) {
            contadorLevel += 1f * Time.deltaTime;

            // The flag is cleared before LoadScene, so the scene load is requested only once,
            // about 1.5 seconds after the click.
            if (contadorLevel >= 1.5f) {
                LiberarContadorAbrirLevel = false;
                SceneManager.LoadScene("CorredorEsq");
            }
        }
    }


    public void clicounaPorta() {
        // Reach zone: y at most -82 and x at least 310, both read from the statics that
        // controlCenaBanho updates every frame.
        if (controlCenaBanho.charPosY <= -82 && controlCenaBanho.charPosX >= 310) {
            portaFechada.gameObject.SetActive(true);
            sourcePorta.PlayOneShot(somPorta);
            LiberarContadorAbrirLevel = true;
        }
        else {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the door to interact!";
        }

    }
}
