using UnityEngine;
using EasyMotion2D;

public class BgRotate : MonoBehaviour {
		
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	    // Turns clockwise at 20 degrees per second, scaled by frame time so the speed does not
	    // depend on frame rate.
	    transform.Rotate(Vector3.back * Time.deltaTime * 20.0f);
	}
}
