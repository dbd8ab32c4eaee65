using UnityEngine;
using UnityEngine.UI;

public class hairClipsButton : MonoBehaviour {

    public Image panelDescricao;

    public AudioClip somButton;
    private AudioSource sourceButton;

    // Use this for initialization
    void Start()
    {

        sourceButton = GetComponent<AudioSource>();



    }

    // Update is called once per frame
    void Update()
    {

       


    }


    /// <summary>
    /// Only opens the description panel; this class never hides it.
    /// </summary>
    public void clicouNoItem()
    {

        sourceButton.PlayOneShot(somButton);

        panelDescricao.gameObject.SetActive(true);


    }

   
}
