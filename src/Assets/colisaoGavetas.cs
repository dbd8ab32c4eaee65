/*
 * Guards the drawer furniture: while an object tagged charTag touches it, leftward and upward
 * movement are locked on CharacterController, and both drawer scripts treat the character as near.
 * One contact therefore enables clicks on either drawer, and exiting clears all four flags.
 */
using UnityEngine;

public class colisaoGavetas : MonoBehaviour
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
            CharacterController.trancarMoveLeft = true;
            CharacterController.trancarMoveUp = true;
            ButGav1.PertoDaGav1 = true;
            ButGav2.PertoDaGav2 = true;

            print("Left Key Bloqueada!");
        }
    }

    public void OnCollisionExit(Collision collision)
    {
       if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveLeft = false;
            CharacterController.trancarMoveUp = false;
            ButGav1.PertoDaGav1 = false;
            ButGav2.PertoDaGav2 = false;
            
            print("Left Key Desbloqueada!");
        } 
    }
}
