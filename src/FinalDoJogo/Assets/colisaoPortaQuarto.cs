/*
 * Keeps ControleDeCenaCOResq.pertoDaPortaQuarto true during contact with an object tagged
 * "charTag". clicouNaPortaQuarto in buttonsCenarioEsq reads it before accepting a tap.
 */
using UnityEngine;

public class colisaoPortaQuarto : MonoBehaviour
{

    void Start()
    {
        
    }

    
    void Update()
    {
        
    }
    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            ControleDeCenaCOResq.pertoDaPortaQuarto = true;
        }
    }
    /// <summary>
    /// Clearing the flag on exit means a tap from afar shows the balloon hint instead of opening
    /// the door.
    /// </summary>
    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            ControleDeCenaCOResq.pertoDaPortaQuarto = false;
        }
    }
}
