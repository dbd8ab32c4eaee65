/*
 * Toggles the desk open or closed on each click, but only while controleDeCenaQTO2.pertoDoBalcao
 * is true. That flag is set and cleared by collisionBalcao when the "charTag" object touches the
 * desk. The first opening also swaps the intact vase for the broken one, plays the vase sound and
 * sets liberarEvylinEspiar.liberarEvy. The fragment button is shown and hidden along with the desk
 * for as long as GameModeController reports it uncollected.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Balcao : MonoBehaviour
{
    public Renderer vazo, vazoQuebrado, balcaoAberto;
    public bool switchBalcao, vazoQuebradoVar;
    public Button itenFrag;

    //SOUNDS
    public AudioClip somVazo;
    AudioSource sourceVazo;
    public AudioClip somBalcaoAberto;
    AudioSource sourceBalcao;

    //BALOON
    public Image balao;
    public Text textoBalao;

    // Start is called before the first frame update
    void Start()
    {
        // Both sources come from the same GetComponent call, so they are one AudioSource on this
        // object and the two clips play through it.
        sourceVazo = GetComponent<AudioSource>();
        sourceBalcao = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouNoBalcao()
    {
        if (controleDeCenaQTO2.pertoDoBalcao == true)
        {
            if (switchBalcao == false)
            {
                sourceBalcao.PlayOneShot(somBalcaoAberto);
                balcaoAberto.gameObject.SetActive(true);

                if (GameModeController.ItenFragBalcaoQto2Coletado == false)
                {
                    itenFrag.gameObject.SetActive(true);
                }
                // vazoQuebradoVar only ever becomes true, so the vase breaks on the first opening
                // alone and later toggles skip this block.
                if (vazoQuebradoVar == false)
                {
                    vazoQuebrado.gameObject.SetActive(true);
                    vazo.gameObject.SetActive(false);
                    sourceVazo.PlayOneShot(somVazo);
                    vazoQuebradoVar = true;
                    liberarEvylinEspiar.liberarEvy = true;
                }
                switchBalcao = true;
                
            }
            else if (switchBalcao == true)
            {
                sourceBalcao.PlayOneShot(somBalcaoAberto);
                balcaoAberto.gameObject.SetActive(false);
                if (GameModeController.ItenFragBalcaoQto2Coletado == false)
                {
                    itenFrag.gameObject.SetActive(false);
                }
                switchBalcao = false;
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the desk to interact!";
        }
    }
}
