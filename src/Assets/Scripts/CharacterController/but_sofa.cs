/*
 * Gives hair clips from the couch. Near the couch, the first click shows the clips panel, sets
 * ItenGramposColetadoNoSofaMusic and possuiHair, adds 3 to gramposINT and plays a sound. Later
 * clicks show an empty-spot panel because the static flag stays set. Out of range, a balloon asks
 * the player to get closer.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_sofa : MonoBehaviour {

    public Image balao;
    public Text textoBalao;

    public Image PanelGrampos;
    public Image LocalVazioPanel;

    public AudioClip somGotItem;

    private AudioSource sourceGotItem;

    // Use this for initialization
    void Start () {
        sourceGotItem = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void clicouNoSofa()
    {
        if (controleDeCenaMusica.pertoDoSofa == true)
        {
            if (GameModeController.ItenGramposColetadoNoSofaMusic == false)
            {
                PanelGrampos.gameObject.SetActive(true);
                GameModeController.ItenGramposColetadoNoSofaMusic = true;
                GameModeController.possuiHair = true;
                GameModeController.gramposINT = GameModeController.gramposINT + 3;
                sourceGotItem.PlayOneShot(somGotItem, 0.4f);
            }
            else
            {
                LocalVazioPanel.gameObject.SetActive(true);
            }
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to get closer \n the Couch to interact!";
        }
    }

}
