using UnityEngine;

public class CameraManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Plays the "CameraShake" clip on this object's legacy Animation component.
	/// </summary>
	private void ShakeCamera()
	{
		animation.Play("CameraShake");
	}
}
