/*
 * Drives one animal NPC through swappable state objects held in m_pSate. ChangeState ends the
 * current state and begins the next one, and each frame Update hands control to the active state's
 * ProcessLogic. Collisions and animation events are passed to the same state object. Drag input
 * sets the launch direction and rotation through ChangeTransform or ChangeDirection. The class
 * also owns the animal's attached effect objects and its draw depth, and handles removal,
 * including telling its creator and the NPC manager.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class NPCBase : MonoBehaviour
{
	public string NPCName = "NPC";
	public int m_Level;
	public int m_Attack;
	public Vector3 m_Direction;
	public Vector3 m_TargetPosition;
	public NPC_TYPE m_Tpye;
	public float m_MoveSpeed = 1.0f;
	public float m_ChargeTime = 2.0f;
	public int m_WaitingAnimationNum = 3;
	public int m_WaitingShootAnimationNum = 3;
	public bool m_bFury;
	public float m_RefreshDeltaTime = 5.0f;
	/// <summary>
	/// Base draw depth; Jump, AddDeltaDepth and GetBaseDepth all offset from it.
	/// </summary>
	int m_PositionDepth = 60;

	public Transform changePos;

	public float m_ShadowPositionY = 65; 

	/// <summary>
	/// Half-width of the walking area; crossing ±230 on x turns the wandering animal back.
	/// </summary>
	int boundry = 230;

	bool rightJudge = true;
	bool leftJudge = false;

	/// <summary>
	/// Seconds between random changes of walking direction.
	/// </summary>
	float timeRate = 5f;
	float nextTime;

	float randomDirection = 0;

	public float followShadow = 55f; 

	public List<GameObject> m_EffectList;

	/// <summary>
	/// Active state object; Awake seeds it with a plain NPCStateBase so the first ChangeState has a
	/// state to end.
	/// </summary>
	public NPCStateBase m_pSate;
	public NPC_STATE m_LastState;
	public NPC_STATE m_CurrentState;
	public EasyMotion2D.SpriteRenderer spriteRenderer;
	public EasyMotion2D.SpriteAnimation spriteAnimation;
	public EasyMotion2D.SpriteAnimation spriteAnimationChild;
	public EasyMotion2D.SpriteRenderer spriteRendererChild;

	public int m_PlaceHolderIndex;
	public bool m_IsStatic;
	public GameObject m_ShadowPrefab;
	Transform m_Shadow;
	public GameObject shadow;

	public bool m_bHitEnemy = false;

	public GameObject m_Creator;
	public bool m_IsHaveChild;

	public Vector3 m_OriginCollideSize;

	public bool m_IsTouchDeadline = false;

	public EasyMotion2D.Sprite[] medal;

	public GameObject childGameObject;

	public bool m_bCanAttackNow = false;

	//外部接口

	/// <summary>
	/// 拖到哪里使它跑到哪里
	/// </summary>
	/// <param name="Force">Force.新的方向 (Vector3)新的物理方向</param>
	public void ChangeTransform (Vector3 Force)
	{


		// A pull longer than DRAG_MAX_POWER is cut to that length and keeps its direction; for
		// example, if the cap is 100, a pull of length 150 becomes 100.
		float fForceMagnitude = Force.magnitude;
		if (fForceMagnitude > Common.DRAG_MAX_POWER) {

			// Reset X
			fForceMagnitude = Common.DRAG_MAX_POWER;

			// Reset Force
			Force = Force.normalized * Common.DRAG_MAX_POWER;
		}
		
		// Vector3.Angle is unsigned and measured from +x, so straight up gives 90, and the
		// rotation of fAngle - 90 then leaves the sprite unrotated.
		float fAngle = Vector3.Angle (new Vector3 (1, 0, 0), Force);
		
		// These are the x and y of a vector with the pull's length at the fixed lowest allowed
		// launch angle, used as the floor for the launch direction.
		float fCos = Mathf.Cos (0.5233334f) * Force.magnitude;
		float fSin = Mathf.Sin (0.5233334f) * Force.magnitude;
		
		// A pull flatter than the floor is snapped to it on the same side, keeping its length; for
		// example, (5,0,0) becomes (5cos, 5sin, 0) with MIN_SHOOT_ANGLE.
		if (Force.y < fSin) {
			if (Force.x >= 0) {
				m_Direction = new Vector3 (fCos, fSin, 0);
				fAngle = Common.MIN_SHOOT_ANGLE;
			} else {
				m_Direction = new Vector3 (-fCos, fSin, 0);
				fAngle = Common.MAX_SHOOT_ANGLE;
			}
		} else {
			// A steep enough pull is kept as it is; the animal is then placed at SHOOT_START_POS
			// minus this vector, on the opposite side of the launch direction.
			m_Direction = Force;
		}
		
		// Reset Position
		transform.position = Common.SHOOT_START_POS - m_Direction;
		
		// Reset rotation
		transform.rotation = Quaternion.AngleAxis (fAngle - 90, Vector3.forward);
	}

	public void ChangeDirection (Vector3 dir)
	{
		// Same angle floor as ChangeTransform, but with no length cap and no change of position,
		// so the caller's vector length is kept as the launch strength.
		float fAngle = Vector3.Angle (new Vector3 (1, 0, 0), dir);
		float fCos = Mathf.Cos (0.5233334f) * dir.magnitude;
		float fSin = Mathf.Sin (0.5233334f) * dir.magnitude;
		if (dir.y < fSin) {

			if (dir.x >= 0) {
				m_Direction = new Vector3 (fCos, fSin, 0);
				fAngle = Common.MIN_SHOOT_ANGLE;
			} else {
				m_Direction = new Vector3 (-fCos, fSin, 0);
				fAngle = Common.MAX_SHOOT_ANGLE;
			}
		} else {
			m_Direction = dir;
		}
		
		// Set rotation
		transform.rotation = Quaternion.AngleAxis (fAngle - 90, Vector3.forward);
	}

	public static NPCBase mEffect = null;
	void Awake ()
	{

		Init ();

		// Renderers are fetched after Init, so overrides of Init cannot rely on them.
		spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer> ();
		spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation> ();

		if (childGameObject != null) {
			spriteRendererChild = childGameObject.GetComponent<EasyMotion2D.SpriteRenderer> ();
			spriteAnimationChild = childGameObject.GetComponent<EasyMotion2D.SpriteAnimation> ();
		}

		//记录动物的原始碰撞盒大小，然后加大，解决拖不住的问题
		BoxCollider collide = gameObject.GetComponent ("BoxCollider") as BoxCollider;
		if (collide != null) {
			m_OriginCollideSize = collide.size;
			// Depth is fixed at 20, whatever the collider's original depth.
			collide.size = new Vector3 (collide.size.x + 30, collide.size.y + 30, 20);
		}

		m_pSate = new NPCStateBase ();
	}

	void Start ()
	{		
		// Starts in the wait-to-shoot state; this needs the placeholder state created in Awake.
		ChangeState (NPC_STATE.NPC_WAIT_SHOOT);

		EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool (EFFECT_TYPE.Effect_EnemySpawn);
		if (effect != null) {
			// Both sprites are hidden while the spawn effect plays; the child sprite is skipped
			// for animals without a child object.
			spriteRenderer.enabled = false;
			if (spriteRendererChild != null)
				spriteRendererChild.enabled = false;
			effect.transform.position = transform.position;
			effect.PlayEffect ();
		}

		// Clears effect objects that may be listed on the prefab before any are added.
		m_EffectList.Clear ();

		RealStart ();

		//0.5s允许下落攻击
		Invoke ("NotifyCanAttackNow", 0.5f);
	}

	public void NotifyCanAttackNow ()
	{	
		// Sprites are re-enabled even when no spawn effect was played.
		spriteRenderer.enabled = true;
		if (spriteRendererChild != null)
			spriteRendererChild.enabled = true;
		m_bCanAttackNow = true;
		
		// If the awake effect is running when the animal spawns, it joins fury at once; betting
		// mode is excluded.
		if (EffectFactory.m_pInstance.IsUsingAwakeEffect () && !NPCManager.m_pInstance.m_IsBettingMode) {
			
			MSG_Game (new MsgItemAwake ());
		}
	}

	public void ChangeSprite (string SpriteName, EasyMotion2D.Sprite ChangeSprite)
	{
		if (spriteRendererChild == null) {
			return;
		}

		SpriteTransform sprite = null;		
		// Replaces one named part of the child sprite; an unknown name or a missing child does
		// nothing.
		sprite = spriteRendererChild.GetSpriteTransform (SpriteName);
		
		if (sprite != null) {
			sprite.overrideSprite = ChangeSprite;
		}

	}

	public virtual void Update ()
	{

		// While the tutorial, game over, pause or help screen holds the game, neither the walking
		// nor the state logic runs.
		if (GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
		
		if (EnemyManager.m_pInstance != null) {
	
			if (EnemyManager.m_pInstance.m_bGameOver) {
				return;
			}
	
			if (EnemyManager.m_pInstance.m_bGamePause) {
				return;
			}

			if (EnemyManager.m_pInstance.m_bHelpState) {
				return;
			}
		}


		if (spriteRenderer != null && spriteRendererChild != null) {
			// Keeps the child sprite one depth behind the main sprite every frame.
			spriteRendererChild.depth = spriteRenderer.depth - 1;
		}


		// Birds and cows never wander; every other type walks left and right.
		if(m_Tpye != NPC_TYPE.NPC_BIRD && m_Tpye != NPC_TYPE.NPC_COW)
		//判断方向
		{
			float x = transform.position.x;
			float y = transform.position.y;
			// Near the bottom-right corner the animal is forced to walk back, the same as at the
			// right edge.
			if (x > 150f && y < -380f) {
				rightJudge = true;
				leftJudge = false;
			}
			
			if (x > boundry) {
				rightJudge = true;
				leftJudge = false;
			} else if (x < -boundry) {
				leftJudge = true;
				rightJudge = false;
			}
			
			// Every 5 seconds a roll of 0, 1 or 2 picks walking toward −x, walking toward +x, or
			// standing still. The roll runs after the edge checks, so it can override them for
			// that frame.
			if (nextTime < Time.time) {
				randomDirection = Random.Range (0, 3);
				nextTime = Time.time + timeRate;
				if (randomDirection == 0f) {
					rightJudge = true;
					leftJudge = false;
				} else if (randomDirection == 1f) {
					leftJudge = true;
					rightJudge = false;
				} else if (randomDirection == 2f) {
					leftJudge = false;
					rightJudge = false;
				}
			}
			
			// The x scale is mirrored to face the walk, and the animal moves 40 units per second
			// along its local x axis: negative for rightJudge and positive for leftJudge.
			if (rightJudge) {
				transform.localScale = new Vector3 (1.1f, 1.1f, 0);
				transform.Translate (Vector3.right * Time.deltaTime * -40f);
			}
			
			if (leftJudge) {
				transform.localScale = new Vector3 (-1.1f, 1.1f, 0);			
				transform.Translate (Vector3.right * Time.deltaTime * 40f);
			}

		}

		// State logic runs even for types that do not wander.
		m_pSate.ProcessLogic ();
	}

	// Init
	public virtual void Init ()
	{
		
	}
	
	public virtual void RealStart ()
	{
	}
	
	public virtual void PrepareToDie ()
	{		
	}

	// Attack Stage
	public virtual void AnimationBegin ()
	{
		
	}
	
	public virtual void AnimationRun ()
	{
		
	}
	
	public virtual void AnimationEnd ()
	{
		
	}
	
	//Change After Attack
	public virtual void AttackBegin ()
	{
		if (m_Tpye == NPC_TYPE.NPC_CHILI_BULLET || m_Tpye == NPC_TYPE.NPC_PEAS_BULLET)
			return;
	}
	
	public virtual void AttackRun ()
	{
		
	}
	
	public virtual void AttackEnd ()
	{
		// After an attack finishes, the animal goes straight to the die state.
		ChangeState (NPC_STATE.NPC_DIE);
	}

	//Effect Attack to enemy
	public virtual void ProcessAttackEffect (GameObject BeAttacker)
	{
		MsgBattle aNPCBattleInfo = new MsgBattle ();
		aNPCBattleInfo.Attacker = this;
		// The target receives a battle message naming this NPC as the attacker, and the attacker
		// then dies.
		BeAttacker.SendMessage ("MSG_Game", aNPCBattleInfo);
		
		ChangeState (NPC_STATE.NPC_DIE);
	}
	#region Common Router
	public void Jump ()
	{
		// Until a state exists, the call retries itself every second.
		if (m_pSate == null) {
			Invoke ("Jump", 1);
		} else {
			// Index -1 puts the animal 10 below the base depth (50); index 1 puts it just above
			// (61); any other index uses 60.
			if (m_PlaceHolderIndex == -1) {
				SoundController.m_pIns.PlaySoundByName ("YX031");
				if (null != spriteRenderer) {
					spriteRenderer.depth = m_PositionDepth - 10;
				}
			} else {
				if (null != spriteRenderer) {
					SoundController.m_pIns.PlaySoundByName ("YX038");
					if (m_PlaceHolderIndex == 1) {
						spriteRenderer.depth = m_PositionDepth + 1;
					} else {
						spriteRenderer.depth = m_PositionDepth;
					}
				}
			}
		}
	}
	
	public void WaitShoot ()
	{
		// Manual Depth
		// The depth follows y, e.g. y = -300 gives 30 and y = 100 gives 70, so lower animals are
		// drawn in front.
		int nDepth = (int)(0.1f * transform.position.y + 60.0f);
		
		if (m_pSate == null) {
			Invoke ("WaitShoot", 1);
		} else {
			// The depth is set after the state change, so it is the last value applied.
			ChangeState (NPC_STATE.NPC_WAIT_SHOOT);
			if (null != spriteRenderer) {
				spriteRenderer.depth = nDepth;
			}
		}
	}
	
	public void Shoot ()
	{
		if (m_pSate == null) {
			Invoke ("Shoot", 1);
		} else {
			ChangeState (NPC_STATE.NPC_SHOOT);
			if (null != spriteRenderer) {
				// A shot animal is drawn at fixed depth 50.
				spriteRenderer.depth = 50;
			}
		}
	}
	
	//change state
	public void ChangeState (NPC_STATE InState)
	{	
		// m_LastState keeps the previous value so that Remove can tell whether the animal was shot
		// just before it died.
		m_LastState = m_CurrentState;
		m_CurrentState = InState;
		
		// Each case ends the old state before the new one begins. A state value with no case still
		// updates m_CurrentState but keeps the old state object.
		switch (InState) {
		
		

	
			case NPC_STATE.NPC_WAIT:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateWait ();
			m_pSate.BeginState (this);
			break;
		}

		
			case NPC_STATE.NPC_WAIT_SHOOT:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateWaitShoot ();				
			m_pSate.BeginState (this);				
			break;
		}
		
		
			case NPC_STATE.NPC_DRAG:
			{				
			m_pSate.EndState ();		
			m_pSate = null;
			m_pSate = new NPCStateDrag ();
			m_pSate.BeginState (this);
							
			break;
		}
		
		 
			case NPC_STATE.NPC_FURY:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateFury ();
			m_pSate.BeginState (this);
			
			break;
		}
		
		 
			case NPC_STATE.NPC_SHOOT:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateShoot ();
			m_pSate.BeginState (this);
			
			break;
		}
		 
			case NPC_STATE.NPC_DIE:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateDie ();
			m_pSate.BeginState (this);
			break;
		}

		 
			case NPC_STATE.NPC_REFRESH:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateRefresh ();
			m_pSate.BeginState (this);
			
			break;
		}
		 
			case NPC_STATE.NPC_SHOOTED_WAIT:
			{
			m_pSate.EndState ();
			m_pSate = new NPCStateShootedWait ();
			m_pSate.BeginState (this);
			break;
		}
		
		}
	}
	#endregion
	#region Collide Check				
	void OnTriggerEnter (Collider Other)
	{
		// Hits on the object named Mask and on other NPCs are ignored; every other hit goes to the
		// current state.
		if (Other.gameObject.name == "Mask") {
			return;
		}
		if (Other.gameObject.tag == "NPC") {
			return;
		}
		
		if (m_pSate == null) {
			return;
		}
		
		m_pSate.ProcessCollision (Other);
	}
	#endregion
	#region Effect
	public bool AddEffect (EFFECT_TYPE effectType)
	{
		// Only one effect of each type may be attached; a second request returns false.
		if (FindEffectFromList (effectType) != null) {
			return false;
		}
		
		GameObject _aEffect = EffectFactory.m_pInstance.CreateEffect (effectType);
		if (_aEffect != null) {
			m_EffectList.Add (_aEffect);
			
			_aEffect.transform.position = transform.position;
			_aEffect.transform.rotation = transform.rotation;
			// Parenting makes the effect follow and rotate with the animal.
			_aEffect.transform.parent = transform;
			
			// Fury effects are raised 30 units, at scale 2.2 for the elephant and 1.7 for others.
			if (effectType == EFFECT_TYPE.Effect_Fury) {
				switch (m_Tpye) {
				case NPC_TYPE.NPC_Elephant:
					_aEffect.transform.localScale = new Vector3 (2.2f, 2.2f, 1.5f);
					_aEffect.transform.position = new Vector3 (_aEffect.transform.position.x, _aEffect.transform.position.y + 30f, _aEffect.transform.position.z);
					
					break;
				default:
					_aEffect.transform.localScale = new Vector3 (1.7f, 1.7f, 1.5f);
					_aEffect.transform.position = new Vector3 (_aEffect.transform.position.x, _aEffect.transform.position.y + 30f, _aEffect.transform.position.z);
					
					break;
				}
			}
						
			// Fury-shot effects sit ahead along the launch direction: 180 units for the elephant,
			// 80 for others.
			if (effectType == EFFECT_TYPE.Effect_FuryShoot) {
				switch (m_Tpye) {
				case NPC_TYPE.NPC_Elephant:
					_aEffect.transform.position = transform.position + m_Direction.normalized * 180;
					_aEffect.transform.localScale = new Vector3 (2.2f, 2.2f, 1.5f);
					
					break;
				default:
					_aEffect.transform.position = transform.position + m_Direction.normalized * 80;
					_aEffect.transform.localScale = new Vector3 (1.7f, 1.7f, 1.5f);
					
					break;
				}
			}
			
			return true;
		}
		
		// Returns false when the factory returns no object.
		return false;
	}
	
	public void RemoveEffect (EFFECT_TYPE effectType)
	{
		for (int i = 0; i < m_EffectList.Count; i++) {
			if (m_EffectList [i] != null) {
				// Each matching entry has Remove called on it and is taken out of the list.
				EffectBase _aEffect = m_EffectList [i].GetComponent <EffectBase> ();
				if (_aEffect.m_EffectType == effectType) {
					_aEffect.Remove ();
					m_EffectList.RemoveAt (i);
				}
			}
		}
	}

	public void RemoveAllEffect ()
	{
		for (int i = 0; i < m_EffectList.Count; i++) {
			if (m_EffectList [i] != null) {
				EffectBase _aEffect = m_EffectList [i].GetComponent <EffectBase> ();
				_aEffect.Remove ();
			}
		}

		// The list is emptied after every live effect has been removed; null entries are simply
		// dropped.
		m_EffectList.Clear ();
	}

	public EffectBase FindEffectFromList (EFFECT_TYPE effectType)
	{
		// Returns the first live effect of the type; null (destroyed) entries are skipped.
		for (int i = 0; i < m_EffectList.Count; i++) {
			if (m_EffectList [i] != null) {
				EffectBase _aEffect = m_EffectList [i].GetComponent <EffectBase> ();
				if (_aEffect.m_EffectType == effectType) {
					return _aEffect;
				}
			}
		}
		
		return null;
	}
	#endregion
	public void OnAnimEventTrigger (SpriteAnimationEvent evt)
	{
		// Animation events are handled by whichever state is current.
		m_pSate.ProcessAnimEvent (evt);
	}
	#region Destroy
	
	public void Remove ()
	{
		// Subclass clean-up runs first, then the shadow, the creator's notification and the
		// attached effects.
		PrepareToDie ();
		
		if (null != m_Shadow) {
			Destroy (m_Shadow.gameObject);
		}
		
		if (null != m_Creator) {
			m_Creator.SendMessage ("ChildRemove", gameObject);
		}
		
		RemoveAllEffect ();
		
		// Only an animal that was shot, now or just before, counts toward the manager's hit rate.
		if (m_LastState == NPC_STATE.NPC_SHOOT || m_LastState == NPC_STATE.NPC_SHOOTED_WAIT || 
				m_CurrentState == NPC_STATE.NPC_SHOOT || m_CurrentState == NPC_STATE.NPC_SHOOTED_WAIT) {
			NPCManager.m_pInstance.ChangeHitRate (gameObject);
		}
	}
	
	public void RealDestory ()
	{		
		if (m_pSate != null) {
			// Ends the state before the animal is unregistered and its GameObject destroyed.
			m_pSate.EndState ();
		}
		
		NPCManager.m_pInstance.RemoveNPC (gameObject);
		Destroy (gameObject);
	}
	
	public void ChildRemove (GameObject child)
	{
		// Only static animals respond; they lose their child and refresh.
		if (m_IsStatic) {
			m_IsHaveChild = false;
			ChangeState (NPC_STATE.NPC_REFRESH);
		}
	}
	#endregion
	#region Router and Command
	public void MSG_Game (MessageBase InBattleInfo)
	{
		switch (InBattleInfo.m_MsgType) {
			case MESSAGE_TYPE.MSG_ITEM_AWAKE:
			{
			// The awake item turns on fury and adds its effect once.
			m_bFury = true;
			if (FindEffectFromList (EFFECT_TYPE.Effect_Fury) == null) {
				AddEffect (EFFECT_TYPE.Effect_Fury);
			}
			
			break;
		}
			case MESSAGE_TYPE.MSG_EFFECT_AWAKE_OVER:
			{
			// The awake effect ending is ignored while the animal is flying or in fury, so those
			// keep their effect. Otherwise the fury effect and flag are cleared.
			if (m_pSate.m_NPCState == NPC_STATE.NPC_SHOOT || 
				m_pSate.m_NPCState == NPC_STATE.NPC_FURY) {
				return;
			} else {
				if (FindEffectFromList (EFFECT_TYPE.Effect_Fury) != null) {
					RemoveEffect (EFFECT_TYPE.Effect_Fury);
				}
				
				m_bFury = false;
			}
			
			break;
		}
		}
	}
	#endregion
	public int GetBaseDepth ()
	{
		return m_PositionDepth;
	}
	
	public void AddDeltaDepth ()
	{
		// Retries every half second until the renderer is available, then draws the animal one
		// above the base depth.
		if (null == spriteRenderer) {
			Invoke ("AddDeltaDepth", 0.5f);
		} else {
			spriteRenderer.depth = m_PositionDepth + 1;
		}
	}
	
	public string AttackSoundName ()
	{
		// Types not listed here use the normal shot sound; hedgehog and skunk share one sound.
		string szAttackSoundName = "npc_normal_shoot";
		switch (m_Tpye) {
			case NPC_TYPE.NPC_DOG:
			{
			szAttackSoundName = "npc_dog";
			break;
		}
			case NPC_TYPE.NPC_BIRD:
			{
			szAttackSoundName = "npc_bird";
			break;
		}
			case NPC_TYPE.NPC_HEDGEHOG:
			{
			szAttackSoundName = "npc_mouse";
			break;
		}
			case NPC_TYPE.NPC_TURULE:
			{
			szAttackSoundName = "npc_normal_shoot";
			break;
		}
			case NPC_TYPE.NPC_WOLF:
			{
			szAttackSoundName = "npc_wolf";
			break;
		}

			case NPC_TYPE.NPC_RHINO:
			{
			szAttackSoundName = "npc_rhino";
			break;
		}
			case NPC_TYPE.NPC_COW:
			{
			szAttackSoundName = "npc_cow";
			break;
		}
			case NPC_TYPE.NPC_LION:
			{
			szAttackSoundName = "npc_lion";
			break;
		}
			case NPC_TYPE.NPC_BEAR:
			{
			szAttackSoundName = "npc_bear";
			break;
		}
			case NPC_TYPE.NPC_SKUNK:
			{
			szAttackSoundName = "npc_mouse";
			break;
		}
			case NPC_TYPE.NPC_Elephant:
			{
			szAttackSoundName = "npc_elephant";
			break;
		}
		}
		return szAttackSoundName;
	}
}
