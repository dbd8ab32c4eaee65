/*
 * Item description popup: clicking the item shows the panel, and OK starts a timer that hides it
 * after 0.2 seconds of frame time.
 */
using UnityEngine;
using UnityEngine.UI;

public class butMostrarDescrItem : MonoBehaviour {

    public Image panelDescricao;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public float contador;
    public bool liberarContador;
	// Use this for initialization
	void Start () {

        sourceButton = GetComponent<AudioSource>();



    }
	
	// Update is called once per frame
	void Update () {

        // The counter resets when it fires, so the next OK again waits the full 0.2 seconds.
        if (liberarContador == true){

            contador = contador + 1f * Time.deltaTime;

            if (contador >= 0.2f)
            {

                contador = 0f;
                liberarContador = false;
                panelDescricao.gameObject.SetActive(false);
           }

        }



    }


    public void clicouNoItem()
    {

        sourceButton.PlayOneShot(somButton);

        panelDescricao.gameObject.SetActive(true);


    }

    public void clicouNoOK(){

        sourceButton.PlayOneShot(somButton);

        liberarContador = true;




    }

}
