/*
 * Handles the game-over buttons, each of which plays the button sound first. Retry unlocks
 * movement, restores hunger to 20 and reloads the scene named in GameModeController.levelSalvo.
 * Quit calls Application.Quit, and Menu loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class buttonsOver : MonoBehaviour {

	public AudioClip somButton;

	AudioSource sourceButton;

	public static bool jogoReiniciado;

    // Start is called before the first frame update
    void Start()
    {
		sourceButton = GetComponent<AudioSource> ();
        // Sets adMobNEW.liberarIntersticial each time a scene containing this component starts.
        adMobNEW.liberarIntersticial = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void reiniciou(){
		sourceButton.PlayOneShot (somButton);
		CharacterController.trancarMOVE = false;
		// Only hunger and movement are restored here; item flags and counts keep their values for
		// the reloaded level.
		GameModeController.fomeAtual = 20;
		SceneManager.LoadScene (GameModeController.levelSalvo);
	}

	public void quitou(){
		sourceButton.PlayOneShot (somButton);
		Application.Quit ();
	}

	public void Menu(){
		sourceButton.PlayOneShot (somButton);
		SceneManager.LoadScene ("Menu");
	}

}
