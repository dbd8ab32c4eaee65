/*
 * Handles the buttons inside the lock-breaking panel. Tapping the tool raises the shared progress
 * value held in but_TapToolUnlock and mirrors it on the slider. Tapping X unlocks player movement,
 * and after a 0.2 s delay counted in Update the panel is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_TapNEWeX : MonoBehaviour
{
    public AudioClip somButton;
    private AudioSource sourceButton;
    public AudioClip somMetal;
    private AudioSource sourceMetal;
    public Slider progressBar;
    public bool liberarContador;
    public float contador;
    public Image panelBreak;
        
    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
        // Both fields receive the same AudioSource component, so the button and metal clips play
        // through one source.
        sourceMetal = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContador == true)
        {
            contador += 1 * Time.deltaTime;
            if(contador >=0.2f)
            {
                contador = 0;
                liberarContador = false;
                panelBreak.gameObject.SetActive(false);
            }
        }
    }
    public void clicouNaTool()
    {
        // valorSlider is static and also drains and is compared with 10 in
        // but_TapToolUnlock.Update, so each tap adds 1 toward breaking the targeted padlock.
        but_TapToolUnlock.valorSlider++;
        progressBar.value = but_TapToolUnlock.valorSlider;
        sourceMetal.PlayOneShot(somMetal);
    }
    public void clicouNoX()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
        CharacterController.trancarMOVE = false;
    }
}
