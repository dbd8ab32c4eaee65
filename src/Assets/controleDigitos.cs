/*
 * Runs a four-digit code pad for the safe. The pad buttons only raise static ativarClick flags.
 * Update polls them in a fixed order (1 to 9, then 0, C, OK), plays the button sound, calls the
 * matching method and lowers the flag. Each digit method writes into the first empty slot, which
 * the static digitoNescolhido flags track, and stores the value in both the text and the dig
 * fields. clicouOK compares the dig fields with 0-4-2-6 and, on a match, arms a half-second timer
 * that swaps the safe panel for the item panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class controleDigitos : MonoBehaviour
{
    /// <summary>
    /// The slot-filled flags are static so the pad and this script share them. Because static
    /// fields keep their values across scene loads, Start clears them.
    /// </summary>
    public static bool digito1escolhido;
    public static bool digito2escolhido;
    public static bool digito3escolhido;
    public static bool digito4escolhido;
    /// <summary>
    /// The number entered in each slot. These start at 0 and change only through a digit press or
    /// clicouClear.
    /// </summary>
    public int dig1;
    public int dig2;
    public int dig3;
    public int dig4;
    public Text digito1;
    public Text digito2;
    public Text digito3;
    public Text digito4;
    /// <summary>
    /// Shows CORRETO or ERRO after OK, and clicouClear hides it again.
    /// </summary>
    public Text correto;
    public Image panelItenKeyObtido;
    public Image panelCofre;
    /// <summary>
    /// The pad buttons raise these and Update lowers them after one handling, so several taps on
    /// one button within a single frame count as one.
    /// </summary>
    public static bool ativarClick1;
    public static bool ativarClick2;
    public static bool ativarClick3;
    public static bool ativarClick4;
    public static bool ativarClick5;
    public static bool ativarClick6;
    public static bool ativarClick7;
    public static bool ativarClick8;
    public static bool ativarClick9;
    public static bool ativarClick0;
    public static bool ativarClickC;
    public static bool ativarClickOK;
    /// <summary>
    /// A correct code arms this flag. Update then counts contadorShowJanelaKey up to 0.5 s before
    /// swapping the panels.
    /// </summary>
    public bool liberarJanelaDoIten;
    public Image balao;
    public float contadorShowJanelaKey;

    public AudioClip somBut;
    AudioSource sourceBut;
    public AudioClip somwrong;
    AudioSource sourceWrong;
    public AudioClip somCorrect;
    AudioSource sourceCorrect;
    

    void Start()
    {
        sourceBut = GetComponent<AudioSource>();
        sourceWrong = GetComponent<AudioSource>();
        // All three fields come from one GetComponent call and so refer to the same AudioSource;
        // the button, wrong and correct clips share it.
        sourceCorrect = GetComponent<AudioSource>();

        // Only the slot flags are reset here. The static ativarClick flags keep whatever value
        // they held.
        digito1escolhido = false;
        digito2escolhido = false;
        digito3escolhido = false;
        digito4escolhido = false;
    }

    void Update()
    {
        // Within one frame the handlers run in this order, so a digit raised together with OK is
        // entered before the code is checked.
        if (ativarClick1)
        {
            somDoBotao();
            clicouDig1();
            ativarClick1 = false;
        }
        if (ativarClick2)
        {
            somDoBotao();
            clicouDig2();
            ativarClick2 = false;
        }
        if (ativarClick3)
        {
            somDoBotao();
            clicouDig3();
            ativarClick3 = false;
        }
        if (ativarClick4)
        {
            somDoBotao();
            clicouDig4();
            ativarClick4 = false;
        }
        if (ativarClick5)
        {
            somDoBotao();
            clicouDig5();
            ativarClick5 = false;
        }
        if (ativarClick6)
        {
            somDoBotao();
            clicouDig6();
            ativarClick6 = false;
        }
        if (ativarClick7)
        {
            somDoBotao();
            clicouDig7();
            ativarClick7 = false;
        }
        if (ativarClick8)
        {
            somDoBotao();
            clicouDig8();
            ativarClick8 = false;
        }
        if (ativarClick9)
        {
            somDoBotao();
            clicouDig9();
            ativarClick9 = false;
        }
        if (ativarClick0)
        {
            somDoBotao();
            clicouDig0();
            ativarClick0 = false;
        }
        if (ativarClickC)
        {
            somDoBotao();
            clicouClear();
            ativarClickC = false;
        }
        if (ativarClickOK)
        {
            somDoBotao();
            clicouOK();
            ativarClickOK = false;
        }
        // Half a second after a correct code, the item panel opens and the safe panel closes. The
        // timer resets for any later success.
        if(liberarJanelaDoIten == true)
        {
            contadorShowJanelaKey += 1 * Time.deltaTime;
            if(contadorShowJanelaKey >= 0.5f)
            {
                panelItenKeyObtido.gameObject.SetActive(true);
                // The safe panel closes in the same step that opens the item panel, so this path
                // does not leave both panels open.
                panelCofre.gameObject.SetActive(false);
                contadorShowJanelaKey = 0;
                liberarJanelaDoIten = false;
            }
        }
    }
    /// <summary>
    /// Checks run from slot 4 down to slot 1 so each press fills exactly one slot. Filling a slot
    /// sets a flag that only the checks above it read, and those have already run. Tracing from
    /// empty, the first press fails the first three tests and fills slot 1, and the second, third
    /// and fourth presses fill slots 2, 3 and 4. A fifth press matches no test and is ignored until
    /// clicouClear.
    /// </summary>
    public void clicouDig1()
    {
        // Slot 4 is taken only when slot 3 is filled and slot 4 is still free.
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "1";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 1;
            
        }
        // Clearing the next slot's flag leaves slot 4 as the target of the following press.
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "1";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 1;
        }
        // In the same way, this frees slot 3 for the press after slot 2 is filled.
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "1";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 1;
        }
        // Slot 1 has no precondition. It is the target whenever it is empty, as it is on the first
        // press after clicouClear.
        if (digito1escolhido == false)
        {
            digito1.text = "1";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 1;
            // Writes the first digit to the Unity console.
            print(dig1);
        }
    }
    /// <summary>
    /// Uses the same slot logic as clicouDig1 with the value 2. The digit methods differ only in
    /// the character and number they store.
    /// </summary>
    public void clicouDig2()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "2";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 2;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "2";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 2;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "2";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 2;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "2";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 2;
            print(dig1);
        }
    }
    public void clicouDig3()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "3";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 3;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "3";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 3;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "3";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 3;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "3";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 3;
            print(dig1);
        }
    }
    public void clicouDig4()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "4";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 4;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "4";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 4;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "4";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 4;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "4";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 4;
            print(dig1);
        }
    }
    public void clicouDig5()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "5";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 5;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "5";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 5;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "5";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 5;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "5";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 5;
            print(dig1);
        }
    }
    public void clicouDig6()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "6";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 6;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "6";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 6;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "6";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 6;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "6";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 6;
            print(dig1);
        }
    }
    public void clicouDig7()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "7";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 7;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "7";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 7;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "7";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 7;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "7";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 7;
            print(dig1);
        }
    }
    public void clicouDig8()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "8";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 8;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "8";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 8;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "8";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 8;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "8";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 8;
            print(dig1);
        }
    }
    public void clicouDig9()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "9";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 9;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "9";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 9;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "9";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 9;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "9";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 9;
            print(dig1);
        }
    }
    /// <summary>
    /// Entering 0 stores the same number an empty or cleared slot holds, so only the slot flags
    /// tell a typed 0 from an empty slot.
    /// </summary>
    public void clicouDig0()
    {
        if (digito4escolhido == false && digito3escolhido == true)
        {
            digito4.text = "0";
            digito4.gameObject.SetActive(true);
            digito4escolhido = true;
            dig4 = 0;
        }
        if (digito3escolhido == false && digito2escolhido == true)
        {
            digito3.text = "0";
            digito3.gameObject.SetActive(true);
            digito3escolhido = true;
            digito4escolhido = false;
            dig3 = 0;
        }
        if (digito2escolhido == false && digito1escolhido == true)
        {
            digito2.text = "0";
            digito2.gameObject.SetActive(true);
            digito2escolhido = true;
            digito3escolhido = false;
            dig2 = 0;
        }
        if (digito1escolhido == false)
        {
            digito1.text = "0";
            digito1.gameObject.SetActive(true);
            digito1escolhido = true;
            dig1 = 0;
            print(dig1);
        }
    }
    /// <summary>
    /// Empties every slot: flags false, texts hidden, numbers 0, and the result text hidden. The
    /// next digit press then lands in slot 1 again.
    /// </summary>
    public void clicouClear()
    {
        digito1escolhido = false;
        digito2escolhido = false;
        digito3escolhido = false;
        digito4escolhido = false;
        // Texts are reset to "0" while also hidden, so a slot shows nothing until a digit is typed
        // into it.
        digito1.text = "0";
        digito2.text = "0";
        digito3.text = "0";
        digito4.text = "0";
        digito1.gameObject.SetActive(false);
        digito2.gameObject.SetActive(false);
        digito3.gameObject.SetActive(false);
        digito4.gameObject.SetActive(false);
        correto.gameObject.SetActive(false);
        dig1 = 0;
        dig2 = 0;
        dig3 = 0;
        dig4 = 0;
    }
    public void clicouOK()
    {
        // A match needs all four stored digits in order. For example, entering 0, 4, 2, 6 stores
        // dig1 0, dig2 4, dig3 2, dig4 6 and passes, while 4, 2, 6, 0 fails.
        if (dig1 == 0 && dig2 == 4 && dig3 == 2 && dig4 == 6)
        {
            digito1.gameObject.SetActive(false);
            digito2.gameObject.SetActive(false);
            digito3.gameObject.SetActive(false);
            digito4.gameObject.SetActive(false);
            correto.gameObject.SetActive(true);
            correto.text = "CORRETO";
            sourceCorrect.PlayOneShot(somCorrect);
            // The item panel is not opened here. Update opens it after the half-second delay, so
            // the correct sound and text are seen first.
            liberarJanelaDoIten = true;
        }
        else
        {
            // As after a match, the slot flags stay set, so a retry needs clicouClear first. The
            // four numbers are also printed to the console.
            digito1.gameObject.SetActive(false);
            digito2.gameObject.SetActive(false);
            digito3.gameObject.SetActive(false);
            digito4.gameObject.SetActive(false);
            correto.gameObject.SetActive(true);
            print(dig1);
            print(dig2);
            print(dig3);
            print(dig4);
            correto.text = "ERRO";
            sourceWrong.PlayOneShot(somwrong);
        }
    }
    /// <summary>
    /// Update calls this before every handler, so each pad tap plays the button clip even when the
    /// press itself is ignored.
    /// </summary>
    public void somDoBotao()
    {
        sourceBut.PlayOneShot(somBut);
    }

}
