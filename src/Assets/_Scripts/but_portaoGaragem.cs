/*
 * Opens the garage gate when clicked, but only once all padlocks are broken (GaragemAberta). The
 * click plays the gate sound, marks the gate fully open at once and starts a 2 s timer. When the
 * timer ends, Update shows the open-gate sprite and hides both gate buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_portaoGaragem : MonoBehaviour
{
    public Button garagem1;
    public Button garagem2;
    public Renderer garagemAberta;
    public bool liberarContador;
    public float contador;
    private AudioSource sourceGaragem;
    public AudioClip somGaragem;
    


    // Start is called before the first frame update
    void Start()
    {
        sourceGaragem = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            contador += 1 * Time.deltaTime;
            if (contador >= 2)
            {
                contador = 0;
                liberarContador = false;
                garagemAberta.gameObject.SetActive(true);
                garagem1.gameObject.SetActive(false);
                garagem2.gameObject.SetActive(false);
            }
        }
    }
    public void clicouNoPortao()
    {
        if (GameModeController.GaragemAberta == true)
        {
            sourceGaragem.PlayOneShot(somGaragem);
            // The flag is set right away, before the 2 s delay, so but_Car's check can pass while
            // the closed gate is still on screen.
            GameModeController.garagemTotalmenteAberta = true;
            liberarContador = true;
        }
    }
}
