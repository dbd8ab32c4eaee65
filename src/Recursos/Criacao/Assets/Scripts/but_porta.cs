/*
 * Opens a door when controlcenaCozinha.pertoDaPorta is true. The click plays the door sound, shows
 * the open-door renderer and starts a timer, and Update loads the "CorredorInf" scene after 0.3
 * seconds. Out of range, a balloon asks the player to come closer.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class but_porta : MonoBehaviour
{
    public Renderer porta;
    public float contador1;
    public bool liberarContador1;
    public Image baloon;
    public Text textoBaloon;
    public AudioClip somPorta;
    AudioSource sourcePorta;

    // Start is called before the first frame update
    void Start()
    {
        sourcePorta = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContador1 == true)
       {
           contador1 = contador1 + 1 * Time.deltaTime;
           if(contador1 >= 0.3f)
           {
                // LoadScene completes on a later frame, so the reset lines below still run in this
                // frame.
                SceneManager.LoadScene("CorredorInf");
                contador1 = 0f;
                liberarContador1 = false;
           }
       }
    }

    public void clicouNaPorta()
    {
        if(controlcenaCozinha.pertoDaPorta == true)
        {
            sourcePorta.PlayOneShot(somPorta);
            porta.gameObject.SetActive(true);
            liberarContador1 = true;
        }
        else
        {
            baloon.gameObject.SetActive(true);
            textoBaloon.text = "I need to be closer \n to the door to interact!";
        }
    }
}
