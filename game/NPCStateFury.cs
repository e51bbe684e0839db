/*
 * Runs the charged slingshot drag for an NPC in fury mode. While the mouse button is held, each
 * frame casts a ray from the cursor and flattens the hit point to z = 0. It measures the drag
 * power as the distance from the fixed launch point, moves the NPC by that offset and updates the
 * launcher band. On release, enough power sends the NPC to NPC_SHOOT, or ends a chili's attack.
 * Too little power snaps it back to NPC_WAIT_SHOOT. EndState removes the fury effect and clears
 * the band.
 */
using UnityEngine;

/////////////////////////
//Fury
public class NPCStateFury : NPCStateBase {
	/// <summary>
	/// Fixed anchor for the drag: both the NPC's offset and the drag power are measured from
	/// Common.SHOOT_START_POS.
	/// </summary>
	Vector3 m_StartPoint = Common.SHOOT_START_POS;
	/// <summary>
	/// Written only on held frames whose ray hits something, so on release the value from the last
	/// such frame decides between shooting and snapping back.
	/// </summary>
	float m_DragPower;

	public NPCStateFury()
	{}
	
	public override void BeginState(NPCBase InNPC)
	{
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_WAIT;
		
		// NPCStateShoot reads this flag to swap in the fury-shot effect and to shake the camera on
		// wall hits.
		m_NPC.m_bFury = true;
		
		m_NPC.spriteAnimation.StopAll();
		if(m_NPC.m_Tpye == NPC_TYPE.NPC_RHINO)
		{
			m_NPC.spriteAnimation.Play(m_NPC.NPCName + "FuryMax");
		}
		else
		{
			m_NPC.spriteAnimation.Play(m_NPC.NPCName + "Fury");
		}
		
		m_NPC.AddEffect(EFFECT_TYPE.Effect_Fury);
		
		SoundController.m_pIns.PlaySoundByName("YX037");
	}
	
	public override void ProcessLogic()
	{
		if(Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray, out hit, Mathf.Infinity))
			{
				if(null == hit.collider)
					return;
				
				//根据手指的位置计算拖拽力度
				Vector3 dragPoint = new Vector3(hit.point.x, hit.point.y, 0);
				// Example: start (0,0,0) and hit (30,40,5) gives drag point (30,40,0) and power
				// 50.
				m_DragPower = Vector3.Distance(dragPoint, m_StartPoint);
			
				// The offset points from the finger back toward the launch point.
				m_NPC.ChangeTransform(m_StartPoint - dragPoint);
				LauncherController.m_pInstance.SetBandedObjectTransform(m_NPC.transform);
				
				// A chili starts its attack run while still being dragged, as soon as the power
				// reaches the limit.
				if (m_DragPower >= Common.DRAG_SHOOT_LIMIT && m_NPC.m_Tpye == NPC_TYPE.NPC_CHILI)
				{
					m_NPC.AttackRun ();
				}
				
			}

		}
		else	//手指离开屏幕
		{
			if (m_DragPower >= Common.DRAG_SHOOT_LIMIT)
			{
				if (m_NPC.m_Tpye == NPC_TYPE.NPC_CHILI)
				{
					m_NPC.AttackEnd();
				}
				else
					m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);		//发射
				
				
			}
			else
			{
				//相对点中心较近，NPC返回NPC_WAIT_SHOOT状态
				m_NPC.transform.position = m_StartPoint;		//返回拖拽前的位置
				// Cleared before leaving, so a later normal shot from NPC_WAIT_SHOOT does not get
				// the fury effects.
				m_NPC.m_bFury = false;
				m_NPC.ChangeState(NPC_STATE.NPC_WAIT_SHOOT);

			}
		}
	}
	
	public override void ProcessCollision(Collider other)
	{
	}
	
	public override void EndState()
	{
		m_NPC.RemoveEffect(EFFECT_TYPE.Effect_Fury);
		LauncherController.m_pInstance.ClearBandedObject();
	}
}
