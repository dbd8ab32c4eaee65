/*
 * Relays taps on the code pad's buttons to controleDigitos by raising its static ativarClick
 * flags. No work is done here. The press is handled on controleDigitos's next Update, which also
 * plays the sound and clears the flag.
 */
using UnityEngine;

public class digitando : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
    public void clicandoBut1()
    {
        controleDigitos.ativarClick1 = true;
    }
    public void clicandoBut2()
    {
        controleDigitos.ativarClick2 = true;
    }
    public void clicandoBut3()
    {
        controleDigitos.ativarClick3 = true;
    }
    public void clicandoBut4()
    {
        controleDigitos.ativarClick4 = true;
    }
    public void clicandoBut5()
    {
        controleDigitos.ativarClick5 = true;
    }
    public void clicandoBut6()
    {
        controleDigitos.ativarClick6 = true;
    }
    public void clicandoBut7()
    {
        controleDigitos.ativarClick7 = true;
    }
    public void clicandoBut8()
    {
        controleDigitos.ativarClick8 = true;
    }
    public void clicandoBut9()
    {
        controleDigitos.ativarClick9 = true;
    }
    public void clicandoBut0()
    {
        controleDigitos.ativarClick0 = true;
    }
    /// <summary>
    /// Clear and OK use the same flag route as the digits, and Update handles them after the ten
    /// digit flags in that frame.
    /// </summary>
    public void clicandoClearr()
    {
        controleDigitos.ativarClickC = true;
    }
    public void clicandoOkk()
    {
        controleDigitos.ativarClickOK = true;
    }
}
