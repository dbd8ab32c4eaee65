/*
 * Handles clicks on three padlocks. The three handlers are identical except for which static flag
 * they set on but_TapToolUnlock. Each handler checks two things in order: that the player is near
 * the locks (controlCenaGaragem.pertoDosCadeados), then that
 * GameModeController.ItenChaveQuebraCadeadoColetado is true. If both hold, player movement is
 * frozen, the unlock panel opens, and the chosen lock is recorded in
 * but_TapToolUnlock.TryCadeado1, 2 or 3. If not, the balloon is restarted with a message saying
 * whether distance or the missing item is the problem.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Cadeados : MonoBehaviour {

	public Image panelUnlockcadeado;

	public Image baloon;

	public Text textoBaloon;




    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void clicouCadeado1(){
		// Distance is tested before the item, so a player who is far away gets the "closer"
		// message even without the tool.
		if (controlCenaGaragem.pertoDosCadeados) {
			if (GameModeController.ItenChaveQuebraCadeadoColetado == true) {
				// This class never clears trancarMOVE; in the shown files, buttonsOver.reiniciou
				// and the final-scene reset set it back to false.
				CharacterController.trancarMOVE = true;
				panelUnlockcadeado.gameObject.SetActive (true);
				but_TapToolUnlock.TryCadeado1 = true;
			} else {
				// Toggling the balloon off and on restarts it, so a repeated click shows the
				// message again.
				baloon.gameObject.SetActive (false);
				baloon.gameObject.SetActive (true);
				textoBaloon.text = "These locks are different! \n I need to find something \n stronger to open them";
			}
		} else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "I need to be closer to interact!";
		}
	}

	public void clicouCadeado2(){
		if (controlCenaGaragem.pertoDosCadeados) {
			if (GameModeController.ItenChaveQuebraCadeadoColetado == true) {
				CharacterController.trancarMOVE = true;
				panelUnlockcadeado.gameObject.SetActive (true);
				but_TapToolUnlock.TryCadeado2 = true;
			} else {
				baloon.gameObject.SetActive (false);
				baloon.gameObject.SetActive (true);
				textoBaloon.text = "These locks are different! \n I need to find something \n stronger to open them";
			}
		} else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "I need to be closer to interact!";
		}
	}

	public void clicouCadeado3(){
		if (controlCenaGaragem.pertoDosCadeados) {
			if (GameModeController.ItenChaveQuebraCadeadoColetado == true) {
				CharacterController.trancarMOVE = true;
				panelUnlockcadeado.gameObject.SetActive (true);
				but_TapToolUnlock.TryCadeado3 = true;
			} else {
				baloon.gameObject.SetActive (false);
				baloon.gameObject.SetActive (true);
				textoBaloon.text = "These locks are different! \n I need to find something \n stronger to open them";
			}
		} else {
			baloon.gameObject.SetActive (false);
			baloon.gameObject.SetActive (true);
			textoBaloon.text = "I need to be closer to interact!";
		}
	}
}
