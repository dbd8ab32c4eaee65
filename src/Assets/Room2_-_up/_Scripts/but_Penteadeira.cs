/*
 * Handles three clickable parts of the dressing table: the doors, the left drawer and the right
 * drawer. Each part is an independent open/closed toggle with its own bool. Every click only shows
 * a balloon message unless controleDeCenaQTO2.pertoDaPenteadeira is true, a flag that
 * collisionPenteadeira maintains. Opening the doors or the right drawer shows the fuel or
 * chocolate button, and closing them hides it, but only while GameModeController says that item is
 * uncollected, so a collected item is never toggled again.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Penteadeira : MonoBehaviour
{
    public Renderer portasPenteadeira, gavetaEsquerda, gavetaDireita;
    /// <summary>
    /// Each bool is expected to mirror whether the matching renderer's GameObject is active. They
    /// start from their Inspector values, so these must agree with the renderers' initial state, or
    /// the first click shows something already shown.
    /// </summary>
    public bool switchPortas, switchGavDir, switchGavEsq;
    public Button itemFuel, itemChoco;

    //SOUNDS
    public AudioClip somPorta;
    AudioSource sourcePorta;
    public AudioClip somGaveta;
    AudioSource sourceGaveta;

    //BALOON
    public Image balao;
    public Text textoBalao;

    // Start is called before the first frame update
    void Start()
    {
        // Both fields receive the component from the same GetComponent call, so the door and
        // drawer clips share one AudioSource.
        sourcePorta = GetComponent<AudioSource>();
        sourceGaveta = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouNasPortas()
    {
        if (controleDeCenaQTO2.pertoDaPenteadeira == true)
        {
            if (switchPortas == false)
            {
                portasPenteadeira.gameObject.SetActive(true);
                sourcePorta.PlayOneShot(somPorta);
                if (GameModeController.ItenFuelPenteadeiraQto2Coletado == false)
                {
                    itemFuel.gameObject.SetActive(true);
                }
                switchPortas = true;
            }
            else if (switchPortas == true)
            {
                portasPenteadeira.gameObject.SetActive(false);
                sourcePorta.PlayOneShot(somPorta);
                if (GameModeController.ItenFuelPenteadeiraQto2Coletado == false)
                {
                    itemFuel.gameObject.SetActive(false);
                }
                switchPortas = false;
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer the \n dressing table to interact!";
        }
    }

    /// <summary>
    /// The left drawer holds no item, so its toggle only switches its renderer and plays the drawer
    /// sound.
    /// </summary>
    public void clicouNaGavEsquerda()
    {
        if (controleDeCenaQTO2.pertoDaPenteadeira == true)
        {
            if (switchGavEsq == false)
            {
                gavetaEsquerda.gameObject.SetActive(true);
                sourceGaveta.PlayOneShot(somGaveta);
                switchGavEsq = true;
            }
            else if (switchGavEsq == true)
            {
                gavetaEsquerda.gameObject.SetActive(false);
                sourceGaveta.PlayOneShot(somGaveta);
                switchGavEsq = false;
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer the \n dressing table to interact!";
        }
    }

    public void clicouNaGavDireita()
    {
        if (controleDeCenaQTO2.pertoDaPenteadeira == true)
        {
            if (switchGavDir == false)
            {
                gavetaDireita.gameObject.SetActive(true);
                sourceGaveta.PlayOneShot(somGaveta);
                // ItenCHocoGavDirQto2Coletado is the flag but_ItemChocolatye sets on pickup; after
                // that, opening or closing this drawer no longer touches the chocolate button.
                if (GameModeController.ItenCHocoGavDirQto2Coletado == false)
                {
                    itemChoco.gameObject.SetActive(true);
                }
                switchGavDir = true;
            }
            else if (switchGavDir == true)
            {
                gavetaDireita.gameObject.SetActive(false);
                sourceGaveta.PlayOneShot(somGaveta);
                if (GameModeController.ItenCHocoGavDirQto2Coletado == false)
                {
                    itemChoco.gameObject.SetActive(false);
                }
                switchGavDir = false;
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer the \n dressing table to interact!";
        }
    }
}
