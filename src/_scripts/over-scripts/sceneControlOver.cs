using UnityEngine;

public class sceneControlOver : MonoBehaviour {

    // Start is called before the first frame update
    void Start()
    {
        // Sets the static flag each time this scene starts, as buttonsOver.Start also does.
        adMobNEW.liberarIntersticial = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
