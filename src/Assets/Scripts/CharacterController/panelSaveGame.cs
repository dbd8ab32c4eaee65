/*
 * Handles the save prompt's buttons. Yes plays the machine sound at volume 2.5, removes the
 * blocker and raises controleSalvamento.salvar, leaving the panel for controleSalvamento to hide.
 * No plays a click and hides both the blocker and the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class panelSaveGame : MonoBehaviour {

    public AudioClip somButton;

    private AudioSource sourceButton;

    public AudioClip somMaquina;

    private AudioSource sourceMaquina;

    public Image panelSave;
    public Image blockInvisible;

    // Use this for initialization
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
        // Both fields receive the same AudioSource component, so the two clips play through one
        // source.
        sourceMaquina = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouEmYes()
    {
        sourceMaquina.PlayOneShot(somMaquina, 2.5f);
        blockInvisible.gameObject.SetActive(false);
        controleSalvamento.salvar = true;
    }

    public void clicouEmNo()
    {
        sourceButton.PlayOneShot(somButton);
        blockInvisible.gameObject.SetActive(false);
        panelSave.gameObject.SetActive(false);
    }
}
