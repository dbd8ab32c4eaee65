/*
 * As soon as this object starts, marks the item as owned and collected and sets its count to 1
 * rather than adding to it.
 */
using UnityEngine;


public class incrementoTriKeyBag : MonoBehaviour
{
    void Start()
    {
        GameModeController.possuiTriKey = true;
        GameModeController.chaveTriINT = 1;
        GameModeController.ItenChaveTriColetada = true;
       
    }

    
    void Update()
    {
    }


}
