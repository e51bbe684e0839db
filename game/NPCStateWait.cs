/*
 * Idle state for an NPC that is not the one ready to launch. It does nothing while the manager
 * reports fear. Holding the mouse button restarts the idle timer; the raycast leads to no action.
 * Otherwise the timer counts seconds, and after more than 20 it restarts and plays a randomly
 * chosen "Wait" animation.
 */
using UnityEngine;

/////////////////////////
//basic wait
public class NPCStateWait : NPCStateBase {

	/// <summary>
	/// Seconds since the mouse button was last held in this state.
	/// </summary>
	float waitingTime;

	public NPCStateWait()
	{}
	
	public override void BeginState(NPCBase InNPC)
	{
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_WAIT;

		m_NPC.spriteAnimation.StopAll();
		m_NPC.spriteAnimation.Play(m_NPC.NPCName + "Wait" +  Random.Range(0,m_NPC.m_WaitingAnimationNum - 1));

	}
	
	public override void ProcessLogic()
	{
		if (NPCManager.m_pInstance.m_IsFeared == true) return;

		if (Input.GetMouseButton(0))
		{
			waitingTime = 0;

			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray, out hit, Mathf.Infinity))
			{
				if(null == hit.collider)
					return;
				//点中了场景里的对象
				if(hit.collider.gameObject.tag == "NPC" &&
					hit.collider.gameObject.GetInstanceID() == m_NPC.gameObject.GetInstanceID())
				{
				}
			}
		}


		//方法：判断哪只NPC是静止状态，满20秒之后，播放站立动画
		//			有多个站立动画时，随机选择。
		//		如果有多个NPC同时满足“静止状态”，那么所有满足条件的NPC都播放站立动画。
		else
		{
			waitingTime += Time.deltaTime;
			// Strictly greater than 20, so at 60 fps the animation changes roughly every 1200 idle
			// frames.
			if(waitingTime > 20)
			{
				waitingTime = 0;

				m_NPC.spriteAnimation.StopAll();
				m_NPC.spriteAnimation.Play(m_NPC.NPCName + "Wait" + Random.Range(0,m_NPC.m_WaitingAnimationNum - 1));

			}
		}

	}
	
	public override void ProcessCollision(Collider other)
	{

	}
}
