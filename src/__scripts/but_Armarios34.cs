/*
 * Opens and closes cabinets 3 and 4, with at most one open at a time, through the shared flags
 * controlCenaGaragem.switchArm3 and switchArm4. Every handler needs
 * controlCenaGaragem.pertoDosArmarios first. If it is false, the handler only restarts the balloon
 * with a "closer" message. Cabinet 4 holds the itemFuel button, which is shown when it opens and
 * hidden when it closes, but only while GameModeController.ItenFuelArm4GaragemColetado is false.
 * Once the fuel is collected, cabinet changes leave the button alone.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Armarios34 : MonoBehaviour {

	public Renderer arm3Aberto, arm4Aberto; 

	public AudioClip somArm;

	AudioSource sourceArm;

	public Button itemFuel;

	public Image baloon;

	public Text textBaloon;



    // Start is called before the first frame update
    void Start()
    {
		sourceArm = GetComponent<AudioSource> ();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void clicouNoArm3(){
		if (controlCenaGaragem.pertoDosArmarios) {
			if (controlCenaGaragem.switchArm3 == false) {
				arm3Aberto.gameObject.SetActive (true);
				sourceArm.PlayOneShot (somArm);
				controlCenaGaragem.switchArm3 = true;
				// Closing cabinet 4 as a side effect of opening cabinet 3 also hides the fuel
				// button, so it never stays visible inside a closed cabinet.
				if (controlCenaGaragem.switchArm4 == true) {
					arm4Aberto.gameObject.SetActive (false);
					controlCenaGaragem.switchArm4 = false;
					if (GameModeController.ItenFuelArm4GaragemColetado == false) {
						itemFuel.gameObject.SetActive (false);
					}
				}
			} else {
				if (controlCenaGaragem.switchArm3 == true) {
					arm3Aberto.gameObject.SetActive (false);
					sourceArm.PlayOneShot (somArm);
					controlCenaGaragem.switchArm3 = false;
				} 
			}
		} else {
			// The off-then-on toggle makes the balloon pass through its enable step again even
			// when it is already active.
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textBaloon.text = "I need to be closer \n to interact!";
		}
	}

	public void clicouNoArm4(){
		if(controlCenaGaragem.pertoDosArmarios){
		if (controlCenaGaragem.switchArm4 == false) {
			arm4Aberto.gameObject.SetActive (true);
			sourceArm.PlayOneShot (somArm);
			controlCenaGaragem.switchArm4 = true;
			if (controlCenaGaragem.switchArm3 == true) {
				arm3Aberto.gameObject.SetActive (false);
				controlCenaGaragem.switchArm3 = false;
			}
			// This runs after cabinet 3 is closed, so the fuel button appears on every opening of
			// cabinet 4 until the collected flag becomes true.
			if (GameModeController.ItenFuelArm4GaragemColetado == false) {
				itemFuel.gameObject.SetActive (true);
			}
		} else {
			if (controlCenaGaragem.switchArm4 == true) {
				arm4Aberto.gameObject.SetActive (false);
				sourceArm.PlayOneShot (somArm);
				controlCenaGaragem.switchArm4 = false;
				if (GameModeController.ItenFuelArm4GaragemColetado == false) {
					itemFuel.gameObject.SetActive (false);
				}
			}
		}
		}else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textBaloon.text = "I need to be closer \n to interact!";
		}
	}
}
