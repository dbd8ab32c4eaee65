/*
 * When the door is clicked from close by, plays the door sound, shows the door renderer and arms a
 * timer; Update then loads the CorredorInf scene once about 0.3 seconds have passed. Otherwise a
 * balloon message appears.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class but_PortaGaragemInt : MonoBehaviour {

	public Renderer porta;

	public float contador1;

	public bool liberarContador1;

	public Image baloon;

	public Text textoBaloon;
	public AudioClip somPorta;

	AudioSource sourcePorta;

    // Start is called before the first frame update
    void Start()
    {
		sourcePorta = GetComponent<AudioSource> ();
    }

    // Update is called once per frame
    void Update()
    {
		if (liberarContador1 == true) {
			// Accumulates scaled seconds; at 60 frames per second, 0.3 s is reached after about 18
			// frames.
			contador1 += 1f * Time.deltaTime;
			if (contador1 >= 0.3f) {
				SceneManager.LoadScene ("CorredorInf");
				contador1 = 0;
				liberarContador1 = false;
			}
		}
    }

	public void clicouNaPorta(){
		if (controlCenaGaragem.pertodaPorta) {
			sourcePorta.PlayOneShot (somPorta);
			porta.gameObject.SetActive (true);
			// A second click before the timer fires only replays the sound, because the counter
			// keeps running and is not reset.
			liberarContador1 = true;
		} else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "I need to be closer \n to the door to interact!";
		}
	}
}
