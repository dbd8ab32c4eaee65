/*
 * While an object tagged charTag touches this object, static flags block right and up movement and
 * set ButPorta.pertoDaPorta. Leaving clears all three, so the flags only hold during contact.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class colisaoPorta : MonoBehaviour
{
	// Use this for initialization
	private void Start ()
	{

	}
	// Update is called once per frame
	private void Update ()
	{

	}
	public void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveRight = true;
			CharacterController.trancarMoveUp = true;
			ButPorta.pertoDaPorta = true;
			print ("Right Key Bloqueada!");
		}
	}
	/// <summary>
	/// Exit must clear every flag that enter sets, or the character stays locked after moving away.
	/// </summary>
	public void OnCollisionExit(Collision collision)
	{
		if (collision.gameObject.tag == "charTag") {
			CharacterController.trancarMoveRight = false;
			CharacterController.trancarMoveUp = false;
			ButPorta.pertoDaPorta = false;
			print ("Right Key Desbloqueada!");
		}
	}
}
