/*
 * Runs a fire-bomb item. A mouse press and release that both land on this object while it is idle
 * open a confirmation panel. TriggerItemMaxBomb then fires a first blast, pushes every alive enemy
 * with power 100 and starts the WaitMaxBomb chain. The chain places one blast per step while
 * stateMaxBomb is State_Trigger, and its last step returns the item to State_Idle and pushes every
 * alive enemy again with power 350. Each Update also blinks the mesh while the fence is below half
 * health and hides it during the trigger state. Nothing runs while the game is over, paused or
 * stopped for teaching.
 */
using UnityEngine;
using System.Collections;

public class ItemSuperBomb : MonoBehaviour {

    public static ItemSuperBomb usingIn;

    /// <summary>
    /// Input is accepted only in State_Idle, and the chain keeps placing blasts only while this is
    /// State_Trigger.
    /// </summary>
    public ItemSuperBomb_State stateMaxBomb;
    public MeshRenderer meshRederer;
    /// <summary>
    /// Blast position for the current chain step, chosen before the coroutine's yield and used
    /// after it.
    /// </summary>
    Vector3 positionMaxBomb;
    /// <summary>
    /// Adds up frame time for the low-fence blink and goes back to zero at each 0.2 s toggle.
    /// </summary>
    float m_SplashDeltaTime;
    /// <summary>
    /// Chain step from 0 to 9; TriggerItemMaxBomb resets it to 0 and each blast raises it by one.
    /// </summary>
    int m_ChainStep;
    /// <summary>
    /// Set when a press lands on this object, so a release opens the panel only if the press
    /// started here.
    /// </summary>
    bool isBeSelect;
    public int clsNum;

    void Awake()
    {
        meshRederer = this.GetComponent<MeshRenderer>();        
    }

    // Use this for initialization
    void Start () 
    {
        Init();
        // Copied once at Start, so later changes to m_Cls are not seen here.
        clsNum = GameRunningData.m_pIns.m_Cls;
    }

    public void Init()
    {
        stateMaxBomb = ItemSuperBomb_State.State_Idle;
    }

    // Update is called once per frame
    void Update () 
    {
        if(EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }
        if(EnemyManager.m_pInstance.m_bGamePause)
        {
            return;
        }
        if(GameRunningData.m_pIns.m_bTeachStopGame)
        {
            return;
        }

        ProcessLogic();

        GameObject fence = EnemyManager.m_pInstance.m_Fence;
        Fence script = (Fence)fence.GetComponent("Fence");
        // The casts avoid integer division; for example, HP 40 of base 100 gives 0.4, which starts
        // the blink.
        float percentage = (float)script.m_HP/(float)script.m_BaseHP;
        if(percentage < 0.5f)
        {
            m_SplashDeltaTime += Time.deltaTime;
            // Toggling every 0.2 s shows the mesh for 0.2 s and hides it for 0.2 s; at half health
            // or more it stays visible.
            if(m_SplashDeltaTime >= 0.2f)
            {
                m_SplashDeltaTime = 0.0f;
                if(meshRederer.enabled)
                {
                    meshRederer.enabled = false;
                }
                else
                {
                    meshRederer.enabled = true;
                }
            }            
        }
        else
        {
            meshRederer.enabled = true;
        }
        // This check comes after the blink, so a triggered bomb stays hidden whatever the fence
        // health.
        if(stateMaxBomb == ItemSuperBomb_State.State_Trigger)
        {
            meshRederer.enabled = false;
        }
    }

    void ProcessLogic()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // A press that hits nothing, or that comes while the item is not idle, leaves
            // isBeSelect as it was.
            if (false == Physics.Raycast(ray, out hit))
            {
                return;
            }

            if (null == hit.collider)
            {
                return;
            }
            if(stateMaxBomb != ItemSuperBomb_State.State_Idle)
            {
                return;
            }

