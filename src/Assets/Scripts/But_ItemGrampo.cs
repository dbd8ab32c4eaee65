/*
 * Collects the hair clips revealed by the bathroom carpet, using the same click, sound and
 * 0.4-second delay as the fragment pickup. Setting ItenGramposBanheiraSup stops But_Tapete from
 * showing the pickup button again.
 */
using UnityEngine;
using UnityEngine.UI;
public class But_ItemGrampo : MonoBehaviour {

    public Button itemGrampo;
    public Image panelGrampoColetado;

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
        if (liberarContador == true) {
            contador += 1f * Time.deltaTime;
            if (contador >= 0.4f) {
                GameModeController.possuiHair = true;
                // This pickup adds two clips in a single step, unlike other pickups that add one.
                GameModeController.gramposINT+=2;
                GameModeController.ItenGramposBanheiraSup = true;
                itemGrampo.gameObject.SetActive(false);
                panelGrampoColetado.gameObject.SetActive(true);
                liberarContador = false;
                contador = 0;
            }

        }
    }

    public void clicouNoGrampo() {
        sourceGotItem.PlayOneShot(somGotItem, 0.4f);
        liberarContador = true;

    }
}
