/*
 * Sets controlCenaBanho.pertoDosArmarios while an object tagged charTag touches this collider, and
 * clears it when the contact ends.
 */
using UnityEngine;

public class colisionArmarios : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    public void OnCollisionEnter(Collision collision) {

        // Only collisions with objects tagged charTag change the flag; all other collisions are
        // ignored.
        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDosArmarios = true;

        }
    }
    public void OnCollisionExit(Collision collision) {
        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDosArmarios = false;

        }
    }
}
