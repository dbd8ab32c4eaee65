/*
 * Drains the shared hunger value GameModeController.fomeAtual over time and mirrors it in a slider
 * and an "n/20" label. It shows balloon warnings at 5, 3 and 1. At zero or below it locks
 * movement, swaps the character through hungry and fainted renderers and loads the "gameover"
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HungerControl : MonoBehaviour {

	public float contadorFomeDecremento;
	public Slider mySlider;
	public Text textoSliderINT;

	public Image ballon;
	public Text textoBallon;

	public bool aviso5dado;
	public bool aviso3dado;
	public bool aviso1dado;

    public float contadorDesmaioFome;
    public int contadorINTdesmaio;

	public Renderer charAtual;
	public Renderer charComFome;
	public Renderer charDesmaiado;

	// Use this for initialization
	void Start () {

		mySlider.value = GameModeController.fomeAtual;
		textoSliderINT.text = GameModeController.fomeAtual + "/20";


	}
	
	// Update is called once per frame
	void Update () {

		// Adds seconds each frame; every 15 seconds hunger drops by one, so a full bar of 20
		// empties in about 300 seconds.
		contadorFomeDecremento = contadorFomeDecremento + 1f * Time.deltaTime;

		if (contadorFomeDecremento >= 15f) {

			contadorFomeDecremento = 0f;

			GameModeController.fomeAtual--;

			mySlider.value = GameModeController.fomeAtual;
			textoSliderINT.text = GameModeController.fomeAtual + "/20";

		}

		// Runs every frame while hunger is at or below zero. contadorDesmaioFome counts seconds
		// and is truncated to whole seconds: second 1 shows the hungry renderer, second 2 the
		// fainted one, and second 4 loads the game over scene.
		if(GameModeController.fomeAtual <= 0)
		{

			ballon.gameObject.SetActive(true);
			textoBallon.text = "Ohh No!!!";
			CharacterController.trancarMOVE = true;

            contadorDesmaioFome = contadorDesmaioFome + 1f * Time.deltaTime;

            contadorINTdesmaio = (int)contadorDesmaioFome;

            if(contadorINTdesmaio == 1){

                charAtual.gameObject.SetActive(false);
                charComFome.gameObject.SetActive(true);

             }

             if(contadorINTdesmaio == 2){
           
                charComFome.gameObject.SetActive(false);
                charDesmaiado.gameObject.SetActive(true);

             }

             if(contadorINTdesmaio == 4){

                SceneManager.LoadScene("gameover");

             }


        }

		// Each warning fires once per drop: its flag stops repeats while hunger stays at that
		// value. The flags are cleared only when hunger is back at 6 or more, for example after
		// eating.
		if(GameModeController.fomeAtual == 5 && aviso5dado == false){

			ballon.gameObject.SetActive(true);
			textoBallon.text = "I'm hungry! \n I'd better find some \n food to consume!";
			aviso5dado = true;

		}

		if(GameModeController.fomeAtual == 3 && aviso3dado == false){

			ballon.gameObject.SetActive(true);
			textoBallon.text = "I'm so hungry I feel \n weak! I need urgent food!";
			aviso3dado = true;

		}

		if(GameModeController.fomeAtual == 1 &&	aviso1dado == false){

			ballon.gameObject.SetActive(true);
			textoBallon.text = "I think I'm going to faint \n at any moment! If I do not \n eat now it will be too late!";
			aviso1dado = true;

		}

		if(GameModeController.fomeAtual >= 6){

			aviso5dado = false;
			aviso3dado = false;
			aviso1dado = false;
		}

	}
}
