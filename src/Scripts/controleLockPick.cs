/*
 * Drives the lock-pick minigame's dial. It sweeps a pick renderer back and forth between about 5°
 * and 254°, maps its angle to a zone from 5 down to 1, and chooses a random target zone, showing
 * that zone's yel marker. Direction, speeds, target and current zone are static so that
 * butGrampoClick can read and change them.
 */
using UnityEngine;
using UnityEngine.UI;
public class controleLockPick : MonoBehaviour {
	public Renderer grampoGira;
	public float rotacaoAtual;
	public static int rotacaoAtualINT;
	public static bool liberarDireita;
	public static bool liberarEsquerda;

	public static int yellowAtual;
	public Renderer yel1;
	public Renderer yel2;
	public Renderer yel3;
	public Renderer yel4;
	public Renderer yel5;
	public Slider barraDeFome;
	public static bool winYel1;
	public static bool winYel2;
	public static bool winYel3;
	public static bool winYel4;
	public static bool winYel5;

	public static bool liberarRand;
	public float randomAtual;
	public static int randomAtualINT;

	public static int velD;
	public static int velE;
	// Use this for initialization
	void Start () {
		liberarDireita = true;
		liberarRand = true;
		velD = -100;
		velE = 100;
		// barraDeFome is hidden while the minigame runs. doorUnlockPanelOK shows it again
		// afterward.
		barraDeFome.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
			// localEulerAngles.z stays in [0, 360). With velD at -100 and 60 frames per second,
			// each frame turns about 1.67°, so the sweep from 254° down to 5° takes about 2.5 s.
			// When a limit is reached, the direction flags swap, and the other block can run in
			// the same frame.
			if (liberarDireita == true) {
				grampoGira.transform.Rotate (new Vector3 (0, 0, velD * Time.deltaTime));
				rotacaoAtual = grampoGira.transform.localEulerAngles.z;
				rotacaoAtualINT = (int)rotacaoAtual;
				if (rotacaoAtualINT <= 5) {
					liberarDireita = false;
					liberarEsquerda = true;
				}
			}



			if (liberarEsquerda == true) {
				grampoGira.transform.Rotate (new Vector3 (0, 0, velE * Time.deltaTime));
				rotacaoAtual = grampoGira.transform.localEulerAngles.z;
				rotacaoAtualINT = (int)rotacaoAtual;
				if (rotacaoAtualINT >= 254) {
					liberarEsquerda = false;
					liberarDireita = true;
				}
			}

			// The bands leave gaps, such as 40 to 46. Inside a gap yellowAtual keeps its previous
			// value, so a click there is scored against the last zone the pick passed through.
			if (rotacaoAtualINT >= 2 && rotacaoAtualINT <= 39) {
				yellowAtual = 5;
			}
			if (rotacaoAtualINT >= 47 && rotacaoAtualINT <= 94) {
				yellowAtual = 4;
			}
			if (rotacaoAtualINT >= 101 && rotacaoAtualINT <= 153) {
				yellowAtual = 3;
			}
			if (rotacaoAtualINT >= 161 && rotacaoAtualINT <= 208) {
				yellowAtual = 2;
			}
			if (rotacaoAtualINT >= 215 && rotacaoAtualINT <= 254) {
				yellowAtual = 1;
			}

			// Random.Range with int arguments excludes the maximum, so rolls are 1 to 5. If a roll
			// matches the zone the pick is in now, liberarRand stays true and the roll is repeated
			// on the next frame. Only a target in a different zone clears it.
			if (liberarRand == true) {
				randomAtual = Random.Range (1, 6);
				randomAtualINT = (int)randomAtual;
				if (randomAtualINT == yellowAtual) {
					randomAtual = Random.Range (1, 6);
				} else {
					liberarRand = false;
				}
			}

			// Exactly one yel marker is shown, the one whose number equals randomAtualINT. The
			// others are hidden each frame.
			if (randomAtualINT == 1) {
				yel1.gameObject.SetActive (true);
				yel2.gameObject.SetActive (false);
				yel3.gameObject.SetActive (false);
				yel4.gameObject.SetActive (false);
				yel5.gameObject.SetActive (false);
			}
			if (randomAtualINT == 2) {
				yel2.gameObject.SetActive (true);
				yel1.gameObject.SetActive (false);
				yel3.gameObject.SetActive (false);
				yel4.gameObject.SetActive (false);
				yel5.gameObject.SetActive (false);
			}
			if (randomAtualINT == 3) {
				yel3.gameObject.SetActive (true);
				yel2.gameObject.SetActive (false);
				yel1.gameObject.SetActive (false);
				yel4.gameObject.SetActive (false);
				yel5.gameObject.SetActive (false);
			}
			if (randomAtualINT == 4) {
				yel4.gameObject.SetActive (true);
				yel2.gameObject.SetActive (false);
				yel3.gameObject.SetActive (false);
				yel1.gameObject.SetActive (false);
				yel5.gameObject.SetActive (false);
			}
			if (randomAtualINT == 5) {
				yel5.gameObject.SetActive (true);
				yel2.gameObject.SetActive (false);
				yel3.gameObject.SetActive (false);
				yel4.gameObject.SetActive (false);
				yel1.gameObject.SetActive (false);
			}
		}
	}
