/*
 * Leaves the room. A click near the door plays the door sound, shows the open-door renderer and
 * starts a timer, and after 0.3 seconds Update loads the CorredorDir scene. Away from the door,
 * the click only shows a balloon message.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class but_Porta : MonoBehaviour
{
    public Renderer porta;
    public float contador;
    public bool liberarContador;

    //SOUNDS
    public AudioClip somPorta;
    AudioSource sourcePorta;


    //BALOON
    public Image balao;
    public Text textoBalao;

    // Start is called before the first frame update
    void Start()
    {
        sourcePorta = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            contador += 1 * Time.deltaTime;
            if (contador >= 0.3f)
            {
                SceneManager.LoadScene("CorredorDir");
                // SceneManager.LoadScene loads in the next frame rather than immediately, so these
                // resets still run in this frame.
                contador = 0;
                liberarContador = false;
            }
        }
    }

    public void clicouNaPorta()
    {
        if (controleDeCenaQTO2.pertoDaPorta == true)
        {
            sourcePorta.PlayOneShot(somPorta);
            porta.gameObject.SetActive(true);
            liberarContador = true;
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer \n to the door to interact!";
        }
    }
}
