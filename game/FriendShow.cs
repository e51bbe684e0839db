/*
 * Shows which friend character fills one equip slot, and turns a click on it into opening the
 * friend chooser for that slot. On Start, UpdateButtonState reads the entry at NPCIndex from
 * GameRunningData's m_EquipNPCs. msg_ChangeSprite then swaps the art on three named sprite parts,
 * "NPC", "NPC2" and "NPC3". Each frame ProcessLogic raycasts mouse input: a press on this object
 * enlarges it and sets m_bClick, and a later release on it while m_bClick is set restores the
 * scale and asks the object tagged EquipUIController to choose a friend for this slot.
 */
using UnityEngine;
using EasyMotion2D;

public class FriendShow : MonoBehaviour
{
    public NPC_TYPE m_Type = NPC_TYPE.NPC_NONE;
    public Sprite Dog_Sprite = null;
    public Sprite Bird_Sprite = null;
    public Sprite Hedgehog_Sprite = null;
    public Sprite Turtle_Sprite = null;
    public Sprite Wolf_Sprite = null;
    public Sprite Rhino_Sprite = null;
    public Sprite Cow_Sprite = null;
    public Sprite Lion_Sprite = null;
    public Sprite Bear_Sprite = null;
    public Sprite Skunk_Sprite = null;
    public Sprite Elephant_Sprite = null;
    public Sprite NoneSprite = null;
    /// <summary>
    /// Slot index into GameRunningData.m_pIns.m_EquipNPCs; a value outside 0 to Length-1 makes
    /// UpdateButtonState leave the sprites as they are.
    /// </summary>
    public int NPCIndex = 0;
    /// <summary>
    /// Set by a press on this object and cleared by any release, by a press elsewhere, or when the
    /// button is not held; the chooser opens only when press and release both land here.
    /// </summary>
    public bool m_bClick = false;

    private SpriteRenderer spriteRenderer = null;

	// Use this for initialization
    private void Awake()
    {
        // Cached in Awake so it is ready before Start calls Init, which depends on it through
        // ChangeSprite.
        spriteRenderer = this.GetComponent<SpriteRenderer>();
    }

	void Start () 
    {
        Init();
	}
	
	// Update is called once per frame
	void Update () 
    {
        ProcessLogic();
	}

    /// <summary>
    /// Every case writes all three parts, so the picture of a previous type never stays visible.
    /// Cow, lion and skunk draw on "NPC2", elephant on "NPC3", and the other animals on "NPC".
    /// Example: NPC_LION puts Lion_Sprite on "NPC2" and NoneSprite on "NPC" and "NPC3". NPC_NONE
    /// and any type not listed blank all three parts.
    /// </summary>
    public void msg_ChangeSprite(NPC_TYPE inType)
    {
        switch (inType)
        {
            case NPC_TYPE.NPC_DOG:
                ChangeSprite("NPC", Dog_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_BIRD:
                ChangeSprite("NPC", Bird_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_WOLF:
                ChangeSprite("NPC", Wolf_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_COW:
                ChangeSprite("NPC2", Cow_Sprite);
                ChangeSprite("NPC", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_LION:
                ChangeSprite("NPC2", Lion_Sprite);
                ChangeSprite("NPC", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_Elephant:
                ChangeSprite("NPC3", Elephant_Sprite);
                ChangeSprite("NPC", NoneSprite);
                ChangeSprite("NPC2", NoneSprite);
                break;
            case NPC_TYPE.NPC_BEAR:
                ChangeSprite("NPC", Bear_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_TURULE:
                ChangeSprite("NPC", Turtle_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_SKUNK:
                ChangeSprite("NPC", NoneSprite);
                ChangeSprite("NPC2", Skunk_Sprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_RHINO:
                ChangeSprite("NPC", Rhino_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            case NPC_TYPE.NPC_HEDGEHOG:
                ChangeSprite("NPC", Hedgehog_Sprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
            default:
                ChangeSprite("NPC", NoneSprite);
                ChangeSprite("NPC2", NoneSprite);
                ChangeSprite("NPC3", NoneSprite);
                break;
        }
    }

    /// <summary>
    /// Looks up the named part in the EasyMotion2D renderer and replaces its drawn image through
    /// overrideSprite; if no part has that name, nothing changes.
    /// </summary>
    private void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform SToverride = null;

        SToverride = spriteRenderer.GetSpriteTransform(SpriteName);
        if(SToverride != null)
        {
            SToverride.overrideSprite = ChangeSprite;
        }
    }

    private void Init()
    {
        UpdateButtonState();
    }

    public void UpdateButtonState()
    {
        // The bounds check keeps an empty or short m_EquipNPCs array from throwing; the slot's
        // type then picks the art.
        if(NPCIndex >= 0 && NPCIndex < GameRunningData.m_pIns.m_EquipNPCs.Length)
        {
            msg_ChangeSprite(GameRunningData.m_pIns.m_EquipNPCs[NPCIndex].type);
        }
    }

    private void ProcessLogic()
    {
        // Press branch: only the first frame of a left-button press.
        if (Input.GetMouseButtonDown(0))
        {
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;

            // A press that hits no collider returns here, which also skips the held-button reset
            // at the end of the method for this frame.
            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;

            // 玩家點到的是我
            if (hitInfo.collider.gameObject == this.gameObject)
            {
                m_bClick = true;
                // Enlarging to 1.2 is the pressed look; every path that clears m_bClick restores
                // scale 1.
                transform.localScale = new Vector3(1.2f, 1.2f, 1f);

                PanelUIController.usingIn.StopSelectNPCJudgeAnim();
            }
            // 玩家其實沒有點到我
            else
            {
                // A press on some other collider cancels a pending click on this slot.
                if(m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                }                
            }            
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // Release branch: the same raycast decides whether the release landed on this object.
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;

            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;

            // 玩家點到的是我
            if (hitInfo.collider.gameObject == this.gameObject)
            {
                if(m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);

                    GameObject equip = GameObject.FindWithTag("EquipUIController");
                    // SendMessage calls the receiver by method name; the slot index is sent before
                    // the chooser panel is opened.
                    equip.SendMessage("SetSelectNPCSlot", NPCIndex);
                    
                    equip.SendMessage("Invoke_OpenChooseFriendPanel");

                    SoundController.m_pIns.PlaySoundByName("YX003");

                    // Tutorial hook: in the "Demo" scene on level 2, while m_bUnlock_NPC_TEACH_4
                    // is false, the tutorial step is set to 5 before TeachTalentMenu runs.
                    if 
                    (
                        "Demo".Equals(GameRunningData.m_pIns.m_CurrentSceneName) 
                        && GameRunningData.m_pIns.m_CurrentSelectLevel == 2 
                        && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false
                    )
                    {
                        TeachManager.m_pIns.iTeach = 5;
                        TeachManager.m_pIns.TeachTalentMenu();
                    }
                }                
            }
            // 玩家其實沒有點到我
            else
            {
                // A release on any other collider drops the click without opening anything.
                m_bClick = false;
                this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }            
        }

        // Catches releases the branches above miss. Example: releasing over empty space returns
        // early at the release raycast, then on the next frame the button is not held and this
        // block restores the scale.
        if (Input.GetMouseButton(0) == false)
        {
            if(m_bClick)
            {
                m_bClick = false;
                this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }            
        }
    }


}
