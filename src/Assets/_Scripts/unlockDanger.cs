/*
 * OK button on an item-obtained panel. The click plays a sound and unlocks player movement at
 * once. After 0.2 s, Update hides the panel and sets liberarEvylinEspiar.liberarEvy.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlockDanger : MonoBehaviour
{
    public Image panelItenObtained;
    public AudioClip somButton;
    private AudioSource sourceButton;
    public float contador;
    public bool liberarCOntador;
    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarCOntador == true)
        {
            contador += 1 * Time.deltaTime;
            if (contador >= 0.2f)
            {

                // Clearing the flag and the timer makes this block run only once per click.
                liberarCOntador = false;
                contador = 0;
                panelItenObtained.gameObject.SetActive(false);
                liberarEvylinEspiar.liberarEvy = true;

            }
        }
    }
    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
        CharacterController.trancarMOVE = false;
    }
}
