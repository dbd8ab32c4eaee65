/*
 * Closes the safe panel 0.2 seconds after its X button is tapped, so the click sound starts before
 * the panel hides. clicounoX only arms the timer, and Update does the closing.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_X : MonoBehaviour
{
    public Image panelCofre;
    public AudioClip somBut;
    AudioSource sourceBut;
    float fecharJanela;
    bool liberarFechamento;
    void Start()
    {
        sourceBut = GetComponent<AudioSource>();
    }

    
    void Update()
    {
        if (liberarFechamento == true)
        {
            fecharJanela += 1 * Time.deltaTime;
            if(fecharJanela >= 0.2f)
            {
                fecharJanela = 0;
                liberarFechamento = false;
                panelCofre.gameObject.SetActive(false);
            }
        }
    }
    public void clicounoX()
    {
        sourceBut.PlayOneShot(somBut);
        liberarFechamento = true;
    }


}
