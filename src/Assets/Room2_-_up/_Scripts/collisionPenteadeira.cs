using UnityEngine;

public class collisionPenteadeira : MonoBehaviour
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
        // Only objects tagged "charTag" set the dressing-table proximity flag.
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaQTO2.pertoDaPenteadeira = true;
        }
    }

    /// <summary>
    /// Any charTag contact that ends clears the flag.
    /// </summary>
    public void OnCollisionExit(Collision collision)
    {
        if (collision.gameObject.tag == "charTag")
        {
            controleDeCenaQTO2.pertoDaPenteadeira = false;
        }
    }
}
