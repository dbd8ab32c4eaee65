/*
 * Drives the secret room's buttons. Start records level 9 and sets adMobNEW.liberarIntersticial.
 * The moon door only shows a balloon saying a key is needed, and the triangle door loads
 * salaDeMusica.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class buttonsSecretRoom : MonoBehaviour {

    public Image balao;
    public Text textoBalao;

    // Use this for initialization
    void Start () {
        GameModeController.levelatual = 9;
        adMobNEW.liberarIntersticial = true;
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void clicouNaPortaLunar()
    {
        balao.gameObject.SetActive(false);
        balao.gameObject.SetActive(true);
        textoBalao.text = "A door with a moon symbol! \n I do not think I can open it \n without finding the right key!";
    }

    public void clicouNaPortaTri()
    {
        SceneManager.LoadScene("salaDeMusica");
    }
}
