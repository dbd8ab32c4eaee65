/*
 * Finishes the music-room lock-pick. Tapping OK plays a sound, marks the door unlocked and shows
 * barraDeFome at once. After 0.2 seconds, Update hides the unlock panel and shows the character
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class winLockPickSalaMusica : MonoBehaviour
{
    public Image panelDoorUnlock;
    public GameObject charSprite;
    public AudioClip somButton;
    AudioSource sourceButton;
    public float contador;
    public bool liberarCOntador;
    public Slider barraDeFome;
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    void Update()
    {
        if(liberarCOntador == true)
        {
            contador += 1 * Time.deltaTime;
            if(contador >= 0.2f)
            {
                
                liberarCOntador = false;
                contador = 0;
                panelDoorUnlock.gameObject.SetActive(false);
                charSprite.gameObject.SetActive(true);
            }
        }
    }
    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        // The static unlock flag is set on the tap itself, not when the panel later closes.
        GameModeController.portaMusicDestrancada = true;
        liberarCOntador = true;
        barraDeFome.gameObject.SetActive(true);
    }
}
