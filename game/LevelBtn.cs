/*
 * Level-select button. On start it reads this level's saved state for the selected chapter,
 * chooses the lock or open animation, and draws the level number plus star or betting marks by
 * overriding named sprite slots. Each frame ProcessLogic turns a mouse press and release over this
 * object into a tap. A press enlarges the button. A release over the same button stores the chosen
 * global level in GameRunningData and asks the object tagged UIController to open a panel. Both
 * steps read the shared GameRunningData instance, so its current chapter must be set before Start
 * runs.
 */
using UnityEngine;
using EasyMotion2D;

public class LevelBtn : MonoBehaviour
{
    public Sprite[] LevelNumSprite;
    public Sprite NoneSprite;
    public Sprite LevelStarSprite;
    public Sprite LevelNoStarSprite;
    public Sprite BettingSprite;

    private SpriteRenderer spriteRenderer = null;
    private SpriteAnimation spriteAnimation = null;
    /// <summary>
    /// True from a press on this button until its release or cancel; while it is true the button is
    /// drawn at 1.2 scale.
    /// </summary>
    private bool m_bBtnDown = false;
    /// <summary>
    /// One-based number within the chapter. The state lookup gives each chapter 16 slots, so values
    /// above 16 read the next chapter's slots.
    /// </summary>
    public int m_LevelNum = 1;

    /// <summary>
    /// Starts as OPEN, and stays so when the saved state is a value above 5.
    /// </summary>
    LEVEL_STATE m_State = LEVEL_STATE.OPEN;


	// Use this for initialization
	void Start ()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
        spriteAnimation = GetComponent<SpriteAnimation>();

