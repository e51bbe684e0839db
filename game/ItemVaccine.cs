/*
 * Defines a carried vaccine item with five uses that fires without dragging. Triggering it plays a
 * sound, moves the item to the origin and creates a vaccine effect at the Fence-tagged object.
 */
using UnityEngine;

public class ItemVaccine : ItemBase
{
	public override void StartItem()
	{
		m_ItemType				= ITEM_TYPE.Item_Vaccine;
		m_ItemName				= "Vaccine";
		m_ItemCount				= 5;
		m_ItemCanCarry			= true;
		m_ItemNeedDragBeforeTigger	= false;
	}
	
	public override void UpdateItem()
	{
		
	}
	
	public override void TriggerItem()
	{
		SoundController.m_pIns.PlaySoundByName("YX026");

		transform.position = Vector3.zero;
		GameObject effect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_Vaccine);
		GameObject desObj = GameObject.FindWithTag("Fence");
		effect.transform.position = desObj.transform.position;
	}

	/// <summary>
	/// Refuses to trigger while the factory reports the vaccine effect in use.
	/// </summary>
	public override bool CanBeTrigger ()
	{
		if(EffectFactory.m_pInstance.IsUsingVaccineEffect())
		{
			return false;
		}
		return true;
	}
}
