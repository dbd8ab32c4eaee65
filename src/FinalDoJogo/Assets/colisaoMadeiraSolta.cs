/*
 * Keeps ControleDeCenaCOResq.pertoDaMadeiraSolta true while an object tagged "charTag" touches
 * this collider. butMadeira checks this flag before accepting a tap on the board.
 */
using UnityEngine;

public class colisaoMadeiraSolta : MonoBehaviour
{

    void Start()
    {
        
    }

    
    void Update()
    {
        
    }
    /// <summary>
    /// Unity calls this only for non-trigger physics contacts. The tag test ignores everything
    /// except the character.
    /// </summary>
    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            ControleDeCenaCOResq.pertoDaMadeiraSolta = true;
        }
    }
    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            ControleDeCenaCOResq.pertoDaMadeiraSolta = false;
        }
    }
}
