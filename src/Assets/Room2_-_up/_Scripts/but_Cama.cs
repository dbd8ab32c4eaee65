using UnityEngine;
using UnityEngine.UI;

public class but_Cama : MonoBehaviour
{
    //BALOON
    public Image balao;
    public Text textoBalao;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The bed has no proximity check, so clicking always shows the same balloon.
    /// </summary>
    public void clicouNaCama()
    {
        balao.gameObject.SetActive(true);
        textoBalao.text = "I think I can not hide under \n that bed! It's too small!";
    }
}
