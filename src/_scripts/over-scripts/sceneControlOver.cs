using UnityEngine;

public class sceneControlOver : MonoBehaviour {

    // Start is called before the first frame update
    void Start()
    {
        UnityAds.liberarIntersticial = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
