using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// The window only shows the balloon. There is no proximity check and no state change.
/// </summary>
public class but_JanelaTrancada : MonoBehaviour
{
    public Image baloon;
    public Text textoBaloon;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNaJanela()
    {
        baloon.gameObject.SetActive(true);
        textoBaloon.text = "The window is cemented! \n I need to find another way \n out of here!";
    }
}
