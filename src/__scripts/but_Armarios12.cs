/*
 * Opens and closes two cabinets, with at most one open at a time. Their state lives in the shared
 * static flags controlCenaGaragem.switchArm1 and switchArm2. Each click handler first checks
 * controlCenaGaragem.pertoDosArmarios. If the player is too far away, it restarts the speech
 * balloon with a "closer" message and changes nothing else. Opening cabinet 2 shows the
 * ItemQuebraCadeado button unless GameModeController already marks it as collected. Closing
 * cabinet 2, either directly or by opening cabinet 1, hides that button again.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Armarios12 : MonoBehaviour {

	public Renderer arm1Aberto, arm2Aberto; 

	public AudioClip somArm;

	/// <summary>
	/// Fetched in Start from the same GameObject, so an AudioSource must be attached there before
	/// any click arrives.
	/// </summary>
	AudioSource sourceArm;

	public Image baloon;

	public Text textBaloon;

	public Button ItemQuebraCadeado;


    // Start is called before the first frame update
    void Start()
    {
		sourceArm = GetComponent<AudioSource> ();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void clicouNoArm1(){
		if (controlCenaGaragem.pertoDosArmarios) {
			if (controlCenaGaragem.switchArm1 == false) {
				arm1Aberto.gameObject.SetActive (true);
				sourceArm.PlayOneShot (somArm);
				controlCenaGaragem.switchArm1 = true;
				// Opening cabinet 1 while cabinet 2 is open closes cabinet 2 without a second
				// sound, so one click plays one PlayOneShot.
				if (controlCenaGaragem.switchArm2 == true) {
					arm2Aberto.gameObject.SetActive (false);
					controlCenaGaragem.switchArm2 = false;
					if (GameModeController.ItenChaveQuebraCadeadoColetado == false) {
						ItemQuebraCadeado.gameObject.SetActive (false);
					}
				}
			} else {
				if (controlCenaGaragem.switchArm1 == true) {
					arm1Aberto.gameObject.SetActive (false);
					sourceArm.PlayOneShot (somArm);
					controlCenaGaragem.switchArm1 = false;
				} 
			}
		} else {
			// Deactivating and then reactivating the balloon makes it go through its enable step
			// again, even when it is already showing.
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textBaloon.text = "I need to be closer \n to interact!";
		}
	}

	public void clicouNoArm2(){
		if (controlCenaGaragem.pertoDosArmarios) {
			if (controlCenaGaragem.switchArm2 == false) {
				arm2Aberto.gameObject.SetActive (true);
				sourceArm.PlayOneShot (somArm);
				controlCenaGaragem.switchArm2 = true;
				if (GameModeController.ItenChaveQuebraCadeadoColetado == false) {
					ItemQuebraCadeado.gameObject.SetActive (true);
				}
				if (controlCenaGaragem.switchArm1 == true) {
					arm1Aberto.gameObject.SetActive (false);
					controlCenaGaragem.switchArm1 = false;
				}
			} else {
				if (controlCenaGaragem.switchArm2 == true) {
					arm2Aberto.gameObject.SetActive (false);
					sourceArm.PlayOneShot (somArm);
					controlCenaGaragem.switchArm2 = false;
					if (GameModeController.ItenChaveQuebraCadeadoColetado == false) {
						ItemQuebraCadeado.gameObject.SetActive (false);
					}
				}
			}
		} else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textBaloon.text = "I need to be closer \n to interact!";
		}
	}
}
