/*
 * A one-shot delayed spawn. It copies only the position and enemy type of the given EnemyInfo.
 * Once UpdateTimer has gathered more than the interval, it passes the two row numbers and that
 * copy to the callback and then disables itself.
 */
using UnityEngine;

public class TimerSpawn
{
    //时间到了产生对应行的敌人
    public delegate void callFunc(int HNum, int VNum, EnemyInfo InEnemyInfo);
    private callFunc m_Func;
    private float m_fIntervalTime;
    private float m_fTimer;
    private bool m_bEnable = true;
    private int m_HRowNum = -1;
    private int m_VRowNum = -1;
    private EnemyInfo m_Info;
    public TimerSpawn(callFunc func, float interTime, bool able, int HNum, int VNum, EnemyInfo InEnemyInfo)
    {
        m_Func = func;
        m_fIntervalTime = interTime;
        m_bEnable = able;
        m_fTimer = 0;
        m_HRowNum = HNum;
        m_VRowNum = VNum;
        //info
		m_Info = new EnemyInfo(InEnemyInfo.x, InEnemyInfo.y);
        m_Info.m_EnemyType = InEnemyInfo.m_EnemyType;
    }
    public void UpdateTimer()
    {
        if (m_bEnable == false)
        {
            return;
        }

        m_fTimer += Time.deltaTime;

        if (m_fTimer > m_fIntervalTime)
        {
            TriggerImmidately();
        }

    }

    public void SetEnable(bool able)
    {
        m_bEnable = able;
        m_fTimer = 0;
        if (!able)
        {
            // Disabling drops the copy, so re-enabling the timer does not bring back the old info,
            // and a later trigger passes null to the callback.
            m_Info = null;
        }
    }

    public void TriggerImmidately()
    {
        if (m_Func != null)
        {
            // 執行 Function
            m_Func(m_HRowNum, m_VRowNum, m_Info);
        }
        
        SetEnable(false);
    }

    public bool IsEnable()
    {
        return m_bEnable;
    }
};
