using UnityEngine;
using UnityEngine.UI;

public class collisionPortaGaragem : MonoBehaviour
{
    public Image baloon;
    public Text textBaloon;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any collision counts, with no tag check. Once the locks are broken, touching the door tells
    /// the player to leave by car.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        if (GameModeController.GaragemAberta == true)
        {
            baloon.gameObject.SetActive(false);
            baloon.gameObject.SetActive(true);
            textBaloon.text = "I need to get out of \n here with the car."; 
        }
    }
}
