/*
 * Loops a hint animation: the seta arrow steps toward a target, briefly swaps with setamini, then
 * the quadro renderer appears while the arrow moves on. At second 9 everything resets. contador
 * holds elapsed seconds and contadorINT is its truncated value, so each whole second selects one
 * step.
 */
using UnityEngine;

public class Tips4Move : MonoBehaviour {
	public Renderer seta;
	public Renderer setamini;
	public Renderer quadro;

	public float contador;
	public int contadorINT;
	// Use this for initialization
	void Start () {

		seta.transform.localPosition = new Vector3 (426, -167, -5);

	}
	
	// Update is called once per frame
	void Update () {

		contador += 1f * Time.deltaTime;
		contadorINT = (int)contador;

		if (contadorINT == 1) 
		{
			seta.transform.localPosition = new Vector3 (337, -148, -5);
		}
		if (contadorINT == 2) 
		{
			seta.transform.localPosition = new Vector3 (251, -128, -5);
		}
		if (contadorINT == 3) 
		{
			seta.transform.localPosition = new Vector3 (140, -117, -5);
		}
		if (contadorINT == 4) 
		{
			seta.gameObject.SetActive (false);
			setamini.gameObject.SetActive (true);
		}
		if (contadorINT == 5) 
		{
			seta.gameObject.SetActive (true);
			setamini.gameObject.SetActive (false);
			// quadro stays visible from second 5 until the reset at second 9. Second 8 has no
			// step, so the arrow holds its last position for about two seconds.
			quadro.gameObject.SetActive (true);
		}
		if (contadorINT == 6) 
		{
			seta.transform.localPosition = new Vector3 (206, -97, -5);
		}
		if (contadorINT == 7) 
		{
			seta.transform.localPosition = new Vector3 (283, -81, -5);
		}
		
		if (contadorINT == 9) 
		{
			contador = 0;
			seta.transform.localPosition = new Vector3 (426, -167, -5);
			quadro.gameObject.SetActive (false);
		}
	}
}
