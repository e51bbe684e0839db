/*
 * Builds three level scripts as LevelLogicInfo objects and registers each one in m_LevelLogicMap
 * under level IDs 26, 27 and 28. Every Spawn method follows the same order: create the info with
 * 6, set m_LevelID, script six waves as StartWave(n) … EndWave blocks, set m_BossLevel to false,
 * call CheckLevelData, then add the finished object to the map. Inside a wave, AddEnemy calls take
 * a first argument from 1 to 7, a y value written as topY1 minus an offset, and an ENEMY_TYPE.
 * Wait calls split these into groups. In every wave here, n equals the number of AddEnemy calls
 * inside that block.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class LevelStaticData
{
    /// <summary>
    /// Scripts level 26. The first four waves put ENEMY_INDIGENOUS at topY1 ahead of ENEMY_BASE and
    /// ENEMY_FAT rows placed lower. The last two waves bring in ENEMY_PROFESSOR.
    /// </summary>
    void Spawn_2_10()
    {
        // The 6 passed here matches the six StartWave/EndWave pairs that follow, and each Spawn
        // method in this file keeps that match.
        LevelLogicInfo level = new LevelLogicInfo(6);
        // This ID becomes the map key at the end of the method. The three methods use 26, 27 and
        // 28, so they do not clash with each other in m_LevelLogicMap.
        level.m_LevelID = 26;

        // The count is 13 = 6 INDIGENOUS + 4 BASE + 3 FAT. The INDIGENOUS come in pairs split by
        // Wait(1), Wait(1). After Wait(2), the BASE row at topY1 - 40 (first arguments 1–4) and
        // the FAT row at topY1 - 70 (1–3) are added with no Wait between them.
        level.StartWave(13);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(2);

            level.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(2, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);

            level.AddEnemy(1, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(2, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        }
        level.EndWave();

        // This wave has the same opening as the first, but its last Wait is 3 instead of 2. The
        // BASE and FAT rows use first arguments 4–7 and 5–7 instead of 1–4 and 1–3, giving 6 + 4 +
        // 3 = 13.
        level.StartWave(13);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(3);

            level.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(6, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(7, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        }
        level.EndWave();

        // The INDIGENOUS come in two groups of three split by Wait(1). The BASE and FAT rows sit
        // at offsets 30 and 60 instead of 40 and 70, giving 6 + 4 + 3 = 13.
        level.StartWave(13);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(3);

            level.AddEnemy(1, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(2, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(3, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);

            level.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        }
        level.EndWave();

        // After the six INDIGENOUS, all seven later calls are ENEMY_BASE, each split from the next
        // by Wait(1), across rows at topY1 - 30 and topY1 - 60. That gives 6 + 7 = 13, and the
        // Wait arguments in this wave sum to 2 + 3 + 6 × 1 = 11.
        level.StartWave(13);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(2);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(3);

            level.AddEnemy(5, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(1);
            level.AddEnemy(6, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(1);
            level.AddEnemy(7, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(1);
            level.AddEnemy(4, topY1 - 30, ENEMY_TYPE.ENEMY_BASE);

            // This Wait separates the last topY1 - 30 enemy from the first topY1 - 60 one, so
            // every call in this half of the wave is in a group of its own.
            level.Wait(1);
            level.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(1);
            level.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(1);
            level.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        }
        level.EndWave();

        // The count is 11 = 6 INDIGENOUS + 5 PROFESSOR. The row at topY1 - 130 (3, 4, 5) is added
        // before the row at topY1 - 100 (3, 5), so the larger offset comes first, and every
        // professor is split from the next by Wait(1).
        level.StartWave(11);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(2);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(3);

            level.AddEnemy(3, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(4, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(5, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);

            level.Wait(1);
            level.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_PROFESSOR);
        }
        level.EndWave();

        // This wave reverses the usual order. Six PROFESSOR at topY1 open it, then come two groups
        // of three INDIGENOUS split by Wait(3), giving 6 + 3 + 3 = 12.
        level.StartWave(12);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(3);

            // First argument 7 is grouped with 2 and 3 here, while 4, 5 and 6 follow after the
            // next Wait(3).
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);

            level.Wait(3);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);

        }
        level.EndWave();

        // enemy兵必需的属性设置
        level.m_BossLevel = false;
        // CheckLevelData is called once all six waves and m_BossLevel are set and before the level
        // is put in the map.
        level.CheckLevelData();

        // Registration comes last, so the map gets this object only after its waves, flag and
        // CheckLevelData call are done.
        m_LevelLogicMap.Add(level.m_LevelID, level);
    }
    /// <summary>
    /// Scripts level 27. The first two waves start with the BASE and FAT rows and add the
    /// INDIGENOUS pairs after Wait(3), the reverse of level 26. Later waves bring in
    /// ENEMY_SHIELD_GIRL alongside professors.
    /// </summary>
    void Spawn_2_11()
    {
        LevelLogicInfo level = new LevelLogicInfo(6);
        level.m_LevelID = 27;

        // The count is 13 = 4 BASE + 3 FAT + 6 INDIGENOUS. The BASE/FAT block is the same as level
        // 26's first wave, and the INDIGENOUS follow in the pairwise pattern after Wait(3).
        level.StartWave(13);
        {
            level.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(2, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(1, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(2, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.Wait(3);

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // This is the same as the previous wave except that BASE and FAT use first arguments 4–7
        // and 5–7, giving 4 + 3 + 6 = 13.
        level.StartWave(13);
        {
            level.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(6, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(7, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.Wait(3);

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // The count is 15 = 5 BASE at topY1 - 105 (2–6) + 4 FAT at topY1 (2–5) + 6 INDIGENOUS.
        // Here the FAT row sits at topY1 itself, above the BASE row, and both rows share one
        // group.
        level.StartWave(15);
        {

            level.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(3, topY1 - 105, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1 - 105, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_BASE);

            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);

            level.Wait(3);
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // The count is 12 = 4 SHIELD_GIRL + 2 FAT + 6 INDIGENOUS. The topY1 - 140 row mixes types,
        // with FAT at 2 and 6 on either side of a SHIELD_GIRL at 4.
        level.StartWave(12);
        {

            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);

            level.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);

            level.Wait(3);
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // The count is 11 = 6 SHIELD_GIRL + 5 PROFESSOR. The professor rows match level 26's fifth
        // wave, but the three at topY1 - 130 share one group and the two at topY1 - 100 share the
        // next.
        level.StartWave(11);
        {

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(3);

            level.AddEnemy(3, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(4, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(5, topY1 - 130, ENEMY_TYPE.ENEMY_PROFESSOR);

            level.Wait(1);
            level.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_PROFESSOR);
        }
        level.EndWave();

        // The count is 12. Six PROFESSOR at topY1 are each split by Wait(1), then after Wait(3)
        // come six SHIELD_GIRL in one group, with first arguments in the order 2, 3, 7, 4, 5, 6.
        level.StartWave(12);
        {
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(1);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            level.Wait(3);

            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);

            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);

        }
        level.EndWave();

        // enemy兵必需的属性设置
        level.m_BossLevel = false;
        // This uses the same closing order as level 26, with 27 as the key for the Add below.
        level.CheckLevelData();

        m_LevelLogicMap.Add(level.m_LevelID, level);
    }
    /// <summary>
    /// Scripts level 28. It brings in ENEMY_KONGFU, has the longest wave in the file (18 calls),
    /// and stacks shield girls at one first argument.
    /// </summary>
    void Spawn_2_12()
    {
        LevelLogicInfo level = new LevelLogicInfo(6);
        level.m_LevelID = 28;

        // The count is 12 = 4 INDIGENOUS + 8 BASE. The INDIGENOUS at topY1 - 40 use 1, 2, 4, 5 (3
        // is skipped), each split by Wait(1). After Wait(3), BASE fills 3–5 at topY1 and topY1 -
        // 70 but only 3 and 5 at topY1 - 40.
        level.StartWave(12);
        {
            level.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(2, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(3);

            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);

            level.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_BASE);

            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_BASE);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_BASE);
        }
        level.EndWave();

        // The count is 18 = 12 SHIELD_GIRL + 6 KONGFU. Six SHIELD_GIRL pairs at first arguments 2
        // and 6, each after Wait(2) except the first, repeat the same first argument and y. From
        // the fourth pair on, a KONGFU at 4, topY1 - 40 joins each pair, and KONGFU at 5, 6, 7
        // close the wave one per Wait(1). The Wait arguments sum to 5 × 2 + 3 × 1 = 13.
        level.StartWave(18);
        {

            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(2);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(2);

            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(2);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
            level.Wait(2);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);

            level.Wait(2);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
            level.Wait(1);
            level.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
            level.Wait(1);
            level.AddEnemy(6, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
            level.Wait(1);
            level.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);


        }
        level.EndWave();

        // The count is 14 = 7 SHIELD_GIRL at topY1 - 100 (1–7) + 7 INDIGENOUS. The INDIGENOUS pair
        // pattern gains a lone seventh enemy at 7 after one more Wait(1).
        level.StartWave(14);
        {
            level.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(3);

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // The count is 13 = 6 SHIELD_GIRL + 7 INDIGENOUS. All six shield girls use first argument
        // 4, with offsets 0, 30, 60, 70, 105 and 140 from topY1. They are added in the order 70,
        // 105, 140, 0, 30, 60 within one group.
        level.StartWave(13);
        {
            level.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(3);

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);

        }
        level.EndWave();


        // The count is 13 = 6 FAT + 7 SHIELD_GIRL, and this wave has no INDIGENOUS. FAT fills 3–5
        // at topY1 - 70 and 2, 4, 5 at topY1 - 140. After Wait(3), one SHIELD_GIRL is placed at
        // each of 1–7 at topY1 - 100.
        level.StartWave(13);
        {
            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);

            level.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.Wait(3);

            level.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        }
        level.EndWave();

        // This matches level 27's fourth wave except that the topY1 - 140 row is all FAT (2, 4, 6)
        // and the INDIGENOUS run on to a seventh at 7, giving 3 + 3 + 7 = 13.
        level.StartWave(13);
        {

            level.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);

            level.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
            level.Wait(3);

            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(1);
            level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        }
        level.EndWave();

        // enemy兵必需的属性设置
        level.m_BossLevel = false;
        // As before, the check runs after the six waves and the flag and before the level is
        // registered.
        level.CheckLevelData();

        // Registers the finished level under key 28, the ID set at the start of the method.
        m_LevelLogicMap.Add(level.m_LevelID, level);
    }
}
