/*
 * Counts down 5 seconds from Start, hides the speech balloon at zero, then starts again. It hides
 * the balloon at each 5-second mark while liberarContador is true, whenever the balloon was shown:
 * one shown at 4.9 seconds is hidden at 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class balaoAutoRemoveNEW : MonoBehaviour {

    public Image balao;

    public bool liberarContador;
    public float contadorFloat;
    
	// Use this for initialization
	void Start () {


        liberarContador = true;
        contadorFloat = 5f;
    
	
    }
	
	// Update is called once per frame
	void Update () {

            if (liberarContador == true){
            
            contadorFloat = contadorFloat - 1f*Time.deltaTime;
            
            }

            if(contadorFloat <= 0f){

            contadorFloat = 5f;
            balao.gameObject.SetActive(false);

            }

	}

}
