/*
 * Defines message objects; ItemSuperBomb and ItemWind send MsgItemFireBomb to enemies through
 * SendMessage("MSG_Game", msg). Each constructor sets m_MsgType, which receivers can test, and
 * fills in that message's defaults. MessageBase adds the shared fields and IsItemAttack.
 */
using UnityEngine;

public class MessageBase
{
	public MESSAGE_TYPE m_MsgType;
	
	public bool CanBreakSkill;
	public NPCBase Attacker;

    /// <summary>
    /// Counts seven item and effect kinds as item attacks; any other type gives false, including
    /// MSG_BATTLE, MSG_DAMAGE, MSG_HEAL and the poison, dizziness, repel and speed types.
    /// </summary>
    public bool IsItemAttack()
    {
        if(m_MsgType == MESSAGE_TYPE.MSG_ITEM_AWAKE ||
           m_MsgType == MESSAGE_TYPE.MSG_EFFECT_AWAKE_OVER ||
           m_MsgType == MESSAGE_TYPE.MSG_ITEM_FIREBOMB ||
           m_MsgType == MESSAGE_TYPE.MSG_EFFECT_CROW ||
           m_MsgType == MESSAGE_TYPE.MSG_EFFECT_CROW_OVER ||
           m_MsgType == MESSAGE_TYPE.MSG_EFFECT_FREZE_OVER ||
           m_MsgType == MESSAGE_TYPE.MSG_ITEM_ICEBOMB)
        {
            return true;
        }
        return false;
    }
}

public class MsgBattle : MessageBase
{
    /// <summary>
    /// Every new battle message starts with this set to true.
    /// </summary>
    public bool isDirectlyTargeted = true;
	public MsgBattle()
	{
		m_MsgType = MESSAGE_TYPE.MSG_BATTLE;
	}
}

public class MsgItemFireBomb : MessageBase
{
	/// <summary>
	/// Set by the sender: ItemSuperBomb uses 100 and 350 and ItemWind uses 100, with m_Direction
	/// holding the push vector.
	/// </summary>
	public int m_Power;
	public Vector3 m_Direction;

	public MsgItemFireBomb()
	{
		m_MsgType = MESSAGE_TYPE.MSG_ITEM_FIREBOMB;
	}
}

public class MsgDamage : MessageBase
{
	public int m_DirectHarm;
	public int m_PercentageHarm;
	public Vector3 m_Direction;

	public MsgDamage()
	{
		m_MsgType  		= MESSAGE_TYPE.MSG_DAMAGE;
		m_DirectHarm	= 0;
		m_PercentageHarm= 0;
		m_Direction		= Vector3.zero;
	}
}

public class MsgItemIceBomb : MessageBase
{
	public MsgItemIceBomb()
	{
		m_MsgType = MESSAGE_TYPE.MSG_ITEM_ICEBOMB;
	}
}

public class MsgEffectFrazeOver : MessageBase
{
	public MsgEffectFrazeOver()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_FREZE_OVER;
	}
}

public class MsgItemAwake : MessageBase
{
	public MsgItemAwake()
	{
		m_MsgType = MESSAGE_TYPE.MSG_ITEM_AWAKE;
	}
}

public class MsgEffectAwakeOver : MessageBase
{
	
	public MsgEffectAwakeOver()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_AWAKE_OVER;
	}
}

public class MsgItemCrow : MessageBase
{
	public float m_DamageTime;
	public MsgItemCrow()
	{
		// Carries MSG_EFFECT_CROW, which IsItemAttack counts as an item attack.
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_CROW;
	}
}

public class MsgItemCrowOver : MessageBase
{
	
	public MsgItemCrowOver()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_CROW_OVER;
	}
}

public class MsgHeal : MessageBase
{
	public int m_DirectHeal;
	public int m_PercentageHeal;
	
	public MsgHeal()
	{
		m_MsgType  		= MESSAGE_TYPE.MSG_HEAL;
		m_DirectHeal	= 0;
		m_PercentageHeal= 0;
	}
}

/// <summary>
/// Defaults to a lasting time of 1.0 and a hurt value of 10, and is carried inside MsgPoisonStart.
/// </summary>
public class PoisonData
{
	public float m_fLastingTime;
	public int m_iHurtLasting;

    public PoisonData()
	{
        m_fLastingTime = 1.0f;
        m_iHurtLasting = 10;
	}
}

public class MsgPoisonStart : MessageBase
{
	public PoisonData	m_Data;
	public MsgPoisonStart()
	{
		// Each start message gets its own PoisonData, so changing one message's data leaves other
		// messages unchanged.
		m_Data = new PoisonData();
		m_MsgType  		= MESSAGE_TYPE.MSG_EFFECT_POISON_START;
	}
}

public class MsgPoisoning : MessageBase
{
	public int m_DirectHarm;
	public MsgPoisoning()
	{
		m_MsgType  		= MESSAGE_TYPE.MSG_EFFECT_POISONING;
		m_DirectHarm	= 10;
	}
}

public class MsgDizziness : MessageBase
{
	/// <summary>
	/// Set by a field initializer, so each new message starts at 3.0 unless the sender changes it;
	/// RepelDistance starts at 200 the same way.
	/// </summary>
	public float m_DizzinessTime = 3.0f;
	
	public MsgDizziness()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_DIZZINESS;
	}
}

public class RepelDistance : MessageBase
{
	public int repelDistance = 200;
	
	public RepelDistance()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_REPEL;
	}
}

public class MsgSpeedDown : MessageBase
{
	public float m_Value;
	public MsgSpeedDown()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN;
	}
}

public class MsgSpeedDownOver : MessageBase
{
	public float m_Value;
	public MsgSpeedDownOver()
	{
		m_MsgType = MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER;
	}
}
