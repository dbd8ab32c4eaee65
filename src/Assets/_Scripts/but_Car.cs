/*
 * Handles a click on the car by testing shared static flags in a fixed order: player proximity,
 * fuel count, car key collected, then garage opened and fully opened. The first failing check
 * shows a speech balloon with a hint. If every check passes, the use-key panel opens. If only the
 * fuel is short but the player holds gas, the pour-fuel panel opens instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Car : MonoBehaviour
{
    public Image balao;
    public Text textoBalao;
    public Renderer charSprite;
    public Image panelColocarCombustivel;
    public Image PanelUsarChaveCarro;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNoCarro()
    {
        if (controlCenaGaragem.pertoDoCarro == true)
        {
            // Only exactly 6 counts as a full tank; any other value, e.g. 5, goes to the refuel
            // branch below.
            if(GameModeController.fuelAdicionadoNoCar == 6)
            {
                if (GameModeController.ItenChavedoCarroColetado == true)
                {
                    // GaragemAberta comes from breaking all padlocks; garagemTotalmenteAberta is
                    // set only when the gate itself is clicked, so both are needed.
                    if (GameModeController.GaragemAberta == true && GameModeController.garagemTotalmenteAberta == true)
                    {
                        PanelUsarChaveCarro.gameObject.SetActive(true);
                    }
                    else 
                    {
                        // Switching the balloon off and then on restarts it when it is already
                        // visible, so a repeated click shows the message afresh.
                        balao.gameObject.SetActive(false);
                        balao.gameObject.SetActive(true);
                        textoBalao.text = "I need to open the garage \n door first!";

                    }
                }
                else
                {
                    balao.gameObject.SetActive(false);
                    balao.gameObject.SetActive(true);
                    textoBalao.text = "The fuel tank is full! \n But I need to find the key \n to start the car!";
                }
               


            }
            else
            {
                if (GameModeController.possuiGas == true)
                {

                    panelColocarCombustivel.gameObject.SetActive(true);
                }
                else
                {
                    balao.gameObject.SetActive(false);
                    balao.gameObject.SetActive(true);
                    textoBalao.text = "I need to find more fuel!";




                }
            }
            
        }
        else
        {
            balao.gameObject.SetActive(false);
            balao.gameObject.SetActive(true);
            textoBalao.text = "I need to be closer to interact!"; 
        }
        
    }
}
