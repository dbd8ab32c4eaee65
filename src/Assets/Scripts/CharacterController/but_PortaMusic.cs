/*
 * Lets the player leave through a door. A click works only while controleDeCenaMusica.pertoDaPorta
 * is set by the door's collision script. It then plays a door sound and shows the open-door
 * renderer, and 0.3 seconds later Update loads the CorredorDir scene. From too far away, a speech
 * balloon tells the player to get closer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class but_PortaMusic : MonoBehaviour {

public Renderer porta;

    public float contador = 0;
    public bool liberarContador = false;

    public AudioClip somPorta;

    private AudioSource sourcePorta;

    public Image balao;
    public Text textoBalao;

    // Use this for initialization
    void Start () {
        sourcePorta = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		if(liberarContador == true)
        {
            contador = contador + (1f * Time.deltaTime);
            if(contador >= 0.3f)
            {
                SceneManager.LoadScene("CorredorDir");
                contador = 0;
                liberarContador = false;
            }
        }
	}

    public void clicouNaPorta()
    {
        if(controleDeCenaMusica.pertoDaPorta == true)
        {
            sourcePorta.PlayOneShot(somPorta);
            porta.gameObject.SetActive(true);
            liberarContador = true;
        }
        else
        {
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer \n to the door to interact!";
        }
       
    }
}
