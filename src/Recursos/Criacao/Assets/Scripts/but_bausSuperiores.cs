using UnityEngine;
using UnityEngine.UI;

public class but_bausSuperiores : MonoBehaviour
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

    public void clicouNoBalaoa()
    {
       balao.gameObject.SetActive(true);
       balaoTexto.text = "There seems to be something \n valuable in those chests! \n Maybe there's a secret passageway \n to find those doors!";
    }
}
