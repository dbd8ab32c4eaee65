/*
 * Opens the paper panel with a click sound when controlcenaCozinha.pertoDaMesa is true, the same
 * flag the table uses. Otherwise it shows a balloon asking the player to get closer.
 */
using UnityEngine.UI;
using UnityEngine;

public class But_PapelPagina : MonoBehaviour
{
    public Image panelPapel;
    public AudioClip somButton;
    AudioSource sourceButton;
    public Image ballon;
    public Text textoBallon;

    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNoPapel()
    {
       if(controlcenaCozinha.pertoDaMesa == true)
       {
           sourceButton.PlayOneShot(somButton);
           panelPapel.gameObject.SetActive(true);
       }
       else
       {
           ballon.gameObject.SetActive(true);
           textoBallon.text = "I need to be closer to \n the Paper for Interact!";
       }
    }
}
