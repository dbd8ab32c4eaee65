/*
 * Swaps the character sprite for a ladder sprite and back on each click near the ladder, and
 * publishes the state through controlCenaGaragem.emcimaDaEscada; away from the ladder, a balloon
 * message appears instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Escada : MonoBehaviour {

	public Renderer charSprite,charNaEscada;

	public Image balao;
	public Text balaoTexto;

	/// <summary>
	/// Public and per instance, so a value set in the Inspector decides whether the first click
	/// climbs or descends.
	/// </summary>
	public bool switchEscada;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void clicouNaEscada(){
		if (controlCenaGaragem.pertoDaEscada) {
			if (switchEscada == false) {
				charSprite.gameObject.SetActive (false);
				charNaEscada.gameObject.SetActive (true);
				controlCenaGaragem.emcimaDaEscada = true;
				switchEscada = true;
			} else {
				charSprite.gameObject.SetActive (true);
				charNaEscada.gameObject.SetActive (false);
				controlCenaGaragem.emcimaDaEscada = false;
				switchEscada = false;
			}
		} else {
			balao.gameObject.SetActive (false);
			balao.gameObject.SetActive (true);
			balaoTexto.text = "I need to be closer \n to the Ladder to interact!";
		}
	}
}
