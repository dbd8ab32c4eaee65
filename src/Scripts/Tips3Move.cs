/*
 * Loops a hint animation in which the seta arrow moves along fixed local positions and swaps with
 * the smaller setaMIni. Partway through, the charempe renderer is replaced by chardeitado and
 * later swapped back. contador accumulates seconds and contadorINT truncates it, so each whole
 * second from 1 to 10 picks one step.
 */
using UnityEngine;

public class Tips3Move : MonoBehaviour {
	public Renderer chardeitado;
	public Renderer charempe;
	public Renderer seta;
	public Renderer setaMIni;

	public float contador;
	public int contadorINT;
	// Use this for initialization
	void Start () {

		seta.transform.localPosition = new Vector3 (417, -245, -5);

	}
	
	// Update is called once per frame
	void Update () {

		contador += 1f * Time.deltaTime;
		contadorINT = (int)contador;

		if (contadorINT == 1) 
		{
			seta.transform.localPosition = new Vector3 (323, -211, -5);
		}
		if (contadorINT == 2) 
		{
			seta.transform.localPosition = new Vector3 (237, -160, -5);
		}
		if (contadorINT == 3) 
		{
			seta.transform.localPosition = new Vector3 (156, -99, -5);
		}
		if (contadorINT == 4) 
		{
			seta.gameObject.SetActive (false);
			setaMIni.gameObject.SetActive (true);
		}
		if (contadorINT == 5) 
		{
			seta.gameObject.SetActive (true);
			setaMIni.gameObject.SetActive (false);
			// At second 5 the two character renderers swap, and second 8 swaps them back. Any
			// change to these steps should keep exactly one of the pair active.
			charempe.gameObject.SetActive (false);
			chardeitado.gameObject.SetActive (true);
		}
		if (contadorINT == 6) 
		{
			seta.transform.localPosition = new Vector3 (114, -75, -5);
		}
		if (contadorINT == 7) {
			seta.gameObject.SetActive (false);
			// setaMIni is moved to the arrow's later position for this second use. The reset at
			// second 10 moves it back to (156, -99), so the second-4 swap shows it at the earlier
			// spot on the next cycle.
			setaMIni.transform.localPosition = new Vector3 (114, -75, -5);
			setaMIni.gameObject.SetActive (true);
		}
		if (contadorINT == 8) {
			seta.gameObject.SetActive (true);
			setaMIni.gameObject.SetActive (false);
			charempe.gameObject.SetActive (true);
			chardeitado.gameObject.SetActive (false);
		}
		// Second 9 has no step, so the last state stays on screen for about two seconds before
		// contador returns to 0 and seta returns to its start position.
		if (contadorINT == 10) {
			contador = 0;
			seta.transform.localPosition = new Vector3 (417, -245, -5);
			setaMIni.transform.localPosition = new Vector3 (156, -99, -5);
		}
	}
}
