/*
 * Moves a held NPC with the pointer each frame, clamps it to a per-type horizontal band and a
 * floor, and turns the drag into a launch. While the button is held, the raycast hit sets the
 * position, and the lowest point reached is kept along with its time. Reaching Common.SHOOT_LINE
 * while touching launches the NPC along the last touch delta. On release, the distance from the
 * lowest point divided by the elapsed time gives a swipe speed: a fast swipe launches along the
 * swipe, and a slow release below the line returns the NPC to waiting at the release point. Each
 * launch calls ChangeDirection, then ChangeState(NPC_SHOOT), then sets nextTime and calls
 * ReRandomPos on the manager.
 */
using UnityEngine;

/////////////////////////
//Drag
public class NPCStateDrag : NPCStateBase {
	/// <summary>
	/// Position the NPC is put back to when a fear state interrupts the drag.
	/// </summary>
	Vector3 m_StartPoint = Common.SHOOT_START_POS;
	/// <summary>
	/// The NPC is drawn 40 units above the finger so it stays visible.
	/// </summary>
	float offsetNPC = 40.0f;

	/// <summary>
	/// The first hit after entering this state seeds the start points and start time; it is never
	/// reset, so it relies on a fresh instance per drag.
	/// </summary>
	bool initPointJudge = true;

	float kDis2;
	float kDis;
	Vector3 shootDir;
	/// <summary>
	/// Last clamped drag position; the release branch reads it as the end point, so it holds the
	/// value from the last held frame that had a hit.
	/// </summary>
	Vector3 kDragPos;
	float offsetDrag;

	//拖拽左右边界
	float fRightBoundry = 350f;		//右边界
	/// <summary>
	/// Each NPC type narrows this band by its own margin; for example a dog gets 350 - 65 = 285, so
	/// x stays within -285..285.
	/// </summary>
	float fLeftBoundry = -350f;		//左边界	
	/// <summary>
	/// The NPC is never dragged below this y.
	/// </summary>
	float fboundryBelow = -480f;
	
	/// <summary>
	/// Start point for the held-branch launch. It is seeded from the raw hit point, which is 40
	/// below kDragPos, so it only moves once the drag goes lower than that.
	/// </summary>
	Vector3 pointStartFence;
	/// <summary>
	/// Start point for the release-branch launch, seeded from kDragPos itself.
	/// </summary>
	Vector3 pointStarNormal;
	Vector3 pointEnd;
	float timeStart;
	float timeEnd;
	float timeOffeset;
	float distanceOffeset;
	float distanceTimeRatio;



	public NPCStateDrag()
	{ }
	
	/// <summary>
	/// Claims the shared drag lock, plays the "&lt;name&gt;Drag" clip and resets the direction to
	/// straight up.
	/// </summary>
	public override void BeginState(NPCBase InNPC)
	{
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_DRAG;
		
		m_NPC.spriteAnimation.StopAll();
		m_NPC.spriteAnimation.Play(m_NPC.NPCName + "Drag");
		// While the drag lasts, m_Direction stays at this vector unless a launch overwrites it, so
		// a collision launch in ProcessCollision flies straight up.
		m_NPC.m_Direction = new Vector3(0,1,0);
		
		// Blocks other NPCs from starting a drag until this one is released; EndState calls
		// NPCCDTimeDrag.
		NPCManager.m_pInstance.CanDrag = false;

	}

