/*
 * Collects the lock-breaking tool. A click plays the pickup sound and starts a timer, and once 0.5
 * s have passed Update marks the tool collected, hides its button and shows the obtained panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_QuebraCadeado : MonoBehaviour
{
    public Button tool;
    public AudioClip somGotItem;
    private AudioSource sourceGot;

    public bool liberarcontador;
    public float contador;
    public Image panelObtained;
    
    // Start is called before the first frame update
    void Start()
    {
        sourceGot = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarcontador == true)
        {
            contador += 1*Time.deltaTime;
            // This class never resets the timer or clears the flag, so after 0.5 s these three
            // actions run again on every frame.
            if(contador>=0.5f)
            {
                GameModeController.ItenChaveQuebraCadeadoColetado = true;
                tool.gameObject.SetActive(false);
                panelObtained.gameObject.SetActive(true);
               
            }
        }
    }
    public void clicouNoItem()
    {
        sourceGot.PlayOneShot(somGotItem, 0.4f);
        liberarcontador = true;
    }
}
