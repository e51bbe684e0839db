/*
 * State of the NPC sitting in the launcher. BeginState plays the wait animation, shows the medal
 * sprite for levels 1 to 5 and resets the scale to 1. ProcessLogic stops early unless the manager
 * allows dragging, the NPC can attack and no fear is active. Pressing on this NPC's own collider
 * switches it to NPC_DRAG. Once the NPC reaches Common.SHOOT_LINE it is fired straight up into
 * NPC_SHOOT, and the manager records the time and re-randomizes positions. Animation events move
 * the shared sleep effect and cycle the waiting animation variants.
 */
using UnityEngine;
using EasyMotion2D;

/////////////////////////
//Wait for shoot and change to drag
public class NPCStateWaitShoot : NPCStateBase {

	public bool m_ProcLogicFlag = false;
	
	public NPCStateWaitShoot()
	{}
	
	public override void BeginState(NPCBase InNPC)
	{
		m_ProcLogicFlag = true;

		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_WAIT_SHOOT;
		
		m_NPC.spriteAnimation.StopAll();
		m_NPC.spriteAnimation.Play(m_NPC.NPCName + "WaitShoot");

		// Level n shows medal[n-1]; any level outside 1 to 5 leaves the medal sprite unchanged.
		switch(m_NPC.m_Level)
		{
		case 1:
			m_NPC.ChangeSprite("Medal", m_NPC.medal [0]);		//相应的NPC会显示勋章图标

			break;
		case 2:
			m_NPC.ChangeSprite("Medal", m_NPC.medal [1]);		//相应的NPC会显示勋章图标

			break;
		case 3:
			m_NPC.ChangeSprite("Medal", m_NPC.medal [2]);		//相应的NPC会显示勋章图标

			break;
		case 4:
			m_NPC.ChangeSprite("Medal", m_NPC.medal [3]);		//相应的NPC会显示勋章图标

			break;
		case 5:
			m_NPC.ChangeSprite("Medal", m_NPC.medal [4]);		//相应的NPC会显示勋章图标

			break;

		}

		// Undoes any scaling applied during flight, such as the elephant's.
		m_NPC.transform.localScale = new Vector3 (1f, 1f, 1f);

	}
	
	public override void ProcessLogic()
	{
		if (NPCManager.m_pInstance.CanDrag == false)
			return;
		
		if (m_NPC.m_bCanAttackNow == false)
			return;
		
		if (NPCManager.m_pInstance.m_IsFeared == true)
			return;
		

		if (Input.GetMouseButton(0))
		{	
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray, out hit, Mathf.Infinity))
			{
				if(null == hit.collider)
					return;
				//点中了场景里的对象
				if(hit.collider.gameObject.tag == "NPC" &&			//如果场景里的对象不是NPC标签，返回；
				   hit.collider.gameObject == m_NPC.gameObject)		//如果catch到的对象不是相应的NPC，返回；
				{

					NPCBase hitTarget = hit.collider.gameObject.GetComponent("NPCBase") as NPCBase;
					hitTarget.ChangeState(NPC_STATE.NPC_DRAG);

					
				}
			}
		}

		//自动射击
		if(m_NPC.transform.position.y >= Common.SHOOT_LINE)
		{
			Vector3 shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);

			// Already unit length; the shot always goes straight up.
			m_NPC.m_Direction = new Vector3(0,1,0);
			m_NPC.m_Direction.Normalize();

			shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);
			m_NPC.ChangeDirection(shootDir);
			m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
			
			// Stores the launch moment as Time.time for the manager.
			NPCManager.m_pInstance.nextTime = Time.time;
			NPCManager.m_pInstance.ReRandomPos();
		}

	}
	
	public override void ProcessCollision(Collider other)
	{
	}


	//检测NPC特定动画帧，制造动画效果；
	public override void ProcessAnimEvent(SpriteAnimationEvent evt)
	{

		if(evt.stringParameter == "Begin")
		{
			//do nothing
		}
		else if(evt.stringParameter == "SleepBegin")
		{
			NPCManager.m_pInstance.m_SleepEffect.SendMessage("PlayEffect");
			// Places the shared sleep effect 20 units to the right of the NPC.
			NPCManager.m_pInstance.m_SleepEffect.transform.position = new Vector3(m_NPC.transform.position.x + 20, 
			                                                                      m_NPC.transform.position.y,
			                                                                      m_NPC.transform.position.z);
		}
		else if(evt.stringParameter == "SleepEnd")
		{
			NPCManager.m_pInstance.m_SleepEffect.SendMessage("StopEffect");
			// Parks the shared effect at Common.SPAWN_POS_NO_VIEW.
			NPCManager.m_pInstance.m_SleepEffect.transform.position = Common.SPAWN_POS_NO_VIEW;
		}
		else if(evt.stringParameter == "End")
		{
			m_NPC.spriteAnimation.StopAll();
			// Picks a variant named like "WaitShoot0" from the NPC's m_WaitingShootAnimationNum.
			m_NPC.spriteAnimation.Play(m_NPC.NPCName + "WaitShoot" + Random.Range(0,m_NPC.m_WaitingShootAnimationNum - 1));
		}
	}

}
