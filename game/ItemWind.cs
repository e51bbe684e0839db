/*
 * Defines a carried item with five uses that must be dragged before it triggers. GetMoveTarget
 * places it in a bag slot. TriggerItem sets off a large blast at the item's spot with four smaller
 * ones around it, pushes nearby alive enemies away and then sets the item to ITEM_DIE.
 */
using UnityEngine;

public class ItemWind : ItemBase
{
	float m_DropX;
	float m_DropY;
	int m_AttackPower = 100;
	float m_AttackRange = 150.0f;
	
	public override void StartItem()
	{
		m_ItemType				= ITEM_TYPE.Item_Wind;
		m_ItemName				= "Wind";
		m_ItemCount				= 5;
		m_ItemCanCarry			= true;
		m_ItemNeedDragBeforeTigger	= true;
		GameRunningData.m_pIns.m_bActived_Item_Wind = true;
	}
	
	public override void UpdateItem()
	{
		
	}

	/// <summary>
	/// PickItemToBag's index 0, 1 or 2 selects a bag position; ERROR_INT or any other index returns
	/// Vector3.zero.
	/// </summary>
	public override Vector3 GetMoveTarget ()
	{
		int bagIndex = ItemManager.m_pInstance.PickItemToBag(this.gameObject);
		
		if(bagIndex != Common.ERROR_INT)
		{
			switch(bagIndex)
			{
			case 0:
				return Common.BAG1_POS;
			case 1:
				return Common.BAG2_POS;
			case 2:
				return Common.BAG3_POS;
			default:
				return Vector3.zero;
			}		
		}
		return Vector3.zero;
	}
	
	public override void TriggerItem()
	{
		m_DropX = transform.position.x;
		m_DropY = transform.position.y;
		SoundController.m_pIns.PlaySoundByName("YX016");

		EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
		if(null != effect)
		{
			effect.transform.position = transform.position;
			effect.PlayEffect();
		}

		EffectBase effectGround = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireGround);
		if(null != effectGround)
		{
			effectGround.transform.position = transform.position;
			effectGround.SendMessage("SetBombType", "BIG");
			effectGround.PlayEffect();
		}

		// The corner blasts sit 70 units off on both axes; for example, a drop at (100, 50) gives
		// (170, 120), (30, 120), (30, -20) and (170, -20).
		for(int i = 0 ; i < 4 ; i++)
		{
			Vector3 position = Vector3.zero;

			if(0 == i)
			{
				position = new Vector3(m_DropX + 70.0f, m_DropY + 70.0f, 0);
			}
			else if(1 == i)
			{
				position = new Vector3(m_DropX - 70.0f, m_DropY + 70.0f, 0);
			}
			else if(2 == i)
			{
				position = new Vector3(m_DropX - 70.0f, m_DropY - 70.0f, 0);
			}
			else if(3 == i)
			{
				position = new Vector3(m_DropX + 70.0f, m_DropY - 70.0f, 0);
			}

			effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
			if(null != effect)
			{
				effect.transform.position = position;
				effect.PlayEffect();
			}
			
			effectGround = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireGround);
			if(null != effectGround)
			{
				effectGround.transform.position = position;
				effectGround.SendMessage("SetBombType", "NONE");
				effectGround.PlayEffect();
			}
		}

		for(int i = 0 ; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count ; i++)
		{
			float distance = Vector3.Distance(EnemyManager.m_pInstance.m_AliveEnemyList[i].transform.position, transform.position);
			// The distance is measured from the item's own position and the test is strict, so an
			// enemy exactly 150 units away gets no push.
			if(distance < m_AttackRange)
			{
				// The vector is not normalised, so its length grows with the enemy's distance from
				// the item.
				Vector3 dir = EnemyManager.m_pInstance.m_AliveEnemyList[i].transform.position - transform.position;
				
				MsgItemFireBomb msg = new MsgItemFireBomb();
				msg.m_Power		= m_AttackPower;
				msg.m_Direction	= dir;
				EnemyManager.m_pInstance.m_AliveEnemyList[i].SendMessage("MSG_Game", msg);
			}
		}

		ChangeState(ITEM_STATE.ITEM_DIE);
	}
}
