/*
 * Groups item enumerations: lifecycle states, super bomb states, item categories and random item
 * purchase outcomes.
 */
using UnityEngine;


//***************************枚举：ITEM_STATE****************************//
//
//		道具状态
//
//************************************************************************//
public enum ITEM_STATE
{
    ITEM_IDLE = 0,
    ITEM_MOVE,
    ITEM_CARRY,
    ITEM_DRAG,
    ITEM_DIE,
	/// <summary>
	/// ITEM_TRIGGER follows ITEM_DIE and takes value 5.
	/// </summary>
	ITEM_TRIGGER
}

/// <summary>
/// Values are set explicitly, so reordering the members keeps their numbers.
/// </summary>
public enum ItemSuperBomb_State
{
	State_None =0,
	State_Trigger =1,
	State_Idle =2
}

//***************************枚举：ITEM_TYPE****************************//
//
//		道具大类
//
//************************************************************************//
public enum ITEM_TYPE
{
    Item_Base = 0,
    Item_Gold,
    Item_Gem,

    Item_Bomb,
    Item_Ice,
    Item_Awake,
    Item_Scarecrow,
    Item_Vaccine,
	Item_Wind,
	Item_MaxBomb,
    /// <summary>
    /// Item_None is 10, one past Item_MaxBomb at 9.
    /// </summary>
    Item_None,
}

public enum RANDOMITEM_STATE
{
	CAN_BUY = 0,
	NO_GEM = 1,
	HAVE_ITEM = 2
}
