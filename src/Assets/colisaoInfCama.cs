using UnityEngine;

public class colisaoInfCama : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Blocks downward movement only. Unlike colisaoCamaSup, this does not mark the player as near
    /// the bed.
    /// </summary>
    public void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveDown = true;
            print("Down Key Bloqueada!");
        }
    }

    public void OnCollisionExit(Collision collision)
    {
       if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveDown = false;
            print("Down Key Desbloqueada!");
        } 
    }
}
