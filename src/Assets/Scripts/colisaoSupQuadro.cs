/*
 * Contact with a charTag object blocks up movement through CharacterController.trancarMoveUp and
 * shows quadroCaido, and exit releases the lock.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class colisaoSupQuadro : MonoBehaviour
{
	public Renderer quadroCaido;
	public AudioClip somQuadro;
	private AudioSource sourceQuadro;
	public bool quadroCaiu;
	// Use this for initialization
	private void Start ()
	{
		sourceQuadro = GetComponent<AudioSource> ();
	}
	// Update is called once per frame
	private void Update ()
	{

	}
	public void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveUp = true;
			print ("Up Key Bloqueada!");
			quadroCaido.gameObject.SetActive (true);

			// quadroCaiu limits the liberarEvy flag and somQuadro to the first contact; later
			// contacts only lock movement and re-show quadroCaido.
			if (!quadroCaiu) {
				liberarEvylinEspiar.liberarEvy = true;
				quadroCaiu = true;
				sourceQuadro.PlayOneShot(somQuadro);
			}
		}
	}
	public void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveUp = false;
			print ("Up Key Desbloqueada!");
		}
	}
}
