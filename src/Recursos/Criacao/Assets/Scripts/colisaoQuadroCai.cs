/*
 * When an object tagged "charTag" starts colliding with this object, it shows the fallen-picture
 * renderer, plays its sound and starts a timer. Update sets liberarEvylinEspiar.liberarEvy 0.2
 * seconds later.
 */
using UnityEngine;

public class colisaoQuadroCai : MonoBehaviour
{
    public Renderer quadroCaiu;
    public AudioClip somQuadro;
    AudioSource sourceQuadroChao;
    public bool liberarCOntador;
    public float contador;

    // Start is called before the first frame update
    void Start()
    {
        sourceQuadroChao = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarCOntador == true)
        {
            contador = contador + 1 * Time.deltaTime;
            if(contador >= 0.2f)
            {
                liberarEvylinEspiar.liberarEvy = true;
                contador = 0f;
                liberarCOntador = false;
            }
        }
    }

    public void OnCollisionEnter(Collision collision)
    {
      // Nothing here records that the picture already fell, so each new contact repeats the sound
      // and sets the flag again after the delay.
      if(collision.gameObject.tag == "charTag")
      {
          quadroCaiu.gameObject.SetActive(true);
          sourceQuadroChao.PlayOneShot(somQuadro);
          liberarCOntador = true;
      }
    }

    public void OnCollisionExit(Collision collision)
    {
      if(collision.gameObject.tag == "charTag")
      {
         
      }
    }
}
