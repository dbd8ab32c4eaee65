/*
 * Keeps ControleDeCenaCOResq.pertoDaPortaBanho true during contact with an object tagged
 * "charTag". clicouNaPortaBanho in buttonsCenarioEsq reads it before accepting a tap.
 */
using UnityEngine;

public class colisaoPortaBanho : MonoBehaviour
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
            ControleDeCenaCOResq.pertoDaPortaBanho = true;
        }
    }
    /// <summary>
    /// Clearing the flag on exit means the door accepts taps only while the character is touching
    /// it.
    /// </summary>
    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            ControleDeCenaCOResq.pertoDaPortaBanho = false;
        }
    }
}
