/*
 * Raises controleDeCenaMusica.pertoDoSofa on collision with an object tagged charTag and lowers it
 * on collision exit, so but_sofa hands out clips only when the character is at the couch.
 */
using UnityEngine;

public class collisionSofaMusic : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaMusica.pertoDoSofa = true;
        }
    }

    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaMusica.pertoDoSofa = false;
        }
    }
}
