using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main door only shows a hint. It reads no proximity and changes no state.
/// </summary>
public class but_PortaPrincipalTrancada : MonoBehaviour
{
    public Image balao;
    public Text balaoTexto;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNaPorta()
    {
        balao.gameObject.SetActive(true);
        balaoTexto.text = "This door will be very hard \n to unlock! But it should \n not be impossible!";
    }
}
