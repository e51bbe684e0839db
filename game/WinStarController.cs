/*
 * startShow plays "WinStarModify" after the given delay in seconds, using Invoke on the method
 * name.
 */
using EasyMotion2D;
using UnityEngine;

public class WinStarController:MonoBehaviour {
	private SpriteAnimation spriteAnimation;

	private void Start()
	{
		spriteAnimation = gameObject.GetComponent<SpriteAnimation> ();
	}

	public void startShow(float second)
	{
		Invoke ("show", second);
	}

	private void show()
	{
		spriteAnimation.Play ("WinStarModify");
	}
}
