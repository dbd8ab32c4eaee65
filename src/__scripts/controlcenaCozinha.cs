/*
 * Each frame, reads the character's local position and turns fixed coordinate boxes into public
 * static proximity flags such as pertoDaPorta and pertoDaMesa. Entering the cup zone or the pan
 * zone plays a fall sound, breaks or moves the object and sets liberarEvylinEspiar.liberarEvy.
 * tacaJaCaiu and panelaJaCaiu limit this to once per scene load. Start covers the scene with a
 * dark panel and loading text, and two seconds later Update removes them and records level 7 and
 * "Cozinha" as the saved level. Item buttons whose GameModeController collected flag is set are
 * hidden every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class controlcenaCozinha : MonoBehaviour {

	public static bool pertoDaPorta, pertoDaMesa, pertoDaPanela, pertoDaTaca, pertoDoBalcaoInf, pertoDosArmariosSUp;

	public float CharPosX, CharPosY;

	public Renderer charSprite;

	public bool tacaJaCaiu;

	public Renderer taca, tacaQuebrada;

	public AudioClip somTaca;

	AudioSource sourceTaca;

	public bool panelaJaCaiu;

	public Renderer panela;

	public AudioClip somPanela;

	AudioSource sourcePanela;

	public Button macaItem, fuelItem;

	public bool liberarContadorLoading;
	public float contadorLoading;

	public Image blockSceneDark;

	public Text loadingText;
   

    void Start()
    {
		adMobNEW.liberarIntersticial = true;

		blockSceneDark.gameObject.SetActive (true);
		loadingText.gameObject.SetActive (true);
		liberarContadorLoading = true;

		// Both fields get the same AudioSource component, so the cup and pan sounds share one
		// source.
		sourceTaca = GetComponent<AudioSource> ();
		sourcePanela = GetComponent<AudioSource> ();
    }

    // Update is called once per frame
    void Update()
    {

		CharPosX = charSprite.transform.localPosition.x;
		CharPosY = charSprite.transform.localPosition.y; 

		// contadorLoading counts scaled seconds; at 60 frames per second the 2 s threshold is
		// crossed after about 120 frames.
		if (liberarContadorLoading) {
			contadorLoading += 1f * Time.deltaTime;
			if (contadorLoading >= 2f) {
				GameModeController.levelatual = 7;
				GameModeController.levelSalvo = "Cozinha";
				blockSceneDark.gameObject.SetActive (false);
				loadingText.gameObject.SetActive (false);
				contadorLoading = 0;
				liberarContadorLoading = false;
			}
		}

		if (CharPosX <= -106 && CharPosY >= -20) {
			pertoDoBalcaoInf = true;
		} else {
			pertoDoBalcaoInf = false;
		}


		// Zone edges are inclusive: at x = -106, y = 0 both this zone and the counter zone are
		// true at once.
		if (CharPosX >= -106 && CharPosX <= 91 && CharPosY >=-20) {
			pertoDosArmariosSUp = true;
			pertoDaTaca = true;
			if (tacaJaCaiu == false) {
				taca.gameObject.SetActive (false);
				tacaQuebrada.gameObject.SetActive (true);
				sourceTaca.PlayOneShot (somTaca);
				tacaJaCaiu = true;
				liberarEvylinEspiar.liberarEvy = true;
			}
		} else {
			pertoDosArmariosSUp = false;
			pertoDaTaca = false;
		}


	
		if (CharPosX >= 440 && CharPosY <= -116) {
			pertoDaPorta = true;

		} else {
			pertoDaPorta = false;
		}


		if (CharPosX <= -106 && CharPosY >= -20) {
			pertoDoBalcaoInf = true;
		} else {
			pertoDoBalcaoInf = false;
		}



		if (CharPosX >= -122 && CharPosX <= 190 && CharPosY <= -106) {
			pertoDaMesa = true;
		} else {
			pertoDaMesa = false;
		}

		if (CharPosX <= -317 && CharPosY <= -26 && CharPosY >= -121) {
			pertoDaPanela = true;
			if (panelaJaCaiu == false) {
				// The pan is placed at a fixed local position and rotated 183 degrees about z, and
				// the sound plays at volume scale 2.5.
				panela.transform.localPosition = new Vector3 (-331f, -181f, -1f);
				panela.transform.localEulerAngles = new Vector3 (0f, 0f, 183f);
				sourcePanela.PlayOneShot (somPanela,2.5f);
				panelaJaCaiu = true;
				liberarEvylinEspiar.liberarEvy = true;
			}
		} else {
			pertoDaPanela = false;
		}



		// Runs every frame, so an item collected elsewhere disappears here as soon as its flag is
		// set.
		if (GameModeController.ItenMacaCozinhaColatada == true) {
			macaItem.gameObject.SetActive (false);
		}

		if (GameModeController.ItenFuel1CozinhaColetado == true) {
			fuelItem.gameObject.SetActive (false);
		}
    }
}
