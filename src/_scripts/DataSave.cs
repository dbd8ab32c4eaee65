using UnityEngine;

/// <summary>
/// Static load and save request flags. Any scene can set them without a reference to this
/// component.
/// </summary>
public class DataSave : MonoBehaviour {

	public static bool liberarLoad;
	public static bool liberarSave;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(liberarSave == true)
        {
        }
    }
}
