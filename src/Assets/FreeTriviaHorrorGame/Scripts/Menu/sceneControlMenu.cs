using UnityEngine;

/// <summary>
/// Menu scene hook that only logs when the scene starts.
/// </summary>
public class sceneControlMenu : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        print("inicio cena menu");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
