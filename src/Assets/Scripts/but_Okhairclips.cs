using UnityEngine;
using UnityEngine.UI;

public class but_Okhairclips : MonoBehaviour {

    //Posiciona o OBJ panel na Cena do banheiro como false
    public Image panelItenObtained;

    public AudioClip somButton;
    AudioSource sourceButton;

    public float contador;
    public bool liberarCOntador;

    // Use this for initialization
    void Start () {
        sourceButton = GetComponent<AudioSource>();


    }
	
	// Update is called once per frame
	void Update () {
        if (liberarCOntador == true) {
            contador+=1f*Time.deltaTime;
            if (contador >= 0.2f) {//ESPERA 0.2 segund0
                liberarCOntador = false;
                contador = 0;
                // Besides granting the clip, this tells the right corridor controller to drop the
                // crooked picture and marks that clip as taken.
                controleCenaCorrDireita.liberarQuadroTortoCai = true;
                GameModeController.ItemGramposQuadroCorrDireito = true;
                GameModeController.possuiHair = true;
                // Adds one clip, while the carpet pickup adds two.
                GameModeController.gramposINT++;
                panelItenObtained.gameObject.SetActive(false);

            }

        }
		
	}


    /// <summary>
    /// OK on the hair-clip panel plays the click sound. The grant above runs once, 0.2 s later.
    /// </summary>
    public void clicouEmOK() {
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
    }
}
