/*
 * Runs one chapter tile on the selection screen: it decides whether the chapter is unlocked, draws
 * the tile, and reports a click to the UI controller. UpdateButtonState sets m_bUnLock from m_Type
 * and GameRunningData.m_FinalLevel, sets the background and text parts, and blanks the chain part
 * only when unlocked. A press arms NeedCheckClick and a matching release sends ChooseChapter with
 * m_Type to the object tagged "UIController" and plays a sound. The click test uses only this
 * tile's scale and a fixed world-space box around the hit point, not which collider the ray hit.
 */
using UnityEngine;
using EasyMotion2D;

public class Chapter : MonoBehaviour {
	public int m_Type = 1;
	public Sprite BG_Sprite;
	public Sprite Text_Sprite;
	public bool m_bUnLock;
	public bool m_bClick;
    public Sprite NoneSprite;

    SpriteRenderer spriteRenderer;

    private bool NeedCheckClick=false;
	
	/// <summary>
	/// Open world-space bounds for the hit point, set in Start to x between -120 and 120 and y
	/// between -100 and 200; points exactly on an edge do not count.
	/// </summary>
	float MIN_X;
	float MAX_X;
	float MIN_Y;
	float MAX_Y;


	void Awake()
	{
		spriteRenderer = (SpriteRenderer)gameObject.GetComponent("SpriteRenderer");
	}
	
	// Use this for initialization
	void Start () {
		MIN_X = -120.0f;
		MAX_X = 120.0f;
		MIN_Y = -100.0f;
		MAX_Y = 200.0f;
		
		Init();
	}
	
	void Init()
    {
        UpdateButtonState();
	}
	
	// Update is called once per frame
	void Update () {
        ProcessLogic();
	}

    void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform spriteT = null;
        spriteT = spriteRenderer.GetSpriteTransform(SpriteName);
        if (spriteT != null)
        {
            spriteT.overrideSprite = ChangeSprite;
        }
    }

    public void UpdateButtonState()
    {
        m_bUnLock = false;
        // Type 1 is always unlocked, type 2 needs m_FinalLevel above 16 (e.g. 17 unlocks, 16 does
        // not), type 3 above 32 and type 4 above 48; any other type stays locked.
        switch (m_Type)
        {
            case 1:

                m_bUnLock = true;
                break;
            case 2:
                if (GameRunningData.m_pIns.m_FinalLevel > 16)
                {
                    m_bUnLock = true;
                }
                break;
            case 3:
                if (GameRunningData.m_pIns.m_FinalLevel > 32)
                {
                    m_bUnLock = true;
                }
                break;
            case 4:
                if (GameRunningData.m_pIns.m_FinalLevel > 48)
                {
                    m_bUnLock = true;
                }
                break;

        }


		 


		ChangeSprite("Chapter", BG_Sprite);
		ChangeSprite("Text", Text_Sprite);
			
		
        // Locked tiles keep whatever "Chain" part the animation shows; unlocked tiles replace it
        // with NoneSprite.
        if (!m_bUnLock)
        {
            return;
        }

        ChangeSprite("Chain", NoneSprite);
	}
	
	void ProcessLogic()
	{
        if (Input.GetMouseButtonDown(0))
        {
            // Clearing the flag on every press means a release only counts when the same press
            // also started inside the box.
            NeedCheckClick = false;
            // 射线检测碰撞
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider) return;

                 
                if (m_bUnLock == false)
                {
                    return;
                }

				// Only a tile scaled above 1.1 in x reacts, so a tile at normal scale 1.0 ignores
				// clicks.
				if(transform.localScale.x > 1.1f)
				{
					if(hit.point.x > MIN_X)
					{
						if(hit.point.x < MAX_X)
						{
							if(hit.point.y > MIN_Y)
							{
								if(hit.point.y < MAX_Y)
								{
									NeedCheckClick = true;
								}
							}	
						}
					}	
				}
            }

        }
        // This is a separate if, not else-if, so a press and a release seen in the same frame are
        // both handled, in that order.
        if (Input.GetMouseButtonUp(0))
        {
            // 射线检测碰撞
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider) return;
                
                
                if (m_bUnLock == false)
                {
                    return;
                }
				
				if(transform.localScale.x > 1.1f)
				{
					if(hit.point.x > MIN_X)
					{
						if(hit.point.x < MAX_X)
						{
							if(hit.point.y > MIN_Y)
							{
								if(hit.point.y < MAX_Y)
								{
									if(NeedCheckClick)
									{
										m_bClick = true;
                            				// The chapter is passed by name through SendMessage,
                            				// so the tagged object needs a ChooseChapter method
                            				// that takes an int.
                            				GameObject uiController = GameObject.FindWithTag("UIController");
                            				uiController.SendMessage("ChooseChapter", m_Type);
											SoundController.m_pIns.PlaySoundByName("YX001");
									
									}
								}	
							}
						}
					}	
				}
				
				
		}
		
		}
	}
}
