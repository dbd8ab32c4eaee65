/*
 * Handles two plant pots that each give hair clips once. Each click plays the foliage sound. The
 * first click on a pot adds 3 to GameModeController.gramposINT, sets possuiHair and that pot's
 * collected flag, and shows the clips panel; later clicks show the empty-pot panel. There is no
 * proximity check.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_PlantasHairClips : MonoBehaviour
{
    public Image panelGrampos;
    public Image panelVazoVazio;
    public AudioClip somFolhagem;
    AudioSource sourceFolhagem;
    public Image balao;
    public Text textoBalao;
    // Start is called before the first frame update
    void Start()
    {
        sourceFolhagem = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void CLicouNoVazoDireito()
    {
        sourceFolhagem.PlayOneShot(somFolhagem);
        if(GameModeController.itenHairClipsPlantaDireita == false)
        {
            GameModeController.possuiHair = true;
            // Collecting both pots adds 6 in total, for example taking gramposINT from 0 to 6.
            GameModeController.gramposINT = GameModeController.gramposINT + 3;
            GameModeController.itenHairClipsPlantaDireita = true;
            panelGrampos.gameObject.SetActive(true);
        }
        else
        {
           panelVazoVazio.gameObject.SetActive(true);
        }
    }

    public void CLicouNoVazoEsquerdo()
    {
        sourceFolhagem.PlayOneShot(somFolhagem);
        if(GameModeController.itenHairClipsPlantaEsquerda == false)
        {
            GameModeController.possuiHair = true;
            GameModeController.gramposINT = GameModeController.gramposINT + 3;
            GameModeController.itenHairClipsPlantaEsquerda = true;
            panelGrampos.gameObject.SetActive(true);
        }
        else
        {
           panelVazoVazio.gameObject.SetActive(true);
        }
    }
}
