/*
 * Opens or closes a counter when its button is clicked, but only while the static flag
 * controlcenaCozinha.pertoDoBalcaoInf is true. Otherwise it shows a speech balloon asking the
 * player to move closer. Opening shows the open-counter renderer and, if the fuel item is still
 * uncollected, the fuel button; closing hides both.
 */
using UnityEngine.UI;
using UnityEngine;

public class But_BalcaoCozinha : MonoBehaviour
{
    public Renderer balcaoAberto;
    /// <summary>
    /// Holds the current open state. Each in-range click flips it, so two clicks bring back the
    /// closed look.
    /// </summary>
    public bool switchBalcao;
    public AudioClip somBalcaoAberto;
    AudioSource sourceBalcao;
    public Image balao;
    public Text textoBalao;
    public Button itenFuel;
    // Start is called before the first frame update
    void Start()
    {
        sourceBalcao = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNoBalcao()
    {
        if(controlcenaCozinha.pertoDoBalcaoInf == true)
        {
            if(switchBalcao == false)
            {
                sourceBalcao.PlayOneShot(somBalcaoAberto);
                balcaoAberto.gameObject.SetActive(true);
                if (GameModeController.ItenFuel2CozinhaColetado == false)
                {
                    itenFuel.gameObject.SetActive(true);
                }
                switchBalcao = true;
            }
            else if(switchBalcao == true)
            {
                sourceBalcao.PlayOneShot(somBalcaoAberto);
                balcaoAberto.gameObject.SetActive(false);
                // The fuel button is hidden only while uncollected. Once ItenFuel2CozinhaColetado
                // is true, closing leaves the button's state untouched.
                if (GameModeController.ItenFuel2CozinhaColetado == false)
                {
                    itenFuel.gameObject.SetActive(false);
                }
                switchBalcao = false;
            }
        }
        else{
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the desk to interact!";
        }
    }
}
