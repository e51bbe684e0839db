/*
 * Declares enemy states and enemy types. In ENEMY_TYPE, ENEMY_NONE and ENEMY_GIRL_ZOMBIE are both
 * 0, and ENEMY_BASE and ENEMY_HELMET_GIRL are both 1.
 */
using UnityEngine;

//***************************枚举：ENEMY_STATE****************************//
//
//		boss状态
//
//************************************************************************//
public enum ENEMY_STATE
{
    /// <summary>
    /// States start at zero with ENEMY_MOVE and run in order to ENEMY_WAITING at 6.
    /// </summary>
    ENEMY_MOVE = 0,
    ENEMY_ATTACK,
    ENEMY_BEATTACK,
    ENEMY_FLY,
    ENEMY_DIE,
    ENEMY_SKILL,
    ENEMY_WAITING,
}


//***************************枚举：ENEMY_TYPE****************************//
//
//		敌人类型
//
//************************************************************************//
public enum ENEMY_TYPE
{
    ENEMY_NONE = 0,
    /// <summary>
    /// ENEMY_BASE is 1, the same value as ENEMY_HELMET_GIRL, because the list restarts at 0;
    /// converting 1 back to a name can give either member.
    /// </summary>
    ENEMY_BASE,

    //***************************************敌人***********************************//

    ENEMY_GIRL_ZOMBIE = 0,      //0

    ENEMY_HELMET_GIRL,          //1

    ENEMY_SHIELD_GIRL,          //2

    ENEMY_PROFESSOR,            //3

    ENEMY_FAT,                  //4

    ENEMY_KONGFU,               //5

    ENEMY_NUNCHUCK,             //6 

    ENEMY_SWORD,                //7

    ENEMY_INDIGENOUS,           //8

    ENEMY_QUEENFIGHTER,         //9

    ENEMY_MINER,                //10

    ENEMY_BOMB,                 //11

    //***********************************水怪神装*******************************//

    ENEMY_QUEEN,            //12

    ENEMY_CRAZY,            //13

    ENEMY_KING,             //14

    //***********************************水怪帮手*******************************//

    ENEMY_CRAZYFOLLOWER,

    /// <summary>
    /// Counting goes on past ENEMY_KING at 14 and ENEMY_CRAZYFOLLOWER at 15, so the bullet entries
    /// are 16 to 18.
    /// </summary>
    ENEMY_QUEENFIGHTER_BULLET,
    
    ENEMY_INDIGENOUS_BULLET,
    
    ENEMY_KONGFU_BULLET, 

}
