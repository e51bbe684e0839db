/*
 * Declares NPC states, NPC kinds, drag flags and TEACH_PIC_TYPE, which places enemy and NPC
 * entries in one numbering. TEACH_PIC_TYPE numbers differ from those in ENEMY_TYPE and NPC_TYPE.
 */
using UnityEngine;

//***************************枚举：自定义自动机状态****************************//
//
//		NPC状态
//
//************************************************************************//
public enum NPC_STATE
{
    NPC_NONE = 0,
    NPC_WAIT,
    NPC_WAIT_SHOOT,
    NPC_DRAG,
    NPC_FURY,
    NPC_REFRESH,
    NPC_SHOOT,
    NPC_DIE,
    NPC_SHOOTED_WAIT,
}


//***************************NPC类型****************************//
//
//		NPC类型
//
//************************************************************************//
public enum NPC_TYPE
{
    NPC_NONE = 0,

    //--------------------------防守---------------------//
    NPC_DOG = 1,    //1

    NPC_BIRD,   //2

    NPC_WOLF,   //3

    NPC_COW,        //4

    NPC_LION,   //5

    NPC_Elephant,    //6

    //-------------------------攻击----------------------//

    NPC_BEAR,   //7

	

	


    //-------------------新增NPC-------------------//
    NPC_TURULE = 8,     //8

    /// <summary>
    /// NPC_TURULE is pinned to 8, one past NPC_BEAR at 7, so NPC_SKUNK is 9 and the sequence has no
    /// gap.
    /// </summary>
    NPC_SKUNK,   //9

    NPC_RHINO,   //10

    NPC_HEDGEHOG,  //11

    NPC_CHILI,      //12

    /// <summary>
    /// Bullet entries share the NPC numbering: NPC_CHILI_BULLET is 13 and NPC_PEAS_BULLET is 15,
    /// and NPC_DOCTOR ends the list at 18.
    /// </summary>
    NPC_CHILI_BULLET,

    NPC_PEAS,

    NPC_PEAS_BULLET,

    NPC_CHESTNUT,
    NPC_CHICKEN,
    NPC_DOCTOR,
}

//***************************NPC抓取状态****************************//
//
//		NPC抓取状态--标志位
//
//************************************************************************//
public enum NPC_DRAG_STATE
{
    NPC_DRAG_CANNOT = 0,    //不可抓取
    NPC_DRAG_CARRY,         //被抓取
    NPC_DRAG_BACK           //送回笼子
}

public enum TEACH_PIC_TYPE
{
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

	/// <summary>
	/// ENEMY_CRAZYFOLLOWER is set to 30, above every other member here; the next member is reset to
	/// 15, right after ENEMY_KING at 14.
	/// </summary>
	ENEMY_CRAZYFOLLOWER = 30,

    //--------------------------防守---------------------//

    NPC_BEAR = 15,  //1

    /// <summary>
    /// The trailing counts are positions within the group; the actual values run from NPC_BEAR at
    /// 15 to NPC_HEDGEHOG at 22. NPC_TURULE is 16 here but 8 in NPC_TYPE, so a cast between the two
    /// enums does not keep the name.
    /// </summary>
    NPC_TURULE, //2

    NPC_CHILI,  //3

    NPC_SKUNK,  //4

    NPC_RHINO,  //5

    NPC_PEAS, //6

    NPC_CHESTNUT,    //7

    NPC_HEDGEHOG,   //8

    /// <summary>
    /// NPC_TEACH_1 to NPC_TEACH_7 take 23 to 29, ending just below ENEMY_CRAZYFOLLOWER at 30, so no
    /// two members share a value.
    /// </summary>
    NPC_TEACH_1,    //1

    NPC_TEACH_2,    //2

    NPC_TEACH_3,    //3

    NPC_TEACH_4,    //4

    NPC_TEACH_5,    //5

    NPC_TEACH_6,    //6---NPCDIE

    NPC_TEACH_7,    //7---ITEMDIE
};
