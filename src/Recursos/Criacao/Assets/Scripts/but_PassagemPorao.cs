using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only opens the warning panel. Nothing here closes it.
/// </summary>
public class but_PassagemPorao : MonoBehaviour
{
    public Image panelPoraoAviso;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNoBalaoa()
    {
        panelPoraoAviso.gameObject.SetActive(true);
    }
}
