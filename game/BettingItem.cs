/*
 * Moves a betting item across its lane each frame, either straight or in a vertical zigzag, at a
 * pace scaled by BettingManager's shared m_SpeedAdjust. InitRenderData picks the sprite and
 * animation from m_Type, so it needs Awake to have cached the renderer and animator first. When
 * msg_OnHitNPC is called, effect items act on BettingManager or the UI controller at once and are
 * destroyed. Score items instead hide their sprite, show their score text and set a flag that
 * switches Update from lane movement to flying toward BettingManager's move target. On arrival the
 * score is sent to the UI controller as AddGold, and touching a DeadLine trigger removes any item.
 */
using UnityEngine;
using System.Timers;


public class BettingItem : MonoBehaviour
{

    public BETTING_ITEM_TYPE m_Type = BETTING_ITEM_TYPE.Item_Coin;
    public int m_Score = 0;

    public int m_LineNumber = 1;
    /// <summary>
    /// 1 moves along +x; any other value moves along -x.
    /// </summary>
    public int m_MoveDirection = 1;
    public int m_MoveMode = 1;              //1-直线移动   2-弯曲移动    3-中途停止
    public float m_MoveSpeed = 100;
    /// <summary>
    /// Reference height for the curved mode, which keeps the item within about 100 units above and
    /// below this y.
    /// </summary>
    public Vector3 m_StartPosition = new Vector3(0.0f, 0.0f, 0.0f);

    /// <summary>
    /// Current vertical leg of the curved mode: 1 is rising, 2 is falling.
    /// </summary>
    private int m_YMoveDirection = 1;
    /// <summary>
    /// Set by msg_OnHitNPC for score items; once true, Update stops lane movement and flies the
    /// item to the move target instead.
    /// </summary>
    private bool m_bNeedTransAfterCollision = false;

    private EasyMotion2D.SpriteRenderer spriteRenderer;
    private EasyMotion2D.SpriteAnimation spriteAnimation;

    
    /// <summary>
    /// Shows the score after a hit; its renderer is enabled only at that point.
    /// </summary>
    public SpriteText m_GoldText;

    public EasyMotion2D.Sprite CoinSprite;
    public EasyMotion2D.Sprite GemSprite;
    public EasyMotion2D.Sprite GoldSprite;
    public EasyMotion2D.Sprite DiamondSprite;
    public EasyMotion2D.Sprite EvilSprite;
    public EasyMotion2D.Sprite DemonSprite;
    public EasyMotion2D.Sprite SkullSprite;
    public EasyMotion2D.Sprite SpeedUpSprite;
    public EasyMotion2D.Sprite SpeedDownSprite;
    public EasyMotion2D.Sprite StopSprite;
    public EasyMotion2D.Sprite DoubleSprite;


	// Use this for initialization
	void Awake ()
    {
        // Cached here because InitRenderData, ChangeSprite and msg_OnHitNPC all use these
        // components.
        spriteRenderer = this.GetComponent<EasyMotion2D.SpriteRenderer>();
        spriteAnimation = this.GetComponent<EasyMotion2D.SpriteAnimation>();
	}

