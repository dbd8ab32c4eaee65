/*
 * Opens the inventory on a button click. It plays the click sound, shows the bag panel and hides
 * the speech balloon. It then sets PanelBag.atualizarBag so the bag fills its item list on its
 * next Update, and sets CharacterController.trancarMOVE.
 */
using UnityEngine;
using UnityEngine.UI;

public class But_Bag : MonoBehaviour {

    public Image panelBag;

    public AudioClip somBotao;
    private AudioSource sourceSomBotao;

    public Image balao;
   

    // Use this for initialization
    void Start () {

        sourceSomBotao = GetComponent<AudioSource>();

    }
	
	// Update is called once per frame
	void Update () {

       

    }

    public void clicouNoBag(){

        sourceSomBotao.PlayOneShot(somBotao);

        panelBag.gameObject.SetActive(true);

        balao.gameObject.SetActive(false);

        PanelBag.atualizarBag = true;

        CharacterController.trancarMOVE = true;
    }


}