            if (hit.collider.gameObject == this.gameObject)
            {
                isBeSelect = true;
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // A release without an earlier press on this object does nothing.
            if(!isBeSelect)
            {
                return;
            }

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;


            if (false == Physics.Raycast(ray, out hit))
            {
                return;
            }

            if (null == hit.collider)
            {
                return;
            }
            if(stateMaxBomb != ItemSuperBomb_State.State_Idle)
            {
                return;
            }

            // A release over another collider leaves isBeSelect set, so a later release over this
            // object can still open the panel.
            if (hit.collider.gameObject == this.gameObject)
            {
                isBeSelect = false;

                // Survive mode uses its own UI controller; in both modes this only asks for the
                // confirmation panel to be shown.
                if(NPCManager.m_pInstance.m_IsSurviveMode)
                {
                    SurviveUIController.usingIn.Invoke_MakeSureMaxBombPanel();
                }
                else
                {                
                    GameUIController.usingIn.Invoke_MakeSureMaxBombPanel();
                }
            }
        }
    }

    /// <summary>
    /// Each call places one blast, and m_ChainStep picks the region: 0-3 and 4-7 each cover the four
    /// quadrants, 8 falls anywhere, and 9 also ends the chain.
    /// </summary>
    IEnumerator WaitMaxBomb()
    {
        // Integer Random.Range leaves out the maximum, so case 0 gives x in -300..-1 and y in
        // -150..-1, while cases 1 and 5 draw x across -300..249 with y in 0..349.
        switch(m_ChainStep)
        {
        case 0:
            positionMaxBomb = new Vector3(Random.Range(-300, 0), Random.Range(-150, 0), 0);
            break;
        case 1:
            positionMaxBomb = new Vector3(Random.Range(-300, 250), Random.Range(0, 350), 0);
            break;
        case 2:
            positionMaxBomb = new Vector3(Random.Range(0, 250), Random.Range(-150, 0), 0);
            break;
        case 3:
            positionMaxBomb = new Vector3(Random.Range(0, 250), Random.Range(0, 350), 0);
            break;
        case 4:
            positionMaxBomb = new Vector3(Random.Range(-300, 0), Random.Range(-150, 0), 0);
            break;
        case 5:
            positionMaxBomb = new Vector3(Random.Range(-300, 250), Random.Range(0, 350), 0);
            break;
        case 6:
            positionMaxBomb = new Vector3(Random.Range(0, 250), Random.Range(-150, 0), 0);
            break;
        case 7:
            positionMaxBomb = new Vector3(Random.Range(0, 250), Random.Range(0, 350), 0);
            break;
        case 8:
            positionMaxBomb = new Vector3(Random.Range(-300, 250), Random.Range(-150, 350), 0);
            break;
        case 9:
            // The final step ends the chain before the yield: with the state back to Idle, the
            // check below fails, so this position gets no effect and no further step starts.
            positionMaxBomb = new Vector3(Random.Range(-300, 250), Random.Range(-150, 350), 0);

            stateMaxBomb = ItemSuperBomb_State.State_Idle;
            meshRederer.enabled = true;
            // Second push: each alive enemy gets power 350 in a random direction with x and y in
            // -300..299.
            for(int i = 0 ; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count ; i++)
            {
                Vector3 dir = new Vector3(Random.Range(-300, 300), Random.Range(-300, 300), 0);

                MsgItemFireBomb msg = new MsgItemFireBomb();
                msg.m_Power		= 350;
                msg.m_Direction	= dir;
                EnemyManager.m_pInstance.m_AliveEnemyList[i].SendMessage("MSG_Game", msg);
            }
            break;
        }


        // Waits one frame, so each chain step runs a frame after the one before, and a state
        // change in between stops the chain.
        yield return new WaitForSeconds(0);

        if(stateMaxBomb == ItemSuperBomb_State.State_Trigger)
        {
            EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
            if(null != effect)
            {
                effect.PlayEffect();
                effect.transform.position = positionMaxBomb;
            }
            
            EffectBase effectGround = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireGround);
            
            if(null != effectGround)
            {
                effectGround.SendMessage("SetBombType", "BIG");
                effectGround.PlayEffect();
                effectGround.transform.position = positionMaxBomb;
            }

            // Each step starts a new coroutine instead of looping; while the state stays
            // State_Trigger, steps 0 to 8 give nine blasts after the first one from
            // TriggerItemMaxBomb.
            if(m_ChainStep < 9)
            {
                m_ChainStep++;
                StartCoroutine(WaitMaxBomb());
            }
        }
    }

    /// <summary>
    /// Does not set stateMaxBomb itself; the chain only places blasts if the state is State_Trigger
    /// once WaitMaxBomb passes its first yield.
    /// </summary>
    public void TriggerItemMaxBomb()
    {
        SoundController.m_pIns.PlaySoundByName("YX016");

        EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
        if(null != effect)
        {
            effect.PlayEffect();
            // The fire effect and the ground effect each draw their own random position, so they
            // can land apart.
            effect.transform.position = new Vector3(Random.Range(-300, 250), Random.Range(-150, 350), 0);
        }
        
        EffectBase effectGround = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireGround);
        
        if(null != effectGround)
        {
            effectGround.SendMessage("SetBombType", "BIG");
            effectGround.PlayEffect();
            effectGround.transform.position = new Vector3(Random.Range(-300, 250), Random.Range(-150, 350), 0);
        }
        // Setting the step to 0 before StartCoroutine makes each trigger run the whole step
        // sequence.
        m_ChainStep = 0;
        StartCoroutine(WaitMaxBomb());
        
        // First push: each alive enemy gets power 100 in a random direction, and the chain's last
        // step later sends power 350.
        for(int i = 0 ; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count ; i++)
        {
            Vector3 dir = new Vector3(Random.Range(-300, 300), Random.Range(-300, 300), 0);
            
            MsgItemFireBomb msg = new MsgItemFireBomb();
            msg.m_Power		= 100;
            msg.m_Direction	= dir;
            EnemyManager.m_pInstance.m_AliveEnemyList[i].SendMessage("MSG_Game", msg);
        }
    }
}
