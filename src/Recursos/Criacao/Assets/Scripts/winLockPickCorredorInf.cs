/*
 * Confirms a successful lock pick. clicouEmOK plays the click sound, sets
 * GameModeController.portaGaragemLockPickDestrancada so the right corridor door opens on its next
 * in-range click, and shows the barraDeFome slider. About 0.2 seconds later, Update hides the
 * unlock panel and shows the character sprite again.
 */
using UnityEngine;
using UnityEngine.UI;

public class winLockPickCorredorInf : MonoBehaviour
{
    public Image panelDoorUnlock;
    public GameObject charSprite;
    public AudioClip somButton;
    AudioSource sourceButton;
    public float contador;
    public bool liberarCOntador;
    
    public Slider barraDeFome;

    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarCOntador == true)
        {
            contador = contador + 1 * Time.deltaTime;
            if(contador >= 0.2f)
            {
                liberarCOntador = false;
                contador = 0f;
                panelDoorUnlock.gameObject.SetActive(false);
                charSprite.gameObject.SetActive(true);
            }
        }
    }

    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        GameModeController.portaGaragemLockPickDestrancada = true;
        liberarCOntador = true;

        barraDeFome.gameObject.SetActive(true);
    }
}
