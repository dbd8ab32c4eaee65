/*
 * Plays the intro cutscene as a chain of timed stages. Each stage has its own enable flag and
 * counter; when its time runs out it clears its own flag and sets the next one, so the stages run
 * in order over cena1 to cena5 with balloon dialogue. The last stage shows the Evylin renderer and
 * plays the ambient sound. Three seconds later it sets GameModeController.jaJogou and
 * primeiroGameplay and loads "room1up".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class controlHistoryScene : MonoBehaviour {

    public Renderer cena1;
    public Renderer cena2;
    public Renderer cena3;
    public Renderer cena4;
    public Renderer cena5;

    public Image ballon;
    public Text textoBallon;

    public Renderer Evylin;

    public AudioClip somEvylin;
    /// <summary>
    /// Start fills all three AudioSource fields from the same component, so every sound here plays
    /// through one source.
    /// </summary>
    private AudioSource sourceEvylin;

    public AudioClip somAviaoCaindo;
    private AudioSource sourceAviaoCaindo;
    public bool liberarSomCaindo;

    public AudioClip somAmbienteTerror;
    private AudioSource sourceAMbTerror;



    /// <summary>
    /// Main switch for the story stages. Start sets it and nothing here clears it, so the start
    /// counter keeps running for the whole scene.
    /// </summary>
    public bool LiberarcontadorInicio;

    public float contadorInicio;
    public int contadorIniINT;

    public bool liberarContCena2;
    public float contadorCena2;

    public bool liberarContCena3;
    public float contadorCena3;

    public bool liberarContCena4;
    public float contadorCena4;

    public bool liberarContCena5;
    public float contadorCena5;
    public int contadorCena5INT;

    public bool liberarContCena6;
    public float contadorCena6;

    public bool liberarLoadScene;
    public float contadorLoadScene;

    void Start()
    {

        LiberarcontadorInicio = true;

        sourceEvylin = GetComponent<AudioSource>();
        sourceAviaoCaindo = GetComponent<AudioSource>();
        sourceAMbTerror = GetComponent<AudioSource>();

    }

    void Update()
    {

        // Rough timeline from scene start: stage 2 at 7 s, stage 3 at 13, stage 4 at 25, stage 5
        // at 30, stage 6 at 50, Evylin at 53, scene load at 56.
        if(LiberarcontadorInicio == true)
        {

            contadorInicio = contadorInicio + 1f * Time.deltaTime;
            contadorIniINT = (int)contadorInicio;

            // The whole-second count is 7 for a full second of frames, which only sets the same
            // flag again. Stage 2 clears the flag after 6 seconds, near second 13, when the count
            // is past 7, so the stage does not restart.
            if ( contadorIniINT == 7)
            {
                liberarContCena2 = true;



            }

            // The count is 11 for a whole second of frames; liberarSomCaindo, set in
            // somAviaoCaindooo, keeps the crash sound to a single play.
            if(contadorIniINT == 11 && liberarSomCaindo == false){

                somAviaoCaindooo();

            }


            // Stage 2 shows the mom's line for 6 seconds, then starts stage 3.
            if (liberarContCena2 == true)
            {

                textoBallon.text = "Mom: \n How good, my son! \n We're glad you're Enjoying it too!";
                contadorCena2 = contadorCena2 + 1f * Time.deltaTime;

                if (contadorCena2 >= 6f)
                {

                    liberarContCena3 = true;
                    liberarContCena2 = false;
                    contadorCena2 = 0f;

                }

            }



            // Stage 3 swaps cena1 for cena2 and shows the son's line. From 5 seconds the dad's
            // reply replaces it in the same frame. At 12 seconds it hands over to stage 4.
            if(liberarContCena3 == true){

                cena1.gameObject.SetActive(false);
                cena2.gameObject.SetActive(true);

                textoBallon.text = "Son: \n What is happening with the plane? \n I'm afraid!";

                contadorCena3 = contadorCena3 + 1f * Time.deltaTime;
                if (contadorCena3 >= 5f){

                    textoBallon.text = "Dad: \n Stay calm, son! You are with us! \n Will be all right!";


                }

                if (contadorCena3 >= 12f)
                {

                    liberarContCena3 = false;
                    contadorCena3 = 0f;
                    liberarContCena4 = true;




                }

            }


            // Stage 4 shows cena3 with the parachute line for 5 seconds.
            if (liberarContCena4 == true)
            {

                cena1.gameObject.SetActive(false);
                cena2.gameObject.SetActive(false);
                cena3.gameObject.SetActive(true);

                textoBallon.text = "Mom: \n Use this parachute son! \n Has another for me and your \n father too!";



                contadorCena4 = contadorCena4 + 1f * Time.deltaTime;

                if (contadorCena4 >= 5f)
                {
                    liberarContCena4 = false;
                    contadorCena4 = 0f;
                    liberarContCena5 = true;

                }


            }


            // Stage 5 times its events by whole seconds of its own counter. Second 0 hides the
            // balloon, 3 shows cena4, and 5, 10 and 15 show the son's lines. Second 20 swaps to
            // cena5 and starts stage 6. Each event repeats on every frame of its second, which
            // only applies the same state again.
            if (liberarContCena5 == true)
            {

                cena1.gameObject.SetActive(false);
                cena2.gameObject.SetActive(false);
                cena3.gameObject.SetActive(false);

                contadorCena5 = contadorCena5 + 1f * Time.deltaTime;
                contadorCena5INT = (int)contadorCena5;

                if (contadorCena5INT == 0)
                {

                    ballon.gameObject.SetActive(false);

                }

                if (contadorCena5INT == 3)
                {

                    cena4.gameObject.SetActive(true);

                }

                if (contadorCena5INT == 5)
                {
                    ballon.gameObject.SetActive(true);
                    textoBallon.text = "That's weird! \n Did I die?";

                }

                if (contadorCena5INT == 10)
                {
                    ballon.gameObject.SetActive(true);
                    textoBallon.text = "I think not! \n I can still feel my heart beat \n and my breath";

                }

                if (contadorCena5INT == 15)
                {
                    ballon.gameObject.SetActive(true);
                    textoBallon.text = "I think I'm hurt! \n Does anyone come to save me?";

                }


                if (contadorCena5INT == 20)
                {

                    ballon.gameObject.SetActive(false);
                    cena4.gameObject.SetActive(false);
                    cena5.gameObject.SetActive(true);

                    liberarContCena5 = false;
                    contadorCena5 = 0f;
                    liberarContCena6 = true;


               }
            }


            // Stage 6 waits 3 seconds, then shows Evylin, plays the ambient sound once and hands
            // over to the scene-load timer.
            if(liberarContCena6 == true){
            
                contadorCena6 = contadorCena6 + 1f * Time.deltaTime;

                if(contadorCena6 >= 3f)
                {

                    Evylin.gameObject.SetActive(true);
                    somEvyilnn();

                    liberarContCena6= false;
                    contadorCena6 = 0f;
                    liberarLoadScene = true;

                }


            }

        }


        // Sits outside the main-flag block and runs on its own flag; 3 seconds after stage 6 ends
        // it records that the intro was seen and loads "room1up".
        if (liberarLoadScene == true)
        {

            contadorLoadScene = contadorLoadScene + 1f * Time.deltaTime;

            if (contadorLoadScene >= 3f)
            {

                GameModeController.jaJogou = true;
                GameModeController.primeiroGameplay = true;
                SceneManager.LoadScene("room1up");
            }

        }



    }



    public void somEvyilnn()
    {

        sourceAMbTerror.PlayOneShot(somAmbienteTerror, 1.8f);


    }

    /// <summary>
    /// Sets liberarSomCaindo so the check in Update does not play the sound again.
    /// </summary>
    public void somAviaoCaindooo()
    {

        sourceAviaoCaindo.PlayOneShot(somAviaoCaindo, 0.6f);
        liberarSomCaindo = true;

    }

}
