using UnityEngine;

/// <summary>
/// Sets ControleDeCenaCOResq.pertoDaSetaDireita on contact and clears it on exit. That scene's
/// Update also recomputes the flag every frame.
/// </summary>
public class colisaoSetaDireita : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnCollisionEnter(Collision collision)
    {
      if(collision.gameObject.tag == "charTag")
      {
          ControleDeCenaCOResq.pertoDaSetaDireita = true;
      }
    }

    public void OnCollisionExit(Collision collision)
    {
      if(collision.gameObject.tag == "charTag")
      {
          ControleDeCenaCOResq.pertoDaSetaDireita = false;
      }
    }
}
