/*
 * Runs the tap-to-break minigame for the three garage padlocks. valorSlider is a static progress
 * value shared with but_TapNEWeX, which adds 1 per tap; here it drains at 0.5 per second while
 * between 0 and 10 and is mirrored on the slider. When it reaches 10, the padlock whose static
 * TryCadeado flag is set is marked broken, its button and sprite are hidden, and progress resets.
 * Breaking the last of the three shows the final panel and sets GameModeController.GaragemAberta;
 * breaking any other shows a per-lock win panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_TapToolUnlock : MonoBehaviour
{
    public Slider progressBar;
    /// <summary>
    /// Static, so the tap buttons and this class read and write one progress value; Start resets it
    /// to 0.
    /// </summary>
    public static float valorSlider;
    public Image panelBreak;
    public Image panelWinUnlock;
    public Image panelWinBreak;
    
    public AudioClip somButton;
    private AudioSource sourceButton;
    public AudioClip somWin;
    private AudioSource sourceWIn;
    public AudioClip somPortao;
    private AudioSource sourcePortao;
    public AudioClip somBroken;
    private AudioSource sourceBroken;
    public bool liberarContador;
    public float contador;
    /// <summary>
    /// Only cleared in this class; whichever flag is true when progress reaches 10 decides which
    /// padlock breaks.
    /// </summary>
    public static bool TryCadeado1;
    public static bool TryCadeado2;
    public static bool TryCadeado3;
    public bool lock1Desbloqueado;
    public bool lock2Desbloqueado;
    public bool lock3Desbloqueado;
    public Button itenCadeado1;
    public Button itenCadeado2;
    public Button itenCadeado3;
    public Renderer spriteCadeado1;
    public Renderer spriteCadeado2;
    public Renderer spriteCadeado3;
    public static bool liberarAbrirPortao;
    public Renderer portaoAberto;
    // Start is called before the first frame update
    void Start()
    {
        valorSlider = 0;
        progressBar.value = valorSlider;
        sourceButton = GetComponent<AudioSource>();
        sourceWIn = GetComponent<AudioSource>();
        sourceBroken = GetComponent<AudioSource>();
        // All four source fields receive the same AudioSource, so the button, win, break and gate
        // sounds share one source.
        sourcePortao = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Draining runs only strictly between 0 and 10: it stops at 0, and at 10 or more the value
        // is left for the checks below. For example, 3 taps give 3, which drains to 0 after 6 s
        // with no further taps, so taps must outpace 0.5 per second to reach 10.
        if(valorSlider>0 && valorSlider < 10f)
        {
            valorSlider -= 0.5f*Time.deltaTime;
            progressBar.value = valorSlider;
        }
        if(liberarContador == true)
        {
            contador += 1*Time.deltaTime;
            if(contador>= 0.2f)
            {
                contador = 0;
                liberarContador = false;
                panelBreak.gameObject.SetActive(false);
            }
        }
        // Each lock block resets valorSlider to 0, so the blocks after it fail their ≥ 10 test and
        // one fill breaks at most one padlock, even if several Try flags are true.
        if(valorSlider >= 10f && TryCadeado1 == true)
        {
            lock1Desbloqueado = true;
            panelBreak.gameObject.SetActive(false);
            sourceWIn.PlayOneShot(somWin);
            sourceBroken.PlayOneShot(somBroken);
            itenCadeado1.gameObject.SetActive(false);
            spriteCadeado1.gameObject.SetActive(false);
            valorSlider = 0;
            progressBar.value = valorSlider;
            // This lock was just marked, so only the other two are tested. For example, breaking
            // lock 1 after locks 2 and 3 shows panelWinBreak and opens the garage.
            if(lock2Desbloqueado == true && lock3Desbloqueado == true)
            {
                panelWinBreak.gameObject.SetActive(true);
                GameModeController.GaragemAberta = true;

            }
            else{
                panelWinUnlock.gameObject.SetActive(true);

            }
            // Cleared so this padlock is not broken again without a new attempt.
            TryCadeado1 = false;

        }
        if(valorSlider >= 10f && TryCadeado2 == true)
        {
            lock2Desbloqueado = true;
            panelBreak.gameObject.SetActive(false);
            sourceWIn.PlayOneShot(somWin);
            sourceBroken.PlayOneShot(somBroken);
            itenCadeado2.gameObject.SetActive(false);
            spriteCadeado2.gameObject.SetActive(false);
            valorSlider = 0;
            progressBar.value = valorSlider;
            if (lock1Desbloqueado == true && lock3Desbloqueado == true)
            {
                panelWinBreak.gameObject.SetActive(true);
                GameModeController.GaragemAberta = true;

            }
            else
            {
                panelWinUnlock.gameObject.SetActive(true);

            }
            TryCadeado2 = false;

        }
        if(valorSlider >= 10f && TryCadeado3 == true)
        {
            lock3Desbloqueado = true;
            panelBreak.gameObject.SetActive(false);
            sourceWIn.PlayOneShot(somWin);
            sourceBroken.PlayOneShot(somBroken);
            itenCadeado3.gameObject.SetActive(false);
            spriteCadeado3.gameObject.SetActive(false);
            valorSlider = 0;
            progressBar.value = valorSlider;
            if (lock2Desbloqueado == true && lock1Desbloqueado == true)
            {
                panelWinBreak.gameObject.SetActive(true);
                GameModeController.GaragemAberta = true;

            }
            else
            {
                panelWinUnlock.gameObject.SetActive(true);
            }
            TryCadeado3 = false;
        }
        // Checked on every frame, so GaragemAberta stays true once all three padlocks are broken.
        // The gate block runs on each frame in which the static liberarAbrirPortao is also true.
        if(lock1Desbloqueado == true &&lock2Desbloqueado == true && lock3Desbloqueado == true)
        {
            GameModeController.GaragemAberta = true;
            if (liberarAbrirPortao == true)
            {
                sourcePortao.PlayOneShot(somPortao);
                portaoAberto.gameObject.SetActive(true);
                GameModeController.liberarMoveCar = true;
            }

        }
    }
}
