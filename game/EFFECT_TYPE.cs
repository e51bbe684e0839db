/*
 * Lists effect kinds numbered one after another from Effect_Base at 0. No member after it sets a
 * value, so inserting a member shifts every later number.
 */
using UnityEngine;

public enum EFFECT_TYPE
{
    Effect_Base = 0,
    
    //状态
    Effect_Fury,
    Effect_PrepareForFury,
    Effect_FuryShoot,
    Effect_Slow,
    Effect_SpeedUp,
    Effect_Dizziness,
    Effect_Poison,
    Effect_Entangled,

    //固有特效
    Effect_SmallBomb,
    Effect_BigBomb,

    

    /// <summary>
    /// Effect_Hit is 11, following Effect_BigBomb at 10; blank lines leave no gap in the values.
    /// </summary>
    Effect_Hit,
    Effect_WallHit,
    Effect_EnemySpawn,
    Effect_ShootSpark,
    Effect_LauncherPadShake,
    

    //装备
    Effect_FireBomb,    //燃烧弹
    Effect_FireGround,  //燃烧地面
    Effect_IceBomb,    //冰冻币
    Effect_Freeze,      //冰冻状态
    Effect_Crow,    //乌鸦
    Effect_CrowManager, //乌鸦管理器
    Effect_Vaccine, //疫苗
    Effect_CallHelper,  //呼唤帮手
    Effect_Wind,        //旋风

    Effect_ShootLaser,  //发射激光

    Effect_ShootFear,   //发射2倍猪的恐惧

    Effect_NPCChange,

    Effect_EggBlock,

    Effect_Ketchup,     //番茄酱-按钟塔

    Effect_OrangutanVenom,

    Effect_Fog,

    Effect_Sleep,

    Effect_Smog,

    Effect_Explosion1,
    Effect_Explosion2,

    Effect_ChiliBomb,

	Effect_Whirlwind,

    //装备
    Effect_Awake,

    Effect_Bird,

    Effect_Bear,

    Effect_Hedgehog,

    Effect_Lion,

    Effect_Elephant,

    Effect_Rhino,

    Effect_Skunk,

    /// <summary>
    /// Effect_Wolf ends the list at 46.
    /// </summary>
    Effect_Wolf,
}
