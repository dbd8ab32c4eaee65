/*
 * Closes the paper panel shortly after its X button is clicked. ClicouNoX plays the click sound
 * and starts a timer, and Update hides the panel once 0.2 seconds have passed.
 */
using UnityEngine.UI;
using UnityEngine;

public class But_XFolhaCozinha : MonoBehaviour
{
    public Image panelPapel;
    public AudioClip somButton;
    AudioSource sourceButton;
    public bool liberarCOntador;
    public float contador;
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
            // Adds the elapsed seconds each frame. At 60 fps, reaching 0.2 takes about 12 frames.
            contador = contador + 1 * Time.deltaTime;
            if(contador >= 0.2f)
            {
                contador = 0f;
                liberarCOntador = false;
                panelPapel.gameObject.SetActive(false);
            }
        }
    }

    public void ClicouNoX()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
    }
}
