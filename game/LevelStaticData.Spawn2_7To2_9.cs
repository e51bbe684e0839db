/*
 * Defines three levels of LevelStaticData, with IDs 23, 24 and 25. Each Spawn method builds a
 * LevelLogicInfo for six waves and sets its m_LevelID. It then writes each wave in order:
 * StartWave opens it, AddEnemy calls follow, and EndWave closes it. Each AddEnemy call takes an
 * integer, a y value built from topY1 or topY2 and an enemy type, and Wait calls split these calls
 * into groups. After the last wave the method sets m_BossLevel to false, calls CheckLevelData and
 * stores the object in m_LevelLogicMap under its ID. In every wave here, the number passed to
 * StartWave equals the number of AddEnemy calls before the matching EndWave, so adding or removing
 * an enemy means changing that number as well.
 */
using System.Collections.Generic;


public partial class LevelStaticData
{   

    /// <summary>
    /// Builds level 23 from six waves that hold 6, 9, 12, 12, 18 and 18 enemies. It uses the
    /// ENEMY_KONGFU, ENEMY_BASE, ENEMY_INDIGENOUS and ENEMY_PROFESSOR types.
    /// </summary>
    private void Spawn_2_7()
    {
        // Passed to the LevelLogicInfo constructor as the wave count for this stage.
        const int waveCount = 6;
        LevelLogicInfo logicInfo = new LevelLogicInfo(waveCount);
        // The ID is set before any wave is written and is read again at the end as the key for
        // m_LevelLogicMap.
        logicInfo.m_LevelID = 23;

        // 6 matches the calls below: three ENEMY_KONGFU at topY1 on 3, 4 and 5, then three
        // ENEMY_BASE at topY2 on 4, 2 and 6.
        logicInfo.StartWave(6);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.EndWave();


        // 9 = three pairs of ENEMY_KONGFU at 3 and 5, separated by Wait(1), plus a final group of
        // three ENEMY_BASE.
        logicInfo.StartWave(9);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_BASE);
        // The middle enemy on 4 gets a y value 40 below topY2, so it is offset from the pair at 3
        // and 5 that share plain topY2.
        logicInfo.AddEnemy(4, topY2 - 40, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.EndWave();

        // 12 = 2 + 2 kong-fu pairs on 2 and 6, then two groups of three, each with bases on 2 and
        // 6 and a kong-fu on 4 at topY2 - 40, then two single kong-fu on 4.
        logicInfo.StartWave(12);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY2 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY2 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // 12 = four groups of three on 2, 4 and 6 at topY1. The first three groups are
        // ENEMY_KONGFU and the last is ENEMY_INDIGENOUS.
        logicInfo.StartWave(12);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.EndWave();

        // 18 = three groups of six with Wait(4) between them. The first group uses 1 through 6,
        // while the second and third use 1 through 5 plus 0.
        logicInfo.StartWave(18);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(4);
        logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_BASE);
        // This call uses 0 where the first group used 6, so this group covers 0 to 5 and still
        // adds six enemies.
        logicInfo.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(4);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // 18 = 3 + 3 + 3 + 6 + 3. The first group puts an ENEMY_PROFESSOR on 4 between two
        // kong-fu, and the full row of six on 1 to 6 comes fourth.
        logicInfo.StartWave(18);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // These three closing steps come after the sixth EndWave. CheckLevelData runs on the
        // finished waves before the level is stored under ID 23.
        logicInfo.m_BossLevel = false;
        logicInfo.CheckLevelData();
        m_LevelLogicMap.Add(logicInfo.m_LevelID, logicInfo);
    }


    /// <summary>
    /// Builds level 24 from six waves, following the same StartWave, AddEnemy, Wait and EndWave
    /// order as level 23.
    /// </summary>
    private void Spawn_2_8()
    {
        // lineCout is both the wave count given to the constructor and the upper bound of the
        // three loops in the fifth wave, so changing it changes both.
        const int lineCout = 6;
        LevelLogicInfo logicInfo = new LevelLogicInfo(lineCout);
        logicInfo.m_LevelID = 24;
        // 10 = three single ENEMY_BASE on 4, a group of three (base on 4, kong-fu on 2 and 6), one
        // more base, and a final group of three.
        logicInfo.StartWave(10);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // 13 = three pairs (base on 3, kong-fu on 5) at topY1, then a group of three at topY2,
        // then two more pairs at topY2, with Wait(3) between groups.
        logicInfo.StartWave(13);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // 21 = six groups of three on 2, 6 and 4 (the one on 4 at topY1 - 40), then three single
        // kong-fu at topY1 - 40. The sixth group uses base on both 2 and 6.
        logicInfo.StartWave(21);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        // The last two singles use 1 and 7, outside the 2 to 6 range used earlier in this wave.
        logicInfo.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.EndWave();

        // 18 = six groups of three on 2, 4 and 6 with Wait(3) between them. The base groups use
        // topY2, and the ENEMY_KONGFU and ENEMY_INDIGENOUS groups in the fourth and sixth groups
        // use topY1.
        logicInfo.StartWave(18);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.EndWave();

        // 21 is reached because each loop uses <= and runs i from 0 through 6: 7 calls per loop
        // times 3 loops. With < the wave would add only 18.
        logicInfo.StartWave(21);
        for (int i = 0; i <= lineCout; i++ )
        {
            logicInfo.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        }
        logicInfo.Wait(4);
        for (int i = 0; i <= lineCout; i++)
        {
            logicInfo.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_BASE);
        }
        logicInfo.Wait(4);
        for (int i = 0; i <= lineCout; i++)
        {
            logicInfo.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_BASE);
        }
        logicInfo.EndWave();


        // 15 = three groups of three on 2, 4 and 6, then six singles on 1 through 6, each
        // separated by Wait(1).
        logicInfo.StartWave(15);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logicInfo.Wait(3);
        // The singles step their first argument by one. They are ENEMY_PROFESSOR for 1 to 3 and
        // ENEMY_INDIGENOUS for 4 to 6.
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.EndWave();

        // Same closing order as level 23: clear the boss flag, check, then store under ID 24.
        logicInfo.m_BossLevel = false;
        logicInfo.CheckLevelData();
        m_LevelLogicMap.Add(logicInfo.m_LevelID, logicInfo);
    }

    /// <summary>
    /// Builds level 25 from six waves of 7, 8, 12, 14, 12 and 12 enemies. It adds ENEMY_FAT, and
    /// most waves place one enemy per Wait(1) before a larger final group.
    /// </summary>
    private void Spawn_2_9()
    {
        const int waveCount = 6;
        LevelLogicInfo logicInfo = new LevelLogicInfo(waveCount);
        logicInfo.m_LevelID = 25;

        // 7 = four single ENEMY_INDIGENOUS on 1, 3, 5 and 7, then after Wait(2) three ENEMY_BASE
        // on 1 to 3 at topY1 - 40.
        logicInfo.StartWave(7);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(1, topY1-40, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY1-40, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(3, topY1-40, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.EndWave();

        // 8 = four single ENEMY_FAT at topY2 on 1, 3, 5 and 7, then one group of four at topY1 on
        // 4 to 7.
        logicInfo.StartWave(8);
        logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(2);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.EndWave();

        // 12 = seven single ENEMY_INDIGENOUS on 0 to 6, plus five ENEMY_BASE at topY2 - 30 on 1 to
        // 5. No Wait separates the last indigenous from these bases, so they form one group of
        // six.
        logicInfo.StartWave(12);
        logicInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.AddEnemy(1, topY2-30, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(2, topY2-30, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(3, topY2-30, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(4, topY2-30, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.AddEnemy(5, topY2-30, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.EndWave();

        // 14 = seven single ENEMY_FAT on 1 to 7 (the first four at topY2, the rest at topY1), then
        // after Wait(3) one group of seven.
        logicInfo.StartWave(14);
        logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.Wait(3);
        // The group lists 5, 6, 7, 4, 3, 2, 1, which covers each of 1 to 7 exactly once.
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        logicInfo.EndWave();

        // 12 = six single ENEMY_BASE 100 below their base y (topY2 for 1 to 3, topY1 for 4 to 6),
        // then after Wait(3) six single ENEMY_PROFESSOR at topY1.
        logicInfo.StartWave(12);
        logicInfo.AddEnemy(1, topY2-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY2-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1-100, ENEMY_TYPE.ENEMY_BASE);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.EndWave();

        // 12 with the same layout as the previous wave, but with a 130 offset. The first six are
        // ENEMY_PROFESSOR and the last six are ENEMY_INDIGENOUS.
        logicInfo.StartWave(12);
        logicInfo.AddEnemy(1, topY2-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY2-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY2-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1-130, ENEMY_TYPE.ENEMY_PROFESSOR);
        logicInfo.Wait(3);
        logicInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.Wait(1);
        logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logicInfo.EndWave();

        // Closing steps as in the other two levels, storing this level under ID 25.
        logicInfo.m_BossLevel = false;
        logicInfo.CheckLevelData();
        m_LevelLogicMap.Add(logicInfo.m_LevelID, logicInfo);
    }
}
