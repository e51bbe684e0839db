/*
 * Lists the item kinds used for betting, starting with Item_Base at zero and counting up by one.
 */
using UnityEngine;

//***************************枚举：BETTING_ITEM_TYPE****************************//
//
//		押注道具类型
//
//************************************************************************//
public enum BETTING_ITEM_TYPE
{
    Item_Base = 0,
    Item_Coin,
    Item_Gem,
    Item_Gold,
    Item_Diamond,
    Item_Evil,
    Item_Demon,
    Item_Skull,
    Item_SpeedUp,
    Item_SpeedDown,
    Item_Stop,
    Item_Double,
    /// <summary>
    /// Item_None is the last member, at 12, after every other kind.
    /// </summary>
    Item_None,
}
