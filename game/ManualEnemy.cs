/*
 * Chooser entry for one enemy type. At Start, UpdateButtonState reads the matching unlock flag in
 * GameRunningData and redraws the Chain, Enemy, Enemy_B and Choose slots with a locked or unlocked
 * look. Each frame, ProcessLogic turns a mouse press on an unlocked entry into a
 * SetSelectEnemyType message that carries m_Type to the UIController-tagged object.
 * UpdateButtonState is public, so callers can redraw after unlock flags change.
 */
using EasyMotion2D;

public class ManualEnemy : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Decides both which unlock flag is read and which type is sent on a click.
    /// </summary>
    public ENEMY_TYPE m_Type = ENEMY_TYPE.ENEMY_NONE;
    private SpriteRenderer spriteRenderer = null;
    public Sprite UnLock_Sprite = null;
    public Sprite Chain_Sprite = null;
    public Sprite BG_Sprite = null;
    /// <summary>
    /// Public, but recomputed from scratch on every UpdateButtonState call, so a value set in the
    /// inspector lasts only until Start.
    /// </summary>
    public bool m_bUnLock = false;
    public Sprite NoneSprite = null;

    void Awake()
    {
        // Fetched in Awake so ChangeSprite works during Start.
        spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
        ProcessLogic();
    }

    /// <summary>
    /// Overrides the named slot's image; names the renderer does not return are skipped.
    /// </summary>
    void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform trans = null;
        trans = this.spriteRenderer.GetSpriteTransform(SpriteName);
        if (trans != null)
        {
            trans.overrideSprite = ChangeSprite;
        }
    }


    public void UpdateButtonState()
    {
        // Reset first, so types with no case, or whose flag is false, end up locked.
        m_bUnLock = false;
        switch (m_Type)
        {
            // The flag read is not always named like the type: ENEMY_NONE reads GIRL_ZOMBIE,
            // ENEMY_BASE reads HELMET_GIRL, ENEMY_CRAZY reads STONE and ENEMY_KING reads ET.
            case ENEMY_TYPE.ENEMY_NONE:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_GIRL_ZOMBIE)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_BASE:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_HELMET_GIRL)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_SHIELD_GIRL:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_SHIELD_GIRL)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_PROFESSOR:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_PROFESSOR)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_FAT:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_FAT)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_KONGFU:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_KONGFU)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_NUNCHUCK:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_NUNCHUCK)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_SWORD:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_SWORD)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_INDIGENOUS:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_INDIGENOUS)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_QUEENFIGHTER:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEENFIGHTER)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_MINER:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_MINER)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_BOMB:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_BOMB)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_QUEEN:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEEN)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_CRAZY:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_STONE)
                {
                    m_bUnLock = true;
                }
                break;
            case ENEMY_TYPE.ENEMY_KING:
                if (GameRunningData.m_pIns.m_bUnlock_ENEMY_ET)
                {
                    m_bUnLock = true;
                }
                break;
        }

        // Locked look: the chain is shown, the Enemy slot is blank, and UnLock_Sprite is drawn in
        // Enemy_B instead; Choose is blanked too.
        if (m_bUnLock == false)//Lock
        {
            ChangeSprite("Chain", Chain_Sprite);
            ChangeSprite("Enemy", NoneSprite);
            ChangeSprite("Enemy_B", UnLock_Sprite);
            ChangeSprite("Choose", NoneSprite);
        }
        else //unlock
        {
            // Unlocked look moves UnLock_Sprite into Enemy and clears Chain and Enemy_B; Choose is
            // left as it was.
            ChangeSprite("Chain", NoneSprite);
            ChangeSprite("Enemy", UnLock_Sprite);
            ChangeSprite("Enemy_B", NoneSprite);
        }
    }


    void Init()
    {
        UpdateButtonState();
    }

    void ProcessLogic()
    {
        // Selection fires on press, not on release, and the entry gives no pressed-scale feedback.
        if (UnityEngine.Input.GetMouseButtonDown(0))//按键按下
        {
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
            UnityEngine.RaycastHit hit;

            if (UnityEngine.Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            //goHit
            if (null == hit.collider)
            {
                return;
            }
            // Locked entries stop here after the raycast, before any check of which object was
            // hit.
            if (m_bUnLock == false)
            {
                return;
            }
            if (hit.collider.gameObject == this.gameObject)
            {
                UnityEngine.GameObject UIObj = UnityEngine.GameObject.FindWithTag("UIController");
                // Sends the enum value as the message argument, then plays the click sound.
                UIObj.SendMessage("SetSelectEnemyType", m_Type);

                SoundController.m_pIns.PlaySoundByName("YX001");
            }

        }

    }
}
