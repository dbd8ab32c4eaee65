using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The frame only shows flavour text. It reads no distance and changes no game state.
/// </summary>
public class but_QuadroSangue : MonoBehaviour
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

    public void clicouNoQuadro()
    {
        baloon.gameObject.SetActive(true);
        textoBaloon.text = "A frame with a mysterious symbol! \n And... what is this? \n Is it written 'cursed' with blood? \n I need to get away from here!";
    }
}
