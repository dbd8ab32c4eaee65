using UnityEngine;

public class colisionPorta : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
    /// <summary>
    /// The flag stays true while a charTag object touches this collider. These are 3D callbacks, so
    /// 2D colliders never fire them.
    /// </summary>
    public void OnCollisionEnter(Collision collision) {

        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDaPorta = true;

        }
    }
    public void OnCollisionExit(Collision collision) {
        if (collision.gameObject.tag == "charTag") {
            controlCenaBanho.pertoDaPorta = false;
        }
    }
}
