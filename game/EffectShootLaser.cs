/*
 * Three-shot laser drawn with a LineRenderer added to the LaserLine child object. StartEffect
 * plays the Start animation, splits m_LaserTime into one gap per shot and aims the first shot at
 * the fence x plus half the spawn width. Shooting only begins when the animation raises an End
 * event. Each shot spawns an explosion at its target after one gap and sends AttackTarget to
 * m_ParentHandle, then aims at the fence x and after that at the fence x minus half the spawn
 * width. After the third shot it sends StopShootLaser; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectShootLaser : EffectBase 
{
    LineRenderer m_LaserRender;
    public Vector3 m_BeginPosition;
    public Vector3 m_EndPosition;
    private bool m_StartShoot;
    public GameObject m_ParentHandle;
    Transform m_LaserLine;
    public Material m_LaserLineMaterial;
    float m_LaserWidth = 20;
    int m_ShootCount = 3;
    public float m_LaserTime=0.6f;
    float deltaLaserTime = 0.1f;
    float deltaCountTime = 0.2f;

    public EffectShootLaser()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_ShootLaser;
        m_EffectName = "EffectShootLaser";
        spriteAnimation.StopAll();
        spriteAnimation.Play(m_EffectName + "Start");
        // With the defaults, 0.6 seconds over three shots gives 0.2 seconds per shot.
        deltaCountTime = m_LaserTime / m_ShootCount;

        m_LaserLine = transform.Find("LaserLine");
        if (m_LaserLine)
        {
            m_LaserRender = m_LaserLine.gameObject.AddComponent<LineRenderer>();
            m_LaserRender.material = m_LaserLineMaterial;
            m_LaserRender.SetColors(Color.white, Color.white);
            // With the default width of 20, the line is 15 wide at its start and 20 wide at its
            // end.
            m_LaserRender.SetWidth((m_LaserWidth - 5), m_LaserWidth);
        }
        
        m_BeginPosition = new Vector3(transform.position.x, transform.position.y, -10);
        m_EndPosition = new Vector3((EnemyManager.m_pInstance.GetFencePositionX()+Common.ENEMY_SPAWN_MAX_X/2), EnemyManager.m_pInstance.GetFencePositionY() , -10);
      
    }

    // Update is called once per frame
    public override void UpdateEffect()
    {
        if (m_StartShoot && m_LaserRender != null && m_ShootCount>0)
        {
            // The line endpoints are only written during the first deltaLaserTime of each shot;
            // between then and deltaCountTime nothing changes.
            if (m_CurrentEffectTime < deltaLaserTime)
            {
                m_LaserRender.SetPosition(0, m_BeginPosition);
                m_LaserRender.SetPosition(1, m_EndPosition);
            }
            else if (m_CurrentEffectTime >= deltaCountTime)
            {
                m_ShootCount--;
                EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_Explosion1, m_EndPosition);
                if (null != m_ParentHandle)
                {
                    m_ParentHandle.SendMessage("AttackTarget");
                }
                if (m_ShootCount>0)
                {
                    m_CurrentEffectTime = 0;
                    // A count of 2 picks the second target and a count of 1 the third, so the
                    // sweep runs from fence x plus half the spawn width, to fence x, to fence x
                    // minus half.
                    if (m_ShootCount == 2)
                    {
                        m_EndPosition = new Vector3((EnemyManager.m_pInstance.GetFencePositionX()), EnemyManager.m_pInstance.GetFencePositionY(), -10);
                    }
                    else if (m_ShootCount == 1)
                    {
                        m_EndPosition = new Vector3((EnemyManager.m_pInstance.GetFencePositionX() - Common.ENEMY_SPAWN_MAX_X/2), EnemyManager.m_pInstance.GetFencePositionY(), -10);
                    }
                }
                else
                {
                  
                    if (null != m_ParentHandle)
                    {
                        m_ParentHandle.SendMessage("StopShootLaser");
                    }
                }
                Debug.Log("m_ShootCount="+m_ShootCount);
            }
        }
    }

    public override void EndEffect()
    {
        m_StartShoot = false;
        GameObject.Destroy(gameObject);
    }

    public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
    {
        if (evt.stringParameter == "End")
        {
            Debug.Log("EffectShootLaser ProcessAnimEvent");
            m_StartShoot = true;
            // Resetting the time makes the first shot's timing start from the End event.
            m_CurrentEffectTime = 0;
        }
    }
}
