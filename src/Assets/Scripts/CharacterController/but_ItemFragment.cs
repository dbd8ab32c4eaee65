/*
 * Picks up a fragment item after a short delay. A click plays a sound and arms a timer. Once 0.4
 * seconds have built up, Update marks a fragment as owned in GameModeController's static
 * inventory, adds one to the fragment count and flags this counter item as collected. It then
 * hides the item button and shows the collected panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_ItemFragment : MonoBehaviour
{

    public Button itemFrag;
    public Image panelFragColetado;
    public AudioClip somGotItem;

    private AudioSource sourceGotItem;

    public bool liberarContador = false;
    public float contador = 0;

    // Use this for initialization
    void Start () {
        sourceGotItem = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		if(liberarContador == true)
        {
            // Accumulates real frame time, so at 60 fps about 24 frames pass before the 0.4
            // threshold is reached.
            contador = contador + (1f * Time.deltaTime);
            if(contador >= 0.4f)
            {
                GameModeController.possuiFrag = true;
                GameModeController.fragmentINT = GameModeController.fragmentINT + 1;
                GameModeController.ItenFragBalcaoQto2Coletado = true;
                itemFrag.gameObject.SetActive(false);
                panelFragColetado.gameObject.SetActive(true);
                // Clearing both the flag and the timer makes the grant happen once per armed timer
                // rather than on every later frame.
                liberarContador = false;
                contador = 0;
            }
        }
	}

    public void clicouNoFrag()
    {
        sourceGotItem.PlayOneShot(somGotItem, 0.4f);
        liberarContador = true;
    }
}
