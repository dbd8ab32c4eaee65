/*
 * Loops a hint animation for the gaveta hint: the seta arrow steps through fixed local positions,
 * then setamini briefly replaces it, then the gaveta renderer appears and later hides as the cycle
 * restarts. contador counts elapsed seconds and contadorINT truncates it, so each whole second
 * from 1 to 8 selects one step.
 */
using UnityEngine;

public class Tips2Move : MonoBehaviour {

	public Renderer gaveta;
	public Renderer seta;
	public Renderer setamini;

	public float contador;
	public int contadorINT;
	// Use this for initialization
	void Start () {

		seta.transform.localPosition = new Vector3 (75, -140, -5);
		
	}
	
	// Update is called once per frame
	void Update () {

		contador += 1f * Time.deltaTime;
		// Truncation keeps a step's body running on every frame of its second. For example, any
		// contador from 1.0 to 1.99 sets the same position again and again.
		contadorINT = (int)contador;

		if (contadorINT == 1) 
		{
			seta.transform.localPosition = new Vector3 (40, -85, -5);
		}
		if (contadorINT == 2) 
		{
			seta.transform.localPosition = new Vector3 (8, -45, -5);
		}
		if (contadorINT == 3) 
		{
			seta.gameObject.SetActive (false);
			setamini.gameObject.SetActive (true);
		}
		if (contadorINT == 4) 
		{
			seta.gameObject.SetActive (true);
			setamini.gameObject.SetActive (false);
			gaveta.gameObject.SetActive (true);
		}
		// Seconds 5 to 7 have no step, so gaveta stays visible for about four seconds. Resetting
		// contador to 0 here restarts the loop, and the arrow returns to the position Start gave
		// it.
		if (contadorINT == 8) {
			gaveta.gameObject.SetActive (false);
			seta.transform.localPosition = new Vector3 (75, -140, -5);
			contador = 0;
		}
	}
}
