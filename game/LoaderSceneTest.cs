using UnityEngine;


/// <summary>
/// Empty behaviour that only brings in the UMeng namespace.
/// </summary>
public class LoaderSceneTest : MonoBehaviour {

    void Start()
    {
    }

    // Update is called once per frame
    void Update () 
	{
	
	}
}
