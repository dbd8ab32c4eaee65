using UnityEngine;

public class colisao1Sup : MonoBehaviour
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
    /// Blocks upward movement while the player, tagged charTag, touches this collider. Exit clears
    /// the block.
    /// </summary>
    public void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveUp = true;
            print("Up Key Bloqueada!");
        }
    }

    public void OnCollisionExit(Collision collision)
    {
       if(collision.gameObject.tag == "charTag")
        {
            CharacterController.trancarMoveUp = false;
            print("Up Key Desbloqueada!");
        } 
    }
}
