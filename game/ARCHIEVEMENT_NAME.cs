/*
 * Enumerates achievement identifiers numbered from zero, followed by four PACK entries that
 * continue the same numbering.
 */
using UnityEngine;

//***************************枚举：ARCHIEVEMENT_NAME****************************//
//
//		成就
//
//************************************************************************//
public enum ARCHIEVEMENT_NAME
{
    ARCH_CrazyVeggies = 0,
    ARCH_MarksMan,
    ARCH_ImpregnableFortress,
    ARCH_Stars,
    ARCH_ShiningStars,
    ARCH_Collector,
    ARCH_VeggiesHero,
    ARCH_BraveGuardian,
    ARCH_RichFarmer,
    ARCH_LuckyStars,
    /// <summary>
    /// PACK_1 through PACK_4 take values 10 to 13, right after ARCH_LuckyStars at 9.
    /// </summary>
    PACK_1,
    PACK_2,
    PACK_3,
    PACK_4,
}
