using UnityEngine;
using UnityEngine.UI;

public class appleButton : MonoBehaviour {

    public Button butMaca;

    public AudioClip somButton;
    private AudioSource sourceButton;

    public Image panelConsumirMaca;
	
	// Use this for initialization
	void Start () {

        sourceButton = GetComponent<AudioSource>();

    }
	
	// Update is called once per frame
	void Update () {



    }

    /// <summary>
    /// Opens the apple consume panel; nothing here changes the apple count or hunger.
    /// </summary>
    public void clicouNoItemMaca()
    {

        sourceButton.PlayOneShot(somButton);

        panelConsumirMaca.gameObject.SetActive(true);


    }

}
