/*
 * Moves the character while the on-screen arrow buttons are held. Each press handler sets a
 * private flag, which Update turns into a 3 units-per-second translation, and each release handler
 * clears it. The public static estaMovendo flags mirror the presses for CharacterController's walk
 * animations. A press only starts movement when neither CharacterController.trancarMOVE nor
 * liberarEvylinOver.liberarEvy is set, but releases always take effect.
 */
using UnityEngine;


public class arrowsMoveChar : MonoBehaviour {

    public GameObject Char;

    private bool verificaLeft;
    private bool verificaRight;
    private bool verificaUp;
    private bool verificaDown;

    public static bool estaMovendoLeft;
    public static bool estaMovendoRight;
    public static bool estaMovendoUp;
    public static bool estaMovendoDown;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The four flags are independent, so holding two buttons moves diagonally. A lock set
		// while a button is held does not stop movement until that button is released.
		if(verificaLeft == true) {
            Char.transform.Translate(new Vector3(-3 * Time.deltaTime, 0, 0));

        }
        if(verificaRight == true) {
            Char.transform.Translate(new Vector3(3 * Time.deltaTime, 0, 0));

        }

        if(verificaUp == true) {
            Char.transform.Translate(new Vector3(0, 3 * Time.deltaTime, 0));

        }

        if (verificaDown == true) {
            Char.transform.Translate(new Vector3(0, -3 * Time.deltaTime, 0));

        }
    }

    public void clicouRightDown() {
        // The locks are checked only at press time. The static flag is set together with the
        // private one so CharacterController sees the same press.
        if(CharacterController.trancarMOVE == false && liberarEvylinOver.liberarEvy == false) {
            verificaRight = true;

            estaMovendoRight = true;
        }
    }
    /// <summary>
    /// Release clears both flags without checking any lock, so a button cannot stay stuck down.
    /// </summary>
    public void clicouRightUp() {
        verificaRight = false;

        estaMovendoRight = false;
    }

    public void clicouLeftDown() {
        if (CharacterController.trancarMOVE == false && liberarEvylinOver.liberarEvy == false) {
            verificaLeft = true;
            estaMovendoLeft = true;
        }
    }
    public void clicouLeftUp() {
        verificaLeft = false;
        estaMovendoLeft = false;
    }

    public void clicouUpDown() {
        if (CharacterController.trancarMOVE == false && liberarEvylinOver.liberarEvy == false) { 
            verificaUp = true;
            estaMovendoUp = true;
        }
    }
    public void clicouUpUp() {
        verificaUp = false;
        estaMovendoUp = false;
    }

    public void clicouDownDown() {
        if (CharacterController.trancarMOVE == false && liberarEvylinOver.liberarEvy == false) {
            verificaDown = true;
            estaMovendoDown = true;
        }
    }
    public void clicouDownUp() {
        verificaDown = false;
        estaMovendoDown = false;
    }
}
