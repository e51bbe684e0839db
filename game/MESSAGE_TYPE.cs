using UnityEngine;

//***************************枚举：MESSAGE_TYPE****************************//
//
//************************************************************************//
public enum MESSAGE_TYPE
{
    /// <summary>
    /// All values are implicit from 0, so MSG_EFFECT_REPEL is 19. Inserting a message shifts every
    /// value below it.
    /// </summary>
    MSG_BATTLE=0,
    
    //************************道具相关************************///
    
    MSG_ITEM_FIREBOMB,  //燃烧弹

    MSG_ITEM_ICEBOMB,   //冰冻炸弹

    MSG_EFFECT_FREZE_OVER, //冰冻道具效果结束

    MSG_ITEM_AWAKE,     //唤醒

    MSG_EFFECT_AWAKE_OVER,  //唤醒效果结束

    MSG_EFFECT_CROW, //乌鸦

    MSG_EFFECT_CROW_OVER,   //乌鸦道具效果结束

    //*************************状态相关***********************//

    MSG_DAMAGE,     //造成伤害

    MSG_HEAL,       //治疗

    //*************************毒蛇特性***********************//

    MSG_EFFECT_ENTANGLED,   //毒蛇特性--缠绕效果开启

    MSG_EFFECT_ENTANGLED_OVER,   //毒蛇特性--缠绕效果结束

    MSG_EFFECT_POISON_START,  //毒蛇特性--忠毒效果开始

    MSG_EFFECT_POISONING,   //毒蛇特性--忠毒中

    MSG_EFFECT_POSION_OVER,     //毒蛇特性结束

    //***********************蝴蝶特性************************//

    MSG_EFFECT_DIZZINESS,   //蝴蝶特性--眩晕效果开启

    MSG_EFFECT_DIZZINESS_OVER,   //蝴蝶特性--眩晕效果结束

    //**********************猪特性**************************//

    MSG_EFFECT_SPEED_DOWN,  //减速效果开启

    MSG_EFFECT_SPEED_DOWN_OVER, //减速效果结束

    MSG_EFFECT_REPEL,           //击退

}
