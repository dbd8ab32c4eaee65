/*
 * Sets controlCenaBanho.pertoDaBanheira while an object tagged charTag touches the bathtub
 * collider, and clears it when the contact ends.
 */
using UnityEngine;

public class colisionBanheira : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    public void OnCollisionEnter(Collision collision) {

        // Collisions with objects that have any other tag leave the flag unchanged.
        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDaBanheira = true;

        }
    }
    public void OnCollisionExit(Collision collision) {
        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDaBanheira = false;
        }
    }
}
