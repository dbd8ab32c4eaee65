/*
 * Tracks whether the character, tagged charTag, is touching the piano through
 * controleDeCenaMusica.pertoDoPiano, and plays a piano sound on some contacts.
 */
using UnityEngine;

public class collisionPianoMusic : MonoBehaviour {

    public int randomNum;
    public AudioClip somPiano;

    private AudioSource sourcePiano;

    // Use this for initialization
    void Start () {
        sourcePiano = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaMusica.pertoDoPiano = true;
            // The integer Random.Range excludes its maximum, so randomNum is 1 to 9 and values 5
            // to 9 play the sound: 5 of 9 equally likely outcomes.
            randomNum = Random.Range(1, 10);
            if(randomNum >= 5)
            {
                sourcePiano.PlayOneShot(somPiano);
            }
        }
    }

    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaMusica.pertoDoPiano = false;
        }
    }
}
