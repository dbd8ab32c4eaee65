/*
 * On contact with an object tagged charTag, locks rightward movement through
 * CharacterController.trancarMoveRight and marks the character near the bed for ButCama; leaving
 * contact undoes both. colisaoCamaSup writes the same pertoDaCama, so whichever event fires last
 * decides it.
 */
using UnityEngine;

public class colisaoCamaDir : MonoBehaviour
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
            CharacterController.trancarMoveRight = true;
            ButCama.pertoDaCama = true;
            print("Right Key Bloqueada!");
        }
    }

    public void OnCollisionExit(Collision collision)
    {
       if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveRight = false;
            ButCama.pertoDaCama = false;
            print("Right Key Desbloqueada!");
        } 
    }
}