	//特殊的NPC："暴怒中的犀牛王"、"狂暴的土狼"；普通NPC和对战模式的"二愣子"、"犀牛王"不会触发"狂化"
	bool SpecialNPC()
	{
		//它们会在这个函数里面播放特殊纹理动画、粒子特效和音效
		if (!NPCManager.m_pInstance.m_IsBettingMode && !NPCManager.m_pInstance.m_IsSurviveMode)
		{
			// anim stays null for any other type, so only those two types enter fury; the method
			// returns true only when fury was set.
			string anim = null;
			
			if (m_NPC.m_Tpye == NPC_TYPE.NPC_RHINO)
			{
				anim = m_NPC.NPCName + "FuryMax";
			}
			else if (m_NPC.m_Tpye == NPC_TYPE.NPC_TURULE)
			{
				anim = m_NPC.NPCName + "Fury";
			}
			
			if (anim != null)
			{
				// The shoot state reads this flag to swap Effect_Fury for Effect_FuryShoot.
				m_NPC.m_bFury = true;
				m_NPC.spriteAnimation.Play(anim);
				
				// The fury sound only plays when AddEffect reports success.
				if (m_NPC.AddEffect(EFFECT_TYPE.Effect_Fury))
				{
					SoundController.m_pIns.PlaySoundByName("YX037");
				}
				
				return true;
			}
		}
		return false;
	}
	
	
	/// <summary>
	/// Undoes what BeginState set up: removes the prepare effect and hands the drag lock back
	/// through NPCCDTimeDrag.
	/// </summary>
	public override void EndState()
	{
		m_NPC.RemoveEffect(EFFECT_TYPE.Effect_PrepareForFury);
		NPCManager.m_pInstance.NPCCDTimeDrag();
		
	}
	

	
	/// <summary>
	/// Runs once per frame while the NPC is in the drag state.
	/// </summary>
	public override void ProcessLogic()
	{
		// This check comes before any input handling, so fear wins even while the button is still
		// held.
		if (NPCManager.m_pInstance.m_IsFeared == true)
		{
			// A fear state cancels the drag and snaps the NPC back to its start position.
			m_NPC.transform.position = m_StartPoint;			
			m_NPC.ChangeState(NPC_STATE.NPC_WAIT_SHOOT);
			return;
		}
	
		if(Input.GetMouseButton(0))					//普通NPC是非自动蓄力的，需要手动拖拽，可一直拖拽，表明一直在蓄力；

		{
			//改变大象的大小
			if(m_NPC.m_Tpye == NPC_TYPE.NPC_Elephant)
			{
				// The elephant's scale is reapplied every frame while dragged, taking the current
				// value of NPCElephant.modifyBody.
				float modifyScale = NPCElephant.modifyBody;
				m_NPC.transform.localScale = new Vector3(modifyScale,modifyScale,modifyScale);
			}

			// If the ray hits nothing, the frame changes nothing and the NPC stays where it was.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray, out hit, Mathf.Infinity))
			{
				if(null == hit.collider)
					return;

				// z is forced to 0 so the NPC stays on the play plane.
				kDragPos = new Vector3(hit.point.x, hit.point.y + offsetNPC, 0f);

				shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);

				//不同NPC的横坐标偏移量校准
				switch (m_NPC.m_Tpye)
				{
				// Each case clamps x to the boundaries minus the type's margin. Types without a
				// case, such as chestnut or chili bullet, get no x clamp at all.
				case NPC_TYPE.NPC_DOG:
					if ( kDragPos.x < (fLeftBoundry + 65f) )
						kDragPos.x = fLeftBoundry + 65f;
					else if (kDragPos.x > (fRightBoundry - 65f) )
						kDragPos.x = fRightBoundry - 65f;
					break;
				case NPC_TYPE.NPC_BIRD:
					if ( kDragPos.x < (fLeftBoundry + 80f) )
						kDragPos.x = fLeftBoundry + 80f;
					else if (kDragPos.x > (fRightBoundry - 80f) )
						kDragPos.x = fRightBoundry - 80f;
					break;
				case NPC_TYPE.NPC_HEDGEHOG:
					if ( kDragPos.x < (fLeftBoundry + 55f) )
						kDragPos.x = fLeftBoundry + 55f;
					else if (kDragPos.x > (fRightBoundry - 55f) )
						kDragPos.x = fRightBoundry - 55f;
					break;
				case NPC_TYPE.NPC_TURULE:
					if ( kDragPos.x < (fLeftBoundry + 55f) )
						kDragPos.x = fLeftBoundry + 55f;
					else if (kDragPos.x > (fRightBoundry - 55f) )
						kDragPos.x = fRightBoundry - 55f;
					break;
				case NPC_TYPE.NPC_WOLF:
					if ( kDragPos.x < (fLeftBoundry + 65f) )
						kDragPos.x = fLeftBoundry + 65f;
					else if (kDragPos.x > (fRightBoundry - 65f) )
						kDragPos.x = fRightBoundry - 65f;
					break;
				case NPC_TYPE.NPC_RHINO:
					if ( kDragPos.x < (fLeftBoundry + 60f) )
						kDragPos.x = fLeftBoundry + 60f;
					else if (kDragPos.x > (fRightBoundry - 60f) )
						kDragPos.x = fRightBoundry - 60f;
					break;
				case NPC_TYPE.NPC_COW:
					if ( kDragPos.x < (fLeftBoundry + 65f) )
						kDragPos.x = fLeftBoundry + 65f;
					else if (kDragPos.x > (fRightBoundry - 65f) )
						kDragPos.x = fRightBoundry - 65f;
					break;
				case NPC_TYPE.NPC_LION:
					if ( kDragPos.x < (fLeftBoundry + 75f) )
						kDragPos.x = fLeftBoundry + 75f;
					else if (kDragPos.x > (fRightBoundry - 75f) )
						kDragPos.x = fRightBoundry - 75f;
					break;
				case NPC_TYPE.NPC_BEAR:
					if ( kDragPos.x < (fLeftBoundry + 70f) )
						kDragPos.x = fLeftBoundry + 70f;
					else if (kDragPos.x > (fRightBoundry - 70f) )
						kDragPos.x = fRightBoundry - 70f;
					break;
				case NPC_TYPE.NPC_SKUNK:
					if ( kDragPos.x < (fLeftBoundry + 70f) )
						kDragPos.x = fLeftBoundry + 70f;
					else if (kDragPos.x > (fRightBoundry - 70f) )
						kDragPos.x = fRightBoundry - 70f;
					break;
				// The elephant has the widest margin, which gives x within -195..195.
				case NPC_TYPE.NPC_Elephant:
					if ( kDragPos.x < (fLeftBoundry + 155f) )
						kDragPos.x = fLeftBoundry + 155f;
					else if (kDragPos.x > (fRightBoundry - 155f) )
						kDragPos.x = fRightBoundry - 155f;
					break;
				}

				// The floor is applied after the x clamp, so both limits hold together.
				if (kDragPos.y < fboundryBelow)
				{
					kDragPos.y = fboundryBelow;
				}




				// The position is set before the start-point tracking and the launch check, so the
				// check below reads this frame's position.
				m_NPC.transform.position = kDragPos;

				// Both start points track the lowest y reached, so launch distance is measured
				// from the bottom of the swipe; either one going lower restarts the timer.
				if(initPointJudge == true)
				{
					// The raw hit point is used here, without the 40-unit offset and without the x
					// clamp.
					pointStartFence = new Vector3(hit.point.x, hit.point.y, 0);
					pointStarNormal = kDragPos;
					timeStart = Time.time;
					initPointJudge = false;
				}

				//通过判断最初Y值与后续Y值的大小，向新两个“起点”坐标赋值；
				if(pointStartFence.y > kDragPos.y)
				{
					// Both lows reset the shared timeStart, so the elapsed time always counts from
					// the most recent new low of either point.
					pointStartFence = kDragPos;
					timeStart = Time.time;
				}
				
				if(pointStarNormal.y > kDragPos.y)
				{
					pointStarNormal = kDragPos;		//非围栏的判断采用这个量
					timeStart = Time.time;
				}


				// Crossing y = -200 while touching launches immediately along the last touch
				// delta.
				if(m_NPC.transform.position.y >= Common.SHOOT_LINE && Input.touchCount > 0)	//表示touch已经超过200f, NPC已经朝屏幕外飞行，
				{
					pointEnd = kDragPos;
					timeEnd = Time.time;
					timeOffeset = timeEnd - timeStart;

					// The distance is measured from the fence start, which can be up to 40 units
					// lower than the drag position.
					distanceOffeset =  Vector3.Distance(pointEnd, pointStartFence);
					// Swipe speed in units per second; a zero elapsed time here gives infinity or
					// NaN.
					distanceTimeRatio = distanceOffeset / timeOffeset;
					// Under 300 u/s the launch gets a multiplier of 1; faster swipes divide by
					// 1000 and clamp to 1..3, e.g. 2500 u/s gives 2.5.
					if( distanceTimeRatio < 300f)
					{
						distanceTimeRatio = 1;
						// touchCount > 0 was checked above, so touch 0 exists. A zero delta
						// normalizes to zero, and the fix below then gives (0,1,0).
						m_NPC.m_Direction = Input.GetTouch(0).deltaPosition;
						m_NPC.m_Direction.Normalize();
						// A purely sideways delta is forced upward so the NPC cannot fly flat.
						if(m_NPC.m_Direction.y ==0)
						{
							m_NPC.m_Direction.y = 1;
						}
						
						shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);
						// A multiplier of 1 leaves shootDir at unit length.
						m_NPC.ChangeDirection(distanceTimeRatio*shootDir);
						m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
						
						// The manager is updated only after the state change, the same order as
						// every other launch path here.
						NPCManager.m_pInstance.nextTime = Time.time;
						NPCManager.m_pInstance.ReRandomPos();
					}
					else
					{
						
						// For example, 1800 u/s gives 1.8. Any speed from 300 to 1000 falls below
						// 1 and ends at 1, the same as a slow swipe.
						distanceTimeRatio = distanceTimeRatio/1000;
					
						if(distanceTimeRatio < 1f)
						{
							distanceTimeRatio = 1;
						}
						else if(distanceTimeRatio > 3f)	
						{
							distanceTimeRatio = 3f;
						}

						m_NPC.m_Direction = Input.GetTouch(0).deltaPosition;
						m_NPC.m_Direction.Normalize();
						if(m_NPC.m_Direction.y ==0)
						{
							m_NPC.m_Direction.y = 1;
						}

						
						shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);
						m_NPC.ChangeDirection(distanceTimeRatio*shootDir);
						m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
						
						NPCManager.m_pInstance.nextTime = Time.time;
						NPCManager.m_pInstance.ReRandomPos();
					}
				}
				
			}
		}
		else
		{
			//非拖拽状态执行的内容:一次性发力；
			pointEnd = kDragPos;
			timeEnd = Time.time;
			timeOffeset = timeEnd - timeStart;

			distanceOffeset =  Vector3.Distance(pointEnd, pointStarNormal);
			// A zero distance gives a ratio of 0, or NaN when the elapsed time is also 0; both
			// fail the > 300 test below.
			distanceTimeRatio = distanceOffeset / timeOffeset;

			// If released above -200 the NPC first launches straight up; the speed check below may
			// then launch it again.
			if(m_NPC.transform.position.y >= Common.SHOOT_LINE)
			{
				m_NPC.m_Direction = new Vector3(0,1,0);
				m_NPC.m_Direction.Normalize();
				shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);
				m_NPC.ChangeDirection(shootDir);
				m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
				
				NPCManager.m_pInstance.nextTime = Time.time;
				NPCManager.m_pInstance.ReRandomPos();

			}

			//力的判断是对此前拖拽动作的Release判断，从而发射NPC
			if(distanceTimeRatio > 300f)
			{
				distanceTimeRatio = distanceTimeRatio/1000;
					
				if(distanceTimeRatio < 1f)
				{
					distanceTimeRatio = 1;
				}
				else if(distanceTimeRatio > 3f)	
				{
					distanceTimeRatio = 3f;
				}
				
				// On release the direction runs from the lowest point to the release point, unlike
				// the held branch, which uses the touch delta.
				m_NPC.m_Direction = pointEnd - pointStarNormal;
				m_NPC.m_Direction.Normalize();
				shootDir = new Vector3(m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z);
				m_NPC.ChangeDirection(distanceTimeRatio*shootDir);
				m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
				
				NPCManager.m_pInstance.nextTime = Time.time;
				NPCManager.m_pInstance.ReRandomPos();
			}
			else if(m_NPC.transform.position.y < Common.SHOOT_LINE)
			{
				//检查触控点的坐标，并更新NPC的横坐标
				
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				// With no hit, the NPC stays in the drag state and this branch runs again next
				// frame.
				if(Physics.Raycast(ray, out hit, Mathf.Infinity))
				{
					if(null == hit.collider)
						return;
					
					// Unlike the held branch, no 40-unit offset is added, so the NPC drops to the
					// raw touch point.
					Vector3 vcTouchPoint = new Vector3(hit.point.x, hit.point.y, 0);


					//不同NPC的横坐标偏移量校准
					switch (m_NPC.m_Tpye)
					{
					// These are the same per-type margins as in the held branch.
					case NPC_TYPE.NPC_DOG:
						if ( vcTouchPoint.x < (fLeftBoundry + 65f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 65f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 65f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 65f;
						}
						
						break;
					case NPC_TYPE.NPC_BIRD:
						if ( vcTouchPoint.x < (fLeftBoundry + 80f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 80f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 80f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 80f;
						}
						
						break;
					case NPC_TYPE.NPC_HEDGEHOG:
						if ( vcTouchPoint.x < (fLeftBoundry + 55f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 55f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 55f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 55f;
						}
						
						break;
					case NPC_TYPE.NPC_TURULE:
						if ( vcTouchPoint.x < (fLeftBoundry + 55f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 55f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 55f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 55f;
						}
						
						break;
					case NPC_TYPE.NPC_WOLF:
						if ( vcTouchPoint.x < (fLeftBoundry + 65f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 65f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 65f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 65f;
						}
						
						break;
					case NPC_TYPE.NPC_RHINO:
						if ( vcTouchPoint.x < (fLeftBoundry + 60f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 60f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 60f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 60f;
						}
						
						break;
					case NPC_TYPE.NPC_COW:
						if ( vcTouchPoint.x < (fLeftBoundry + 65f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 65f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 65f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 65f;
						}
						
						break;
					case NPC_TYPE.NPC_LION:
						if ( vcTouchPoint.x < (fLeftBoundry + 75f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 75f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 75f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 75f;
						}
						
						break;
					case NPC_TYPE.NPC_BEAR:
						if ( vcTouchPoint.x < (fLeftBoundry + 70f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 70f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 70f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 70f;
						}
						
						break;
					case NPC_TYPE.NPC_SKUNK:
						if ( vcTouchPoint.x < (fLeftBoundry + 70f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 70f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 70f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 70f;
						}
						
						break;
					case NPC_TYPE.NPC_Elephant:
						if ( vcTouchPoint.x < (fLeftBoundry + 155f) )
							
						{
							vcTouchPoint.x = fLeftBoundry + 155f;
						}
						else if (vcTouchPoint.x > (fRightBoundry - 155f) )
							
						{
							vcTouchPoint.x = fRightBoundry - 155f;
						}
						
						break;
					}				
				
				
					m_NPC.transform.position = vcTouchPoint;
					// The floor is checked only after the x clamp, applied to the position that
					// was already set.
					if(m_NPC.transform.position.y < fboundryBelow)
					{
						m_NPC.transform.position = new Vector3(m_NPC.transform.position.x, fboundryBelow, m_NPC.transform.position.z);
					}
					
					// WaitShoot is called before the state change back to waiting.
					m_NPC.WaitShoot();
					m_NPC.ChangeState(NPC_STATE.NPC_WAIT_SHOOT);

				}
			}

		}
	}
	
	/// <summary>
	/// Touching a live enemy during the drag launches the NPC without calling ChangeDirection, so
	/// it keeps its current m_Direction.
	/// </summary>
	public override void ProcessCollision(Collider other)
	{
		if(other.gameObject.tag == "Enemy")
		{
			// The component is looked up by name; the cast gives null if it is missing, and that
			// case falls through to the log below.
			EnemyBase enemyBase = other.gameObject.GetComponent("EnemyBase") as EnemyBase;
			//判断是否该enemy已经被击杀，被击杀的enemy无法与NPC关联，跳过该enemy，进行下一轮关联
			if(enemyBase != null && enemyBase.m_CurrentState != ENEMY_STATE.ENEMY_DIE)
			{
				// With this set, the shoot state does not count leaving the play area as a missed
				// shot.
				m_NPC.m_bHitEnemy = true;
				
				//处理攻击效果
				m_NPC.ProcessAttackEffect(other.gameObject);
				
				//NPC进入射击状态
				m_NPC.ChangeState(NPC_STATE.NPC_SHOOT);
				NPCManager.m_pInstance.nextTime = Time.time;
				NPCManager.m_pInstance.ReRandomPos();
			}
			else
			{
				Debug.Log("Attack Deading enemy!!!!!!!!nothing happen, move on.");
			}
		}
	}
	
}
