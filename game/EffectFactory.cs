/*
 * Builds and pools effect game objects from prefabs set in the inspector. Awake registers the
 * static instance and creates an empty pool. InitScript, run per level, resets the three usage
 * flags and fills the pool with off-screen copies of common effects. Callers then take an inactive
 * effect with GetEffectFromPool, where a pooled binding ID of 1 matches any request. One-off
 * effects come from CreateEffectWithPosition, which maps each EFFECT_TYPE to its prefab.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class EffectFactory : MonoBehaviour
{
	/// <summary>
	/// Prefabs for each effect type, chosen by CreateEffectWithPosition's switch. Each is copied
	/// with Instantiate, never used directly.
	/// </summary>
	public GameObject EffectFury = null;
	public GameObject EffectPrepareForFury = null;
	public GameObject EffectFuryShoot = null;
	public GameObject EffectSlow = null;
	public GameObject EffectSpeedUp = null;
	public GameObject EffectDizziness = null;
	public GameObject EffectPoison = null;
	public GameObject EffectEntangled = null;
	public GameObject EffectSmallBomb = null;
	public GameObject EffectBigBomb = null;
	public GameObject EffectHit = null;
	public GameObject EffectEnemySpawn = null;
	public GameObject EffectWallHit = null;
	public GameObject EffectShootSpark = null;
	public GameObject EffectLauncherPadShake = null;
	public GameObject EffectFireBomb = null;
	public GameObject EffectFireGround = null;
	public GameObject EffectIceBomb = null;
	public GameObject EffectFreeze = null;
	public GameObject EffectCrow = null;
	public GameObject EffectCrowManager = null;
	public GameObject EffectVaccine = null;
	public GameObject EffectCallHelper = null;
	public GameObject EffectWind = null;
	public GameObject EffectShootLaser = null;
	public GameObject EffectShootFear = null;
	public GameObject EffectNPCChange = null;
	public GameObject EffectEggBlock = null;
	public GameObject EffectKetchup = null;
	public GameObject EffectOrangutanVenom = null;
    public GameObject EffectFog = null;
    public GameObject EffectSleep = null;
    public GameObject EffectSmog = null;
    public GameObject EffectExplosion1 = null;
    public GameObject EffectExplosion2 = null;
    public GameObject EffectChiliBomb = null;
    public GameObject EffectWhirlwind = null;
    public GameObject EffectAwakeEffect = null;

    /// <summary>
    /// Effects tied to NPCs. Only the types found in m_EquipNPCs are pre-pooled, by
    /// CreatEffectWithNPCType.
    /// </summary>
    public GameObject EffectBird = null;    // npc Bird
    public GameObject EffectBear = null;
    public GameObject EffectHedgehog = null;    
    public GameObject EffectLion = null;
    public GameObject EffectElephant = null;
    public GameObject EffectRhino = null;
    public GameObject EffectSkunk = null;
    public GameObject EffectWolf = null;

	/// <summary>
	/// Set in Awake, so the last EffectFactory to wake is the one other classes reach.
	/// </summary>
	public static EffectFactory m_pInstance = null;

	/// <summary>
	/// Holds pooled effects whether active or not. Entries leave only through InitScript's Clear or
	/// RemoveEffectFromPool, and both lookups skip entries that compare equal to null, such as
	/// destroyed objects.
	/// </summary>
	private List<GameObject> m_EffectPool;
	
	/// <summary>
	/// The three flags are plain switches for other code to set and read. ResetState clears all of
	/// them.
	/// </summary>
	public void SetUsingAwakeEffect(bool use)
	{
		m_UsingAwakeEffect = use;
	}
	public bool IsUsingAwakeEffect()
	{
		return m_UsingAwakeEffect;
	}
	
	public void SetUsingWindEffect(bool use)
	{
		m_UsingWindEffect = use;
	}
	public bool IsUsingWindEffect()
	{
		return m_UsingWindEffect;
	}
	
	public void SetUsingVaccineEffect(bool use)
	{
		m_UsingVaccineEffect = use;
	}
	public bool IsUsingVaccineEffect()
	{
		return m_UsingVaccineEffect;
	}
	
	private bool	m_UsingAwakeEffect;
	private bool	m_UsingWindEffect;
	private bool	m_UsingVaccineEffect;
	
	private void Awake()
	{
		m_pInstance = this;
		
		// The pool list is created here, so InitScript must not run before Awake.
		m_EffectPool = new List<GameObject> ();
	}
	
	//初始化与游戏性相关, 可在在每关开始时初始化数据
	public void InitScript()
	{
		Debug.Log("EffectFactory InitScript");
		ResetState();
		// Clearing the list drops references only; effects from a previous fill are not destroyed
		// here.
		m_EffectPool.Clear();
        // Pre-pooled counts are: 10 spawn, 5 wall hit, 5 ketchup and 6 hit; 3 each of big, small
        // and ice bomb; 10 each of fire bomb, fire ground, freeze, crow and slow; and 3 smog. All
        // use binding ID 1, so any caller can take them.
        for (int i = 0; i < 10; i++)
        {
            AddEffectToPool(EFFECT_TYPE.Effect_EnemySpawn, 1);
        }
		for (int i = 0; i < 5; i++)
		{
			AddEffectToPool(EFFECT_TYPE.Effect_WallHit, 1);
		}
		for (int i = 0; i < 5; i++)
		{
			AddEffectToPool(EFFECT_TYPE.Effect_Ketchup, 1);
		}
		for (int i = 0; i < 6; i++)
		{
			AddEffectToPool(EFFECT_TYPE.Effect_Hit, 1);
		}
		for (int i = 0; i < 3; i++)
		{
			AddEffectToPool(EFFECT_TYPE.Effect_BigBomb, 1);
			// Each pass adds one of each bomb type, so the three are interleaved in the pool and
			// three passes give three of each.
			AddEffectToPool(EFFECT_TYPE.Effect_SmallBomb, 1);
			AddEffectToPool(EFFECT_TYPE.Effect_IceBomb, 1);


            // npc
            CreatEffectWithNPCType();

        }
		for (int i = 0; i < 10; i++)
		{
			AddEffectToPool(EFFECT_TYPE.Effect_FireBomb, 1);
			AddEffectToPool(EFFECT_TYPE.Effect_FireGround, 1);
			AddEffectToPool(EFFECT_TYPE.Effect_Freeze, 1);
			AddEffectToPool(EFFECT_TYPE.Effect_Crow, 1);
			AddEffectToPool(EFFECT_TYPE.Effect_Slow, 1);
		}

		for (int i = 0; i < 3; i++) {
            AddEffectToPool(EFFECT_TYPE.Effect_Smog, 1);
		}

	}

    // 根据具体的NPC添加Effect
    void CreatEffectWithNPCType()
    {
        // Each equipped entry is checked against every NPC type listed here; a type not listed
        // adds nothing.
        for (int i = 0; i < GameRunningData.m_pIns.m_EquipNPCs.Length; i++)
        {
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_BIRD)
            {
                // Binding ID 1 lets these NPC effects be fetched by any caller.
                AddEffectToPool(EFFECT_TYPE.Effect_Bird, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_HEDGEHOG)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Hedgehog, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_WOLF)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Wolf, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_RHINO)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Rhino, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_LION)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Lion, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_BEAR)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Bear, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_SKUNK)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Skunk, 1);
            }
            if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_Elephant)
            {
                AddEffectToPool(EFFECT_TYPE.Effect_Elephant, 1);
            }
        }
    }

	//重置伤害限时状态
	public void ResetState()
	{
		m_UsingAwakeEffect = false;
		m_UsingWindEffect = false;
		m_UsingVaccineEffect = false;
	}
	
	// Use this for initialization
	private void Start ()
	{
	
	}

	public void AddEffectToPool(EFFECT_TYPE EffectType, int bindingID)
	{
		// Pooled copies start at the off-screen spawn position. A type with no case in the switch
		// yields null and is skipped.
		GameObject Effect = CreateEffectWithPosition(EffectType, Common.SPAWN_POS_NO_VIEW);
		if(null!=Effect)
		{
			// The binding ID is delivered by message, so the prefab needs a component with a
			// SetBindingID method, or Unity reports that no receiver was found.
			Effect.SendMessage("SetBindingID", bindingID);
			m_EffectPool.Add(Effect);
		}
	}
	
	public EffectBase GetEffectFromPool(EFFECT_TYPE EffectType)
	{
		// With ID 1, only effects bound to 1 match, because the match-any rule below compares
		// against 1 on both sides.
		return GetEffectFromPool(EffectType,1);
	}
	
	public EffectBase GetEffectFromPool(EFFECT_TYPE EffectType, int bindingID)
	{
		EffectBase effect = null;
		// Returns the first inactive effect of the requested type whose binding equals the request
		// or is 1. For a request with ID 7, an idle effect bound to 7 or to 1 qualifies, whichever
		// comes first in the list. The reference is reset to null after each non-matching entry,
		// so a null result means nothing fit.
		for (int i = 0; i < m_EffectPool.Count; i++)
		{
			if( null != m_EffectPool[i] )
			{
				// A pooled object without an EffectBase component fails the null check and is
				// passed over.
				effect = m_EffectPool[i].GetComponent("EffectBase") as EffectBase;
				// The IsActived check keeps an effect already in use from being handed out twice.
				if ( null!=effect && effect.m_EffectType == EffectType &&( effect.m_BingdingEnemyID == bindingID || effect.m_BingdingEnemyID == 1) && !effect.IsActived())
					break;
			}
			
			effect = null;
		}		
		
		return effect;
	}
	
	public bool RemoveEffectFromPool(EFFECT_TYPE EffectType, int bindingID)
	{
		EffectBase effect = null;
		// Unlike the getter, this needs an exact binding ID match, so 1 does not match any ID
		// here. Only the first match is ended and removed.
		for (int i = 0; i < m_EffectPool.Count; i++)
		{
			if( null != m_EffectPool[i] )
			{
				effect = m_EffectPool[i].GetComponent("EffectBase") as EffectBase;
				
				if ( null!=effect && effect.m_EffectType == EffectType && effect.m_BingdingEnemyID == bindingID)
				{
					// EndEffect is sent before the entry is removed; the effects above destroy
					// their game object there. Returning right after RemoveAt avoids walking a
					// shifted list.
					m_EffectPool[i].SendMessage("EndEffect");
					m_EffectPool.RemoveAt(i);
					return true;
				}
			}
			
			effect = null;
		}
		
		return false;
	}
	
	public GameObject CreateEffect(EFFECT_TYPE EffectType)
	{
		// Places the new effect at the world origin.
		return CreateEffectWithPosition(EffectType, Vector3.zero);
	}
	
	public GameObject CreateEffectWithPosition(EFFECT_TYPE EffectType, Vector3 position)
	{
		// Each case instantiates its prefab at the given position with no rotation. Types without
		// a case fall through to the null return.
		switch( EffectType )
		{
		case EFFECT_TYPE.Effect_Awake:
			return (GameObject)GameObject.Instantiate(EffectAwakeEffect, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_Fury:
			return (GameObject)GameObject.Instantiate(EffectFury, position, Quaternion.identity);		
		case EFFECT_TYPE.Effect_PrepareForFury:
			return (GameObject)GameObject.Instantiate(EffectPrepareForFury, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_FuryShoot:
			return (GameObject)GameObject.Instantiate(EffectFuryShoot, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_SmallBomb:
			return (GameObject)GameObject.Instantiate(EffectSmallBomb, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_BigBomb:
			return (GameObject)GameObject.Instantiate(EffectBigBomb, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_Hit:
			return (GameObject)GameObject.Instantiate(EffectHit, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_WallHit:
			return (GameObject)GameObject.Instantiate(EffectWallHit, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_EnemySpawn:
            // Spawn effects ignore the position argument and always appear at (1000, 1000, 1000),
            // so the caller's position has no effect here.
            return (GameObject)GameObject.Instantiate(EffectEnemySpawn, 1000f * Vector3.one, Quaternion.identity);
		case EFFECT_TYPE.Effect_ShootSpark:
            return (GameObject)GameObject.Instantiate(EffectShootSpark, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_LauncherPadShake:
            return (GameObject)GameObject.Instantiate(EffectLauncherPadShake, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_FireBomb:
            return (GameObject)GameObject.Instantiate(EffectFireBomb, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_FireGround:
            return (GameObject)GameObject.Instantiate(EffectFireGround, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_IceBomb:
            return (GameObject)GameObject.Instantiate(EffectIceBomb, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_Freeze:
            return (GameObject)GameObject.Instantiate(EffectFreeze, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_Crow:
            return (GameObject)GameObject.Instantiate(EffectCrow, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_CrowManager:
            return (GameObject)GameObject.Instantiate(EffectCrowManager, position, Quaternion.identity);             
		case EFFECT_TYPE.Effect_CallHelper:
            return (GameObject)GameObject.Instantiate(EffectCallHelper, position, Quaternion.identity);             //special                        
		case EFFECT_TYPE.Effect_Vaccine:
            return (GameObject)GameObject.Instantiate(EffectVaccine, position, Quaternion.identity);             //special               
		case EFFECT_TYPE.Effect_Wind:
            return (GameObject)GameObject.Instantiate(EffectWind, position, Quaternion.identity);             // special
		case EFFECT_TYPE.Effect_ShootLaser:
            return (GameObject)GameObject.Instantiate(EffectShootLaser, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_ShootFear:
            return (GameObject)GameObject.Instantiate(EffectShootFear, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_NPCChange:
            return (GameObject)GameObject.Instantiate(EffectNPCChange, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_EggBlock:
            return (GameObject)GameObject.Instantiate(EffectEggBlock, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_Ketchup:
			return (GameObject)GameObject.Instantiate(EffectKetchup, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_SpeedUp:
			return (GameObject)GameObject.Instantiate(EffectSpeedUp, position, Quaternion.identity);
		case EFFECT_TYPE.Effect_OrangutanVenom:
			return (GameObject)GameObject.Instantiate(EffectOrangutanVenom, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Fog:
            return (GameObject)GameObject.Instantiate(EffectFog, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Sleep:
            return (GameObject)GameObject.Instantiate(EffectSleep, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Entangled:
            return (GameObject)GameObject.Instantiate(EffectEntangled, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Smog:
            return (GameObject)GameObject.Instantiate(EffectSmog, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Poison:
            return (GameObject)GameObject.Instantiate(EffectPoison, position, Quaternion.identity);
        case EFFECT_TYPE.Effect_Explosion1:
            {
                return (GameObject)GameObject.Instantiate(EffectExplosion1, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Explosion2:
            {
                return (GameObject)GameObject.Instantiate(EffectExplosion2, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Dizziness:
            {
                return (GameObject)GameObject.Instantiate(EffectDizziness, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Slow:
            {
                return (GameObject)GameObject.Instantiate(EffectSlow, position, Quaternion.identity);
            }


        case EFFECT_TYPE.Effect_ChiliBomb:
            {
                return (GameObject)GameObject.Instantiate(EffectChiliBomb, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Whirlwind:
            {
                return (GameObject)GameObject.Instantiate(EffectWhirlwind, position, Quaternion.identity);
            }



        // ---------------NPC Effect------------------------

        case EFFECT_TYPE.Effect_Bird:
            {
                return (GameObject)GameObject.Instantiate(EffectBird, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Bear:
            {
                return (GameObject)GameObject.Instantiate(EffectBear, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Hedgehog:
            {
                return (GameObject)GameObject.Instantiate(EffectHedgehog, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Lion:
            {
                return (GameObject)GameObject.Instantiate(EffectLion, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Elephant:
            {
                return (GameObject)GameObject.Instantiate(EffectElephant, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Rhino:
            {
                return (GameObject)GameObject.Instantiate(EffectRhino, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Skunk:
            {
                return (GameObject)GameObject.Instantiate(EffectSkunk, position, Quaternion.identity);
            }
        case EFFECT_TYPE.Effect_Wolf:
            {
                return (GameObject)GameObject.Instantiate(EffectWolf, position, Quaternion.identity);
            }

        }

		// Reached for any EFFECT_TYPE value not matched above. AddEffectToPool skips such nulls,
		// and CreateEffect passes the null on to its caller.
		return null;
	}
}
