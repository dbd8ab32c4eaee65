/*
 * Runs the sequence in which Evylin peeks into the room, started by setting the static liberarEvy.
 * Footsteps play at second 1. At second 3 the door opens and EvyEspiando appears. From second 5
 * the code checks GameModeController.charEscondido: if the character is hidden, she leaves 4 s
 * later, and if not, control passes to liberarEvylinOver, which runs the game over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class liberarEvylinEspiar : MonoBehaviour {
	public static bool liberarEvy;
	public float contadorAcoesFloat;
	public static float contadorAcoes;
	public static float contadorIndoEmbora;
	public float contadorSusto;

	public Renderer EvyEspiando;
	public Renderer portaaberta;

	public bool verificaOver;
	public bool forcarFalseSwitch;

	public bool trancarSustando;

	public AudioClip somPorta;
	private AudioSource sourcePorta;
	public AudioClip somSusto1;
	private AudioSource sourceSusto1;

	public AudioClip somPassosRapid;
	private AudioSource sourcePassos;

	public Button portaBut;
	// Use this for initialization
	void Start () {
		// All three fields take the first AudioSource on this object, so the sounds share one
		// source.
		sourcePorta = GetComponent<AudioSource> ();
		sourceSusto1 = GetComponent<AudioSource> ();
		sourcePassos = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {

		if (liberarEvy) 
		{
			contadorAcoesFloat += 1f * Time.deltaTime;
			contadorAcoes = (int)contadorAcoesFloat;
			// Jumping the counter to 2 makes the footsteps play only once. Without it, they would
			// replay on every frame during second 1. The jump to 4 below does the same for the
			// door action.
			if (contadorAcoes == 1) 
			{
				executarSomPassos ();
				contadorAcoesFloat = 2;
				contadorAcoes = 2;
			}

			if (contadorAcoes == 3) 
			{
				executarAcaoPorta ();
				EvyEspiando.gameObject.SetActive (true);
				contadorAcoesFloat = 4;
				contadorAcoes = 4;
			}

			if (contadorAcoes >= 5)
			{
				verificaOver = true;
			}

			if (verificaOver == true)
			{
				// Once the not-hidden branch has set forcarFalseSwitch, every later frame in this
				// state sets ButCama.estaEscondido to false.
				if (forcarFalseSwitch == true) 
				{
					ButCama.estaEscondido = false;
				}
				if (GameModeController.charEscondido == true) 
				{
					// The 4 s count starts only after second 5 and advances only while
					// charEscondido is true. When it ends, the door closes, portaBut is shown
					// again and the counters return to 0, so liberarEvy can start a new visit.
					contadorIndoEmbora += 1f * Time.deltaTime;
					if (contadorIndoEmbora >= 4f) 
					{
						EvyEspiando.gameObject.SetActive (false);
						portaaberta.gameObject.SetActive (false);
						sourcePorta.PlayOneShot (somPorta, 0.7f);
						verificaOver = false;
						liberarEvy = false;
						contadorIndoEmbora = 0;
						portaBut.gameObject.SetActive (true);
						contadorAcoesFloat = 0;
						contadorAcoes = 0;
					}
				}

				else 
				{
					forcarFalseSwitch = true;
					if (trancarSustando == false) 
					{
						contadorSusto += Time.deltaTime;
						if (contadorSusto >= 0f) 
						{
							// The game over starts here, and liberarEvy is cleared so this script
							// stops updating the visit. trancarSustando makes this handoff happen
							// once.
							liberarEvylinOver.liberarEvy = true;
							trancarSustando = true;
							liberarEvy = false;
							contadorAcoesFloat = 0;
							contadorAcoes = 0;
						}
					}
				}
			}
		}
	}

	public void executarSomPassos()
	{
		sourcePassos.PlayOneShot (somPassosRapid);
	}

	public void executarAcaoPorta()
	{
		portaaberta.gameObject.SetActive (true);
		sourcePorta.PlayOneShot (somPorta, 0.7f);
	}

	public void sustando()
	{
		sourceSusto1.PlayOneShot (somSusto1, 2f);
	}

}
