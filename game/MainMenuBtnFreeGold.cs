using EasyMotion2D;

using UnityEngine;


/// <summary>
/// Free-gold main-menu button; only starts its idle animation.
/// </summary>
public class MainMenuBtnFreeGold : MonoBehaviour
{
    SpriteAnimation spriteAnimation = null;
    void Awake()
    {
        // Fetched in Awake so Start can use it regardless of script order.
        spriteAnimation = this.GetComponent<SpriteAnimation>();
    }

	// Use this for initialization
	void Start ()
    {
        spriteAnimation.StopAll();
        spriteAnimation.Play("FreeGold_Idle");
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
