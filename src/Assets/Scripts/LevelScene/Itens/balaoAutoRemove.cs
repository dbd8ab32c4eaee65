/*
 * Hides the speech balloon whenever a 4-second countdown reaches zero, then starts it again. It
 * counts only after butSetasInstru sets the static naoEinicioDOJogo when the instructions end.
 */
using UnityEngine;
using UnityEngine.UI;

public class balaoAutoRemove : MonoBehaviour {

    public Image balao;

    /// <summary>
    /// Static, so every instance shares it; Start sets it true.
    /// </summary>
    public static bool liberarContador;
    public static bool naoEinicioDOJogo;

    public float contadorFloat;
    
	// Use this for initialization
	void Start () {


        liberarContador = true;
        contadorFloat = 4f;

	}
	
	// Update is called once per frame
	void Update () {

        if(naoEinicioDOJogo == true){
           
            if (liberarContador == true){
            
            contadorFloat = contadorFloat - 1f*Time.deltaTime;
            
            }

            if(contadorFloat <= 0f){
            
            balao.gameObject.SetActive(false);
            contadorFloat = 4f;
            }


        }
        
        
		
	}


  


}
