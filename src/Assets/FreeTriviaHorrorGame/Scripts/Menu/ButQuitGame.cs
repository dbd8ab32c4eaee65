using UnityEngine;

public class ButQuitGame : MonoBehaviour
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
    /// Application.Quit is ignored in the Unity editor.
    /// </summary>
    public void clicouemquit()
    {
        Application.Quit();
    }
}
