/*
 * Collects the cabinet fragment. A click plays the pickup sound at 0.4 volume and starts a short
 * timer. After 0.4 seconds, Update records the fragment in GameModeController, hides the item
 * button and shows the collected panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_ItemFragment : MonoBehaviour {

    public Button itemFrag;

    public Image panelFragColetado;

    public AudioClip somGotItem;
    AudioSource sourceGotItem;

    public bool liberarContador;
    public float contador;
  



    // Use this for initialization
    void Start () {
        sourceGotItem = GetComponent<AudioSource>();

    }

    // Update is called once per frame
    void Update () {
		if(liberarContador == true) {
            contador += 1f * Time.deltaTime;
            // After the pickup, the counter and the flag are reset, so another call to
            // clicouNoFrag would add a second fragment to fragmentINT.
            if (contador >= 0.4f) {
                GameModeController.possuiFrag = true;
                GameModeController.fragmentINT++;
                GameModeController.ItenFragmentoArmarioColetado = true;
                itemFrag.gameObject.SetActive(false);
                panelFragColetado.gameObject.SetActive(true);
                liberarContador = false;
                contador = 0;
            }

        }   
	}

    public void clicouNoFrag() {
        sourceGotItem.PlayOneShot(somGotItem, 0.4f);
        liberarContador = true;

    }
}