        InitLevelState();
	}
	
	// Update is called once per frame
	void Update ()
    {
        ProcessLogic();
	}

    /// <summary>
    /// Replaces the image of a named slot in this object's SpriteRenderer; a name the renderer does
    /// not return is skipped.
    /// </summary>
    void ChangeLevelSprite(string SpriteName, Sprite LevelSprite)
    {
        SpriteTransform trans = null;
        trans = this.spriteRenderer.GetSpriteTransform(SpriteName);
        if (trans != null)
        {
            trans.overrideSprite = LevelSprite;
        }
    }

    void InitLevelState()
    {
        // Flat, zero-based index with 16 saved states per chapter: chapter 2, level 3 gives 3 - 1
        // + 16 = 18.
        int index = m_LevelNum - 1 + (GameRunningData.m_pIns.m_CurrentSelectChapter - 1) * 16;
        // Saved values are 0 locked, 1 open without stars, 2 to 4 for one to three stars, and 5
        // betting.
        int iState = GameRunningData.m_pIns.m_LevelState[index];
        if (iState == 0)
        {
            // StopAll clears whatever was playing so only the chosen animation runs.
            spriteAnimation.StopAll();
            spriteAnimation.Play("Level_Lock");
            m_State =  LEVEL_STATE.LOCK;
        }
        else
        {
            spriteAnimation.StopAll();
            spriteAnimation.Play("Level_Open");

            //关卡数
            if (m_LevelNum < 10)
            {
                // LevelNumSprite is indexed by digit value, so level 7 uses entry 7, and the
                // two-digit slots are blanked.
                ChangeLevelSprite("LevelNum1", LevelNumSprite[m_LevelNum]);

                ChangeLevelSprite("LevelNum2_0", NoneSprite);
                ChangeLevelSprite("LevelNum2_1", NoneSprite);
            }
            else
            {
                ChangeLevelSprite("LevelNum1", NoneSprite);

                // Two-digit levels take a tens digit of 1: level 13 shows LevelNumSprite[1] and
                // then LevelNumSprite[13 - 10], which is [3].
                ChangeLevelSprite("LevelNum2_0", LevelNumSprite[1]);
                ChangeLevelSprite("LevelNum2_1", LevelNumSprite[m_LevelNum-10]);
            }

            
            //星星个数
            if (iState == 1)
            {
                m_State = LEVEL_STATE.OPEN;
            }
            else if (iState == 2)
            {
                m_State = LEVEL_STATE.STAR_1;
                // Stars are lit cumulatively, so each higher state repeats the lower star slots.
                ChangeLevelSprite("1Star", LevelStarSprite);
            }
            else if (iState == 3)
            {
                m_State = LEVEL_STATE.STAR_2;
                ChangeLevelSprite("1Star", LevelStarSprite);
                ChangeLevelSprite("2Star", LevelStarSprite);
            }
            else if (iState == 4)
            {
                m_State = LEVEL_STATE.STAR_3;
                ChangeLevelSprite("1Star", LevelStarSprite);
                ChangeLevelSprite("2Star", LevelStarSprite);
                ChangeLevelSprite("3Star", LevelStarSprite);
            }
            else if (iState == 5)
            {
                m_State = LEVEL_STATE.BETTING;
                ChangeLevelSprite("Betting", BettingSprite);
            }



        }
    }

    void ProcessLogic()
    {
        // A press starts only on a raycast hit on this very object carrying the LevelBtn tag, and
        // never on a locked button. A press that lands on another object cancels a pending one.
        if (Input.GetMouseButtonDown(0))//按键按下
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // A miss returns from ProcessLogic at once, which skips the reset check at the end for
            // this frame.
            if (Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            if (null == hit.collider)
            {
                return;
            }
            if (hit.collider.gameObject == this.gameObject && hit.collider.gameObject.tag == "LevelBtn")
            {
                if (m_State != LEVEL_STATE.LOCK)
                {
                    m_bBtnDown = true;
                    transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                }
            }
            else
            {
                if (m_bBtnDown)
                {
                    m_bBtnDown = false;
                    transform.localScale = new Vector3(1f, 1f, 1f);
                }
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            if (null == hit.collider)
            {
                return;
            }
            if (hit.collider.gameObject == this.gameObject && hit.collider.gameObject.tag == "LevelBtn")
            {
                if (m_State != LEVEL_STATE.LOCK)
                {
                    if (m_bBtnDown)
                    {
                        SoundController.m_pIns.PlaySoundByName("YX001");
                        m_bBtnDown = false;
                        transform.localScale = new Vector3(1f, 1f, 1f);

                        // The global level is one-based, one more than the state index above:
                        // chapter 2, level 3 gives 3 + 16 = 19.
                        int index = (GameRunningData.m_pIns.m_CurrentSelectChapter - 1) * 16;
                        GameRunningData.m_pIns.m_CurrentSelectLevel = m_LevelNum + index;
                        Debug.Log("m_CurrentSelectLevel:" + GameRunningData.m_pIns.m_CurrentSelectLevel);


                        if (m_State == LEVEL_STATE.BETTING)
                        {
                            int iCost = 100;
                            int iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
                            // Global level 9 uses the first betting cost, 21 the second, and every
                            // other betting level the third.
                            if (iLevel == 9)
                            {
                                iCost = Common.BETTING_LEVEL1_COST;
                            }
                            else if (iLevel == 21)
                            {
                                iCost = Common.BETTING_LEVEL2_COST;
                            }
                            else
                            {
                                iCost = Common.BETTING_LEVEL3_COST;
                            }

                            GameObject UIObj = GameObject.FindWithTag("UIController");
                            // The cost is sent first, then compared with m_GlobleMoney: with a
                            // cost of 100, 150 money opens PlayAgainPanel and 50 opens
                            // NotEnoughPanel.
                            UIObj.SendMessage("SetBettingLevelCost", iCost);

                            if (GameRunningData.m_pIns.m_GlobleMoney >= iCost)
                            {
                                UIObj.SendMessage("OpenPanel", "PlayAgainPanel");
                            }
                            else
                            {
                                UIObj.SendMessage("OpenPanel", "NotEnoughPanel");
                            }

                            

                        }
                        else//打开装备
                        {
                            // Every open, non-betting level goes to the equipment panel through
                            // the UIController object.
                            GameObject UIObj = GameObject.FindWithTag("UIController");
                            UIObj.SendMessage("Invoke_OpenEquipPanel");
                        }
                    }
                }
            }
            else
            {
                // A release over another collider cancels the press without firing.
                m_bBtnDown = false;
                transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }
        //中间移出物体也停止
        if (Input.GetMouseButton(0) == false)
        {
            // Runs whenever the button is not held. A release whose raycast missed returned early
            // above, so this resets the press on the following frame. After a normal release the
            // flag is already false and this returns.
            if (m_bBtnDown == false)
            {
                return;
            }
            m_bBtnDown = false;
            this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
}
