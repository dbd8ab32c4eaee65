/*
 * Collects the chocolate item. A click plays the pickup sound at 0.4 volume and starts a timer.
 * Once 0.4 seconds have passed, Update records the item in GameModeController, hides the item
 * button and shows the collected panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_ItemChocolatye : MonoBehaviour
{
    public Button itemChoco;
    public Image panelChocoColetado;

    //SOUNDS
    public AudioClip somGotItem;
    AudioSource sourceGotItem;

    public bool liberarContador;
    public float contador;

    // Start is called before the first frame update
    void Start()
    {
        sourceGotItem = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            // Accumulates seconds. At 60 fps each frame adds about 0.0167, so the 0.4 threshold is
            // reached after about 24 frames and the block below runs once before the timer resets.
            contador += 1 * Time.deltaTime;
            if (contador >= 0.4f)
            {
                GameModeController.possuiChoco = true;
                GameModeController.chocolateINT++;
                GameModeController.ItenCHocoGavDirQto2Coletado = true;
                itemChoco.gameObject.SetActive(false);
                panelChocoColetado.gameObject.SetActive(true);
                liberarContador = false;
                contador = 0.0f;
            }
        }
    }

    public void clicouNoChoco()
    {
        sourceGotItem.PlayOneShot(somGotItem, 0.4f);
        liberarContador = true;
    }
}
