using UnityEngine;

public class collisionRoupeiro : MonoBehaviour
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
        // Only objects tagged "charTag" set the wardrobe proximity flag.
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaQTO2.pertoDoRoupeiro = true;
        }
    }

    /// <summary>
    /// Any charTag contact that ends clears the flag.
    /// </summary>
    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaQTO2.pertoDoRoupeiro = false;
        }
    }
}
