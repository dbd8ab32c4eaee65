/*
 * Drives only the running animation. Each frame it reads the cross-platform horizontal axis and
 * scales it by moveSpeed 5; for example, an axis of 0.4 gives dirX 2. It sets isRunning when that
 * value is nonzero and the Rigidbody's vertical velocity is exactly zero.
 */
using UnityEngine;

public class newCharControl : MonoBehaviour
{

    Rigidbody rb;
    Animator anim;



    float moveSpeed;
    float dirX;

    bool facingRight = true;
    Vector3 localScale;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        anim = GetComponent<Animator>();

        localScale = transform.localScale;

        moveSpeed = 5f;
    }

    // Update is called once per frame
    void Update()
    {
       dirX = UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.GetAxis("Horizontal") *moveSpeed; 

        if (Mathf.Abs(dirX) > 0 && rb.velocity.y == 0)
        {
            anim.SetBool("isRunning", true);
        }
        else
        {
            anim.SetBool("isRunning", false);
        }

        


    }
}
