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

	/// <summary>
	/// The wind item's shake (EffectWind): the same clip, until StopShake.
	/// </summary>
	private void ShakeCameraLoop()
	{
		animation.Play("CameraShake");
	}

	private void StopShake()
	{
		animation.Stop();
	}
}
