/*
 * Enumerates level progress states and level types; LEVEL_TYPE has a single member, LEVEL_NORMAL.
 */
using UnityEngine;

//***************************枚举：LEVEL_STATE****************************//
//		卡关卡状态
//************************************************************************//
public enum LEVEL_STATE
{
    LOCK,
    OPEN,
    /// <summary>
    /// STAR_1 to STAR_3 take values 2 to 4, after LOCK at 0 and OPEN at 1.
    /// </summary>
    STAR_1,
    STAR_2,
    STAR_3,
    BETTING,
}

//***************************枚举：LEVEL_TYPE****************************//
//		关卡类型
//************************************************************************//
public enum LEVEL_TYPE
{
    LEVEL_NORMAL = 0,
}
