/*
 * Turns taps on two doors and two arrows into scene changes. A tap is accepted only when
 * ControleDeCenaCOResq's matching proximity flag is true. It then plays a sound, shows an
 * opened-door renderer for doors, and arms one of four independent timers. Update advances each
 * armed timer and loads its scene once the timer reaches 0.3 seconds. A tap from too far away only
 * shows the balloon with a hint.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class buttonsCenarioEsq : MonoBehaviour
{
    public Renderer portaQuarto1;
    public Renderer portaBanheiro;
    public AudioClip somPorta;
    AudioSource sourcePorta;
    public AudioClip somButton;
    AudioSource sourceButton;
    public float contador1;
    public float contador2;
    public float contador3;
    public float contador4;

    public bool liberarContador1;
    public bool liberarContador2;
    public bool liberarContador3;
    public bool liberarContador4;
    public Image baloon;
    public Text textoBaloon;
    void Start()
    {
        sourcePorta = GetComponent<AudioSource>();
        // Both fields come from the same GetComponent call, so door and arrow sounds share one
        // AudioSource. PlayOneShot lets the clips overlap on it.
        sourceButton = GetComponent<AudioSource>();
    }

    
    void Update()
    {

        // The four blocks are independent: timer 1 leads to room1up, 2 to banheiroUp, 3 to
        // corredorDir and 4 to corredorInf. At 60 frames per second each frame adds about 0.0167,
        // so the load fires roughly 18 frames after the tap.
        if (liberarContador1 == true)
        {
            contador1 += 1 * Time.deltaTime;

            if(contador1 >= 0.3f)
            {
                SceneManager.LoadScene("room1up");
                // Resetting stops this block from requesting the scene again on later frames while
                // this object still runs.
                contador1 = 0;             
                liberarContador1 = false;
            }
        }
        if(liberarContador2 == true)
        {
            contador2 += 1 * Time.deltaTime;

            if (contador2 >= 0.3f)
            {
                SceneManager.LoadScene("banheiroUp");
                contador2 = 0;               
                liberarContador2 = false;
            }
        }
        if(liberarContador3 == true)
        {
            contador3 += 1 * Time.deltaTime;

            if (contador3 >= 0.3f)
            {
                SceneManager.LoadScene("corredorDir");
                contador3 = 0;               
                liberarContador3 = false;
            }
        }
        if (liberarContador4 == true)
        {
            contador4 += 1 * Time.deltaTime;

            if (contador4 >= 0.3f)
            {
                SceneManager.LoadScene("corredorInf");
                contador4 = 0;                
                liberarContador4 = false;
            }
        }
    }

    public void clicouNaPortaQuarto()
    {
        if(ControleDeCenaCOResq.pertoDaPortaQuarto == true)
        {
            sourcePorta.PlayOneShot(somPorta);
            portaQuarto1.gameObject.SetActive(true);
            liberarContador1 = true;
        }
        else
        {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the door to interact!";
        }
        
    }
    public void clicouNaPortaBanho()
    {
        if (ControleDeCenaCOResq.pertoDaPortaBanho == true)
        {
            sourcePorta.PlayOneShot(somPorta);
            portaBanheiro.gameObject.SetActive(true);
            liberarContador2 = true;
        }
        else
        {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the door to interact!";
        }
        
    }
    /// <summary>
    /// Arrow taps show no renderer, only the sound and the timer toward corredorDir.
    /// </summary>
    public void clicouNaSetaRight()
    {
        if (ControleDeCenaCOResq.pertoDaSetaDireita == true)
        {
            sourceButton.PlayOneShot(somButton);
            liberarContador3 = true;
        }
        else
        {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the Arrow to interact!";
        }
    }
    public void clicouNaSetaDown()
    {
        if (ControleDeCenaCOResq.pertoDaSetaDown == true)
        {
            sourceButton.PlayOneShot(somButton);
            liberarContador4 = true;
        }
        else
        {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the Arrow to interact!";
        }
    }
    

}
