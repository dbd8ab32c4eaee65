/*
 * Loads the "CorredorEsq" scene from an arrow button, but only while
 * controleDeCenaCorrInferior.pertoDaEscada is true. A click plays the sound and starts a timer,
 * and Update loads the scene once 1.5 seconds have accumulated.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class but_SetaCima : MonoBehaviour
{
    public AudioClip somButton;
    AudioSource sourceButton;
    public bool LiberarContadorAbrirLevel;
    public float contadorLevel;
    public Image balao;
    public Text textoBalao;
    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(LiberarContadorAbrirLevel == true)
       {
           contadorLevel = contadorLevel + 1 * Time.deltaTime;
           if(contadorLevel >= 1.5f)
           {
               // The flag is cleared first, so later frames stop counting and do not call
               // LoadScene again.
               LiberarContadorAbrirLevel = false;
                SceneManager.LoadScene("CorredorEsq");
           }
       }
    }

    public void clicouNaSeta()
    {
        if(controleDeCenaCorrInferior.pertoDaEscada == true)
        {
            sourceButton.PlayOneShot(somButton);
            LiberarContadorAbrirLevel = true;
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the Arrow to interact!";
        }
    }
}
