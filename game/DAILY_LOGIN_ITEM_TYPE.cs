/*
 * Daily login reward kinds: members named for gold take negative values, zero means none, and gem
 * and item members are positive.
 */
using UnityEngine;

public enum DAILY_LOGIN_ITEM_TYPE
{
    Daily_Login_Item_None = 0,
    Daily_Login_Item_Gold_200 = -3,
    Daily_Login_Item_Gold_400 = -2,
    Daily_Login_Item_Gold_500 = -1,

    Daily_Login_Item_Gem_5 = 1,
    Daily_Login_Item_Gem_10 = 2,
    Daily_Login_Item_Gem_15 = 3,
    Daily_Login_Item_Bomb = 4,

    /// <summary>
    /// Daily_Login_Item_Ice continues from Bomb's explicit 4, so Ice through Wind are 5 to 9.
    /// </summary>
    Daily_Login_Item_Ice,
    Daily_Login_Item_Awake,
    Daily_Login_Item_Scarecrow,
    Daily_Login_Item_Vaccine,
    Daily_Login_Item_Wind,
}
