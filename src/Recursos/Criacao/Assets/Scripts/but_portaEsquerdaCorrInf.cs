/*
 * Opens the left door of the lower corridor when controleDeCenaCorrInferior.pertoDoPortaE is true,
 * showing the open-door renderer and playing its sound. Update then loads the "Cozinha" scene
 * after 1.5 seconds. Unlike the right door, it has no lock check; out of range, the balloon asks
 * the player to get closer.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class but_portaEsquerdaCorrInf : MonoBehaviour
{
    public Renderer portaAberta;
    public AudioClip somPorta;
    AudioSource sourcePorta;
    public bool LiberarContadorAbrirLevel;
    public float contadorLevel;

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
        if(LiberarContadorAbrirLevel == true)
       {
           contadorLevel = contadorLevel + 1 * Time.deltaTime;
           // At 30 fps, this is reached after about 45 frames.
           if(contadorLevel >= 1.5f)
           {
               LiberarContadorAbrirLevel = false;
                SceneManager.LoadScene("Cozinha");//mudar cena pra cozinha
           }
       }
    }

    public void clicounaPorta()
    {
        if(controleDeCenaCorrInferior.pertoDoPortaE == true)
        {
           portaAberta.gameObject.SetActive(true);
           sourcePorta.PlayOneShot(somPorta);
           LiberarContadorAbrirLevel = true;
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the door to interact!";
        }
    }
}