    void Start()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (m_bNeedTransAfterCollision)
        {
            // Each frame covers deltaTime*3 of the remaining gap, so the item slows as it nears
            // the target; at 60 fps that is about 5% of the gap per frame.
            Vector3 moveOffset = BettingManager.m_pInstance.m_pMoveTarget.position - this.transform.position;
            if (moveOffset.magnitude < 10.0f)
            {
                // Within 10 units the item snaps onto the target, so the score is credited once
                // and the object is then destroyed.
                this.transform.position = BettingManager.m_pInstance.m_pMoveTarget.position;
                GameObject controllObject = GameObject.FindWithTag("UIController");
                controllObject.SendMessage("AddGold", m_Score);
                RemoveMe();
            }
            else
            {
                this.transform.Translate(moveOffset * Time.deltaTime * 3);
            }
        }
        else
        {
            ProcessLogic();
        }
	}

    public void InitRenderData()
    {
        // Gem, Gold and Diamond play BettingItemFly1, Demon plays BettingItemFly2, and the rest
        // play BettingItem; an unlisted type leaves the current sprite and animation untouched.
        switch (m_Type)
        {
            case BETTING_ITEM_TYPE.Item_Coin:
                ChangeSprite("Item", CoinSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_Gem:
                ChangeSprite("Item", GemSprite, 1);
                break;
            case BETTING_ITEM_TYPE.Item_Gold:
                ChangeSprite("Item", GoldSprite, 1);
                break;
            case BETTING_ITEM_TYPE.Item_Diamond:
                ChangeSprite("Item", DiamondSprite, 1);
                break;
            case BETTING_ITEM_TYPE.Item_Evil:
                ChangeSprite("Item", EvilSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_Demon:
                ChangeSprite("Item", DemonSprite, 2);
                break;
            case BETTING_ITEM_TYPE.Item_Skull:
                ChangeSprite("Item", SkullSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_SpeedUp:
                ChangeSprite("Item", SpeedUpSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_SpeedDown:
                ChangeSprite("Item", SpeedDownSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_Stop:
                ChangeSprite("Item", StopSprite, 0);
                break;
            case BETTING_ITEM_TYPE.Item_Double:
                ChangeSprite("Item", DoubleSprite, 0);
                break;
        }
    }

    /// <summary>
    /// Overrides the sprite on the transform named SpriteName when it exists, then stops every
    /// animation and starts the one chosen by animType: 1 and 2 pick the fly animations, and any
    /// other value picks the default.
    /// </summary>
    private void ChangeSprite(string SpriteName, EasyMotion2D.Sprite NewSprite, int animType)
    {
        EasyMotion2D.SpriteTransform trans = null;
        trans = spriteRenderer.GetSpriteTransform(SpriteName);

        if (trans != null)
        {
            trans.overrideSprite = NewSprite;
        }

        spriteAnimation.StopAll();
        string animName = "BettingItem";
        if (animType == 1)
        {
            animName = "BettingItemFly1";
        }
        else if (animType == 2)
        {
            animName = "BettingItemFly2";
        }
        spriteAnimation.Play(animName);
    }

    private void ProcessLogic()
    {
        switch(this.m_MoveMode)
        {
            case 1:
                if(m_MoveDirection == 1)
                {
                    // Every step is multiplied by BettingManager's shared m_SpeedAdjust, so
                    // changing that one value changes the pace of all items at once.
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime, 0.0f, 0.0f));
                }
                else
                {
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * -m_MoveSpeed * Time.deltaTime, 0.0f, 0.0f));
                }
                break;
            case 2:
                // Rises until y is 100 above m_StartPosition, then falls until it is 100 below,
                // and repeats. With speed 100, SpeedAdjust 1 and deltaTime 0.02, the item moves 2
                // units across and 2 up per frame, so the first rise takes 50 frames.
                float yOffset = 0.0f;
                if (m_YMoveDirection == 1)
                {
                    yOffset = this.transform.position.y - m_StartPosition.y;
                    if (yOffset < 100)
                    {
                        // The distance just checked is overwritten with this frame's step, so
                        // yOffset ends up as a per-frame delta, not a position.
                        yOffset = BettingManager.m_pInstance.m_SpeedAdjust *m_MoveSpeed * Time.deltaTime;
                    }
                    else
                    {
                        m_YMoveDirection = 2;
                        yOffset = -BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime;
                    }
                }
                else
                {
                    yOffset = m_StartPosition.y - this.transform.position.y;
                    if (yOffset < 100)
                    {
                        yOffset = -BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime;
                    }
                    else
                    {
                        m_YMoveDirection = 1;
                        yOffset = BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime;
                    }
                }

                if (m_MoveDirection == 1)
                {
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime, yOffset, 0.0f));
                }
                else
                {
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * -m_MoveSpeed * Time.deltaTime, yOffset, 0.0f));
                }
                break;
            case 3:
                if (m_MoveDirection == 1)
                {
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * m_MoveSpeed * Time.deltaTime, 0.0f, 0.0f));
                }
                else
                {
                    this.transform.Translate(new Vector3(BettingManager.m_pInstance.m_SpeedAdjust * -m_MoveSpeed * Time.deltaTime, 0.0f, 0.0f));
                }
                break;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        print("OnTriggerEnter:"+other.gameObject.name);
        // Only a DeadLine trigger removes the item; any other contact is logged and ignored.
        if (other.gameObject.tag == "DeadLine")
        {
            RemoveMe();
        }
    }

    private void RemoveMe()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Negative scores play YX021 and zero or positive scores play YX020; a small bomb effect
    /// appears at the item's position either way.
    /// </summary>
    public void msg_OnHitNPC()
    {
        if(m_Score < 0)
        {
            SoundController.m_pIns.PlaySoundByName("YX021");
        }
        else
        {
            SoundController.m_pIns.PlaySoundByName("YX020");
        }

        GameObject pEffect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_SmallBomb);
        pEffect.transform.position = this.transform.position;

        switch (m_Type)
        {
            // Score items stay alive after the hit so that Update can fly them to the target and
            // add m_Score there.
            case BETTING_ITEM_TYPE.Item_Coin:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Gem:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Gold:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Diamond:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Evil:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Demon:
                m_bNeedTransAfterCollision = true;
                break;
            case BETTING_ITEM_TYPE.Item_Skull:
                m_bNeedTransAfterCollision = true;
                break;
            // Effect items act right away and leave the flag false, so they are destroyed below.
            case BETTING_ITEM_TYPE.Item_SpeedUp:
                BettingManager.m_pInstance.msg_SpeedUp();
                break;
            case BETTING_ITEM_TYPE.Item_SpeedDown:
                BettingManager.m_pInstance.msg_SpeedDown();
                break;
            case BETTING_ITEM_TYPE.Item_Stop:
                BettingManager.m_pInstance.msg_Stop();
                break;
            case BETTING_ITEM_TYPE.Item_Double:
                GameObject controllObject = GameObject.FindWithTag("UIController");
                controllObject.SendMessage("DoubleGold");
                break;
        }
        if (m_bNeedTransAfterCollision == false)
        {
            RemoveMe();
        }
        else
        {
            // Hides the item sprite so that only the score text is seen flying; a score of 0 takes
            // the red branch and shows 0.
            spriteRenderer.enabled = false;
            if(m_Score > 0)
            {
                m_GoldText.Text = "+" + m_Score;
                m_GoldText.Color = Color.yellow;
            }
            else
            {
                m_GoldText.text = "" + m_Score;
                m_GoldText.Color = Color.red;
            }
            m_GoldText.gameObject.renderer.enabled = true;
        }

    }

    
}
