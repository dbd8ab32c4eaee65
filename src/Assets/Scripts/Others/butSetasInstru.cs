/*
 * Steps through four instruction panels with arrow buttons, with blockcena shown from Start. The
 * last right arrow hides the panel and blockcena and swaps charFalso for charverdadeiro. It also
 * turns on the room buttons, feeding bar and HUD buttons, and sets
 * balaoAutoRemove.naoEinicioDOJogo so balloons start hiding themselves.
 */
using UnityEngine;
using UnityEngine.UI;

public class butSetasInstru : MonoBehaviour {

    public Image panel1;
    public Image panel2;
    public Image panel3;
    public Image panel4;

    public Image blockcena;

    public Renderer charFalso;
    public GameObject charverdadeiro;

    public Button butCama;
    public Button butPorta;
    public Button butGav1;
    public Button butGav2;

    public Image feedingBar;
    public Button lampBut;
    public Button bagBut;
    public Button optBut;
    public Button arrowUp;
    public Button arrowDown;
    public Button arrowLeft;
    public Button arrowRight;





	// Use this for initialization
	void Start () {

        // Stays active until clicouSeta4Direita, the only method here that hides it.
        blockcena.gameObject.SetActive(true);



	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Each arrow method hides one panel and shows its neighbour; these methods allow moving left
    /// only from panels 2 to 4.
    /// </summary>
    public void clicouSeta1Direita()
    {

        panel1.gameObject.SetActive(false);
        panel2.gameObject.SetActive(true);

    }

    public void clicouSeta2Direita()
    {

        panel3.gameObject.SetActive(true);
        panel2.gameObject.SetActive(false);

    }

    public void clicouSeta2Esquerda()
    {

        panel1.gameObject.SetActive(true);
        panel2.gameObject.SetActive(false);

    }

    public void clicouSeta3Direita()
    {

        panel3.gameObject.SetActive(false);
        panel4.gameObject.SetActive(true);

    }

    public void clicouSeta3Esquerda()
    {

        panel3.gameObject.SetActive(false);
        panel2.gameObject.SetActive(true);


    }

    /// <summary>
    /// Leaves the tutorial in one call: after the panels close, every room and HUD control in this
    /// component's fields is shown.
    /// </summary>
    public void clicouSeta4Direita()
    {

        panel4.gameObject.SetActive(false);
        blockcena.gameObject.SetActive(false);

        charFalso.gameObject.SetActive(false);
        charverdadeiro.SetActive(true);

        butCama.gameObject.SetActive(true);
        butPorta.gameObject.SetActive(true);
        butGav1.gameObject.SetActive(true);
        butGav2.gameObject.SetActive(true);

        balaoAutoRemove.naoEinicioDOJogo = true;

        feedingBar.gameObject.SetActive(true);
        lampBut.gameObject.SetActive(true);
        bagBut.gameObject.SetActive(true);
        optBut.gameObject.SetActive(true);
        arrowDown.gameObject.SetActive(true);
        arrowLeft.gameObject.SetActive(true);
        arrowRight.gameObject.SetActive(true);
        arrowUp.gameObject.SetActive(true);
    }

    public void clicouSeta4Esquerda()
    {
        
        panel3.gameObject.SetActive(true);
        panel4.gameObject.SetActive(false);
    }
}
