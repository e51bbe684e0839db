/*
 * Once on Start, puts ImageSprite on the sprite part named "root" using the renderer cached in
 * Awake; if no part has that name, the renderer is left unchanged.
 */
using UnityEngine;
using EasyMotion2D;
using LitJson;

public class HelpImage : MonoBehaviour 
{
    public Sprite ImageSprite = null;

    private SpriteRenderer spriteRenderer = null;

    private void Awake()
    {        
        spriteRenderer = this.GetComponent<SpriteRenderer>();
    }

	// Use this for initialization
	void Start () 
    {
        ChangeSprite("root", ImageSprite);
	}

    private void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform SToverride = null;

        SToverride = spriteRenderer.GetSpriteTransform(SpriteName);
        if (SToverride != null)
        {
            SToverride.overrideSprite = ChangeSprite;
        }
    }
}
