using UnityEngine;
using UnityEngine.SceneManagement;
public class ButPlayGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// The first play goes to HistoryIntro. Once GameModeController.jaJogou is set, play goes
	/// straight to room1up.
	/// </summary>
	public void clicouemPlay()
	{
		if (GameModeController.jaJogou == false) 
		{
			SceneManager.LoadScene ("HistoryIntro");
		} else 
		{
			SceneManager.LoadScene ("room1up");
		}
	}
}
