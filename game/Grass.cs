/*
 * Plays a named grass growth animation on request and destroys its own game object when EndGrow is
 * called.
 */
using UnityEngine;
using EasyMotion2D;

public class Grass : MonoBehaviour
{
    public SpriteRenderer spriteRenderer = null;
    public SpriteAnimation spriteAnimation = null;

    void Awake()
    {
        spriteRenderer = this.GetComponent<SpriteRenderer>();
        spriteAnimation = this.GetComponent<SpriteAnimation>();
    }

    public void StartGrow(string grassname)
    {
        // A null name leaves the current animation running.
        if (grassname != null)
        {
            spriteAnimation.StopAll();
            spriteAnimation.Play(grassname);
        }
    }

    public void EndGrow()
    {
        Destroy(this.gameObject);
    }
}
