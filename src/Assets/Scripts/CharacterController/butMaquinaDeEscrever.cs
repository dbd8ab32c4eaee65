/*
 * Opens the save prompt when the machine is clicked: it plays a click sound through this object's
 * AudioSource, then activates a blocking image and the save panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class butMaquinaDeEscrever : MonoBehaviour
{

    public Image panelSaveGame;
    public AudioClip somButton;

    private AudioSource sourceButton;

    public Image blockInvisible;

    // Use this for initialization
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouNaMaquina()
    {
        sourceButton.PlayOneShot(somButton);
        blockInvisible.gameObject.SetActive(true);
        panelSaveGame.gameObject.SetActive(true);
    }
}
