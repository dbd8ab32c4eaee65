/*
 * Runs the room's entry sequence. Start sets adMobNEW.liberarIntersticial and covers the scene
 * with a dark panel and loading text. After 2 seconds, Update removes them and records level 4 and
 * "room2up" in GameModeController. The static perto flags are the proximity state that the
 * collision scripts write and the click scripts read.
 */
using UnityEngine;
using UnityEngine.UI;

public class controleDeCenaQTO2 : MonoBehaviour
{
    public static bool pertoDaPorta, pertoDaCama, pertoDaPenteadeira, pertoDoRoupeiro, pertoDoBalcao;
    public bool liberarContadorLoading;
    public float contadorLoading;

    public Image blockSceneDark;
    public Text loadingText;

    // Start is called before the first frame update
    void Start()
    {
        adMobNEW.liberarIntersticial = true;
        blockSceneDark.gameObject.SetActive(true);
        loadingText.gameObject.SetActive(true);
        liberarContadorLoading = true;
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarContadorLoading == true)
        {
            contadorLoading += 1 * Time.deltaTime;
            if (contadorLoading >= 2)
            {
                blockSceneDark.gameObject.SetActive(false);
                loadingText.gameObject.SetActive(false);
                GameModeController.levelatual = 4;
                GameModeController.levelSalvo = "room2up";
                contadorLoading = 0;
                liberarContadorLoading = false;
            }
        }
    }
}
