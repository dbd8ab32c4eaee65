/*
 * Notice for an obtained item. Clicking OK plays the click sound and starts a timer. Once 0.2
 * seconds of frame time have passed, the timer hides the panel and resets its counter for the next
 * notice.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelItensObtained : MonoBehaviour {

    public Image panelItenObtained;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public float contador;
    public bool liberarCOntador;

    public Slider barraDeFome;

    // Use this for initialization
    void Start () {

        sourceButton = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {

        if (liberarCOntador == true)
        {

            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                liberarCOntador = false;
                contador = 0f;
                panelItenObtained.gameObject.SetActive(false);
            

            }

        }

	
	}

    public void clicouEmOK()
    {

        sourceButton.PlayOneShot(somButton);

        liberarCOntador = true;


    }


}
