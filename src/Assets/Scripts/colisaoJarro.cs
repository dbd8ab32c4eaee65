/*
 * Reacts to collisions with this object: while an object tagged charTag touches it, the static
 * CharacterController flags block left and up movement and JarroQuebrado is shown. The first
 * contact also sets liberarEvylinEspiar.liberarEvy and plays somJarro at 0.7 volume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class colisaoJarro : MonoBehaviour
{
	public Renderer JarroQuebrado;
	public AudioClip somJarro;
	private AudioSource sourceJarro;
	public bool jarroCaiu;
	// Use this for initialization
	private void Start ()
	{
		sourceJarro = GetComponent<AudioSource> ();
	}
	// Update is called once per frame
	private void Update ()
	{

	}
	public void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveLeft = true;
			CharacterController.trancarMoveUp = true;
			print ("Left Key Bloqueada!");
			JarroQuebrado.gameObject.SetActive (true);

			// jarroCaiu limits the flag and sound to the first contact, while the movement lock
			// repeats on every contact.
			if (!jarroCaiu) {
				liberarEvylinEspiar.liberarEvy = true;
				jarroCaiu = true;
				sourceJarro.PlayOneShot(somJarro, 0.7f);
			}
		}
	}
	public void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveLeft = false;
			CharacterController.trancarMoveUp = false;
			print ("Left Key Desbloqueada!");
		}
	}
}
