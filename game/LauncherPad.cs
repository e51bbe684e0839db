/*
 * Plays the pad's shake animation when asked, stopping any running clips first so the shake always
 * restarts. The controller reaches it through SendMessage with the matching method name.
 */
using UnityEngine;

public class LauncherPad : MonoBehaviour 
{
    public EasyMotion2D.SpriteRenderer spriteRenderer;
    public EasyMotion2D.SpriteAnimation spriteAnimation;
	// Use this for initialization
	void Start () 
    {
        spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
        spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation>();
	}

    public void ShakeLauncherPad()
    {
        spriteAnimation.StopAll();
        spriteAnimation.Play("LauncherPadShake");
    }
}
