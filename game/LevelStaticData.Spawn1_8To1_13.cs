/*
 * Builds the spawn scripts for levels 8 through 13, one method per level, and stores each as a
 * LevelLogicInfo in the shared m_LevelLogicMap under its level ID. Every method follows the same
 * order. It constructs the info, sets m_LevelID, and then for each wave calls StartWave, queues
 * spawns with AddEnemy (or LineRefresh) with Wait calls between them, and closes with EndWave.
 * Last, it sets m_BossLevel to false, calls CheckLevelData and adds the info to the map. In every
 * method the constructor argument equals the number of StartWave calls. Each StartWave argument
 * equals the number of AddEnemy calls before the matching EndWave, and Wait calls are not counted.
 * The methods read topY1 and topY2 and write only to m_LevelLogicMap.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class LevelStaticData
{
    /// <summary>
    /// Level 8 script with seven waves totalling 1 + 2 + 8 + 4 + 7 + 8 + 9 = 39 AddEnemy calls, all
    /// spawned on indices 0 to 8 exclusive.
    /// </summary>
    void Spawn_1_8()
    {
        // The 7 equals the number of StartWave calls below, so adding or removing a wave means
        // changing this number as well.
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 8;
        // The 1 pairs with the single AddEnemy before EndWave; the count covers AddEnemy calls
        // only, never Wait calls.
        levelInfo.StartWave(1);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Two spawns on indices 3 and 5 with no Wait between them, so both are queued back to
        // back.
        levelInfo.StartWave(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // The eight spawns all come from the loop: i takes 0 through 7, so each index in that
        // range gets one ENEMY_NONE spawn at topY2.
        levelInfo.StartWave(8);
        for (int i = 0; i < 8; ++i)
        {
            levelInfo.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_NONE);
            // This runs after the last spawn too (i = 7), so the wave ends on a Wait(1) just
            // before EndWave.
            levelInfo.Wait(1);
        }
        levelInfo.EndWave();
        // The wave is symmetric around index 4: fat enemies at topY1 on indices 1 and 7, and
        // indigenous enemies at topY2 on the same indices, for 4 in all.
        levelInfo.StartWave(4);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Seven spawns open outward from index 4: first 4, then the pairs 3/5, 2/6 and 1/7, with
        // Wait(1) between groups, giving 1 + 2 + 2 + 2 = 7.
        levelInfo.StartWave(7);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();
        // The loop adds six spawns (i = 0 to 5) and the two professors add two more, which makes
        // the 8.
        levelInfo.StartWave(8);
        for (int i = 0; i < 6; ++i)
        {
            levelInfo.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_NONE);
            levelInfo.Wait(1);
        }
        // This follows the loop's own trailing Wait(1), so two Wait(1) calls run back to back
        // before the professor pair.
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // 9 = 1 + 2 + 2 + 1 + 1 + 1 + 1 spawns. The group order matches wave 5, but the waits are
        // longer (2, then 3) and the last four enemies come singly on indices 1, 3, 5 and 7.
        levelInfo.StartWave(9);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        // Set after every wave is closed and before CheckLevelData, the same as in the other five
        // methods.
        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        // The key is the m_LevelID assigned right after construction, so that assignment must stay
        // ahead of this line.
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
    /// <summary>
    /// Level 9 script with seven waves of 2, 4, 6, 10, 7, 6 and 9 spawns, which is 44 AddEnemy
    /// calls.
    /// </summary>
    void Spawn_1_9()
    {
        // The 7 equals the seven StartWave calls below.
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 9;
        // Both spawns sit on index 4, a fat enemy at topY2 and then an indigenous enemy at topY1,
        // one Wait(1) apart.
        levelInfo.StartWave(2);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Fat pair at topY2 on indices 3 and 5, then Wait(2), then an indigenous pair at topY1 on
        // the same indices, for 2 + 2 = 4.
        levelInfo.StartWave(4);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Six spawns in three pairs mirrored around index 4 (2/6, 3/5, 1/7), with Wait(2) after
        // each of the first two pairs.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();
        // Ten is five loop passes times two AddEnemy calls: a fat enemy on index 1 and a professor
        // on index 7 each pass.
        levelInfo.StartWave(10);
        for (int i = 0; i < 5; ++i)
        {
            levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
            levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            // This runs after every pass, the fifth included, so the wave ends on a Wait(4).
            levelInfo.Wait(4);
        }
        levelInfo.EndWave();
        // Same seven-spawn outward pattern from index 4 as level 8's fifth wave.
        levelInfo.StartWave(7);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();
        // Indices 1 through 6 get one indigenous spawn each, with Wait(3) between them: six spawns
        // and five waits.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // 9 = 1 + 2 + 2 + 4. The Wait(5) before the four indigenous singles on odd indices 1, 3, 5
        // and 7 is the longest pause in this level.
        levelInfo.StartWave(9);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(5);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 10 script with five waves of 4, 6, 6, 12 and 6, and the one method among these six
    /// that calls LineRefresh.
    /// </summary>
    void Spawn_1_10()
    {
        // Five here, matching the five StartWave calls below.
        LevelLogicInfo levelInfo = new LevelLogicInfo(5);
        levelInfo.m_LevelID = 10;
        // Two professors on index 4 at topY2, then indigenous enemies on indices 3 and 5 at topY1,
        // with Wait(2) between each of the four.
        levelInfo.StartWave(4);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // A topY2 row of professors on indices 3, 5 and 4, then a topY1 row of indigenous enemies
        // on the same indices in the same order. The waits are 1, 1, 1, 2 and 2.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Six ENEMY_BASE spawns, all at topY2, on indices 4, 4, 3, 4, 3 and 3 with Wait(2) between
        // each.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.EndWave();
        // Twelve spawns in six pairs. Two base pairs are on 4/5 at topY2, two base pairs on 3/4 at
        // topY1, and two indigenous pairs on 5/6 at topY1.
        levelInfo.StartWave(12);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // This wave has no AddEnemy call; the 6 equals the sum of the two LineRefresh last
        // arguments, 3 + 3.
        levelInfo.StartWave(6);
        // Takes Common.SPAWN_TYPE_VROW and Common.ENEMY_SPAWN_TOP where AddEnemy takes an index
        // and a height. An ENEMY_BASE call comes first and an indigenous call follows after
        // Wait(3).
        levelInfo.LineRefresh(Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 3);
        levelInfo.Wait(3);
        levelInfo.LineRefresh(Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
    /// <summary>
    /// Level 11 script with five waves built entirely of pairs: 12, 12, 16, 14 and 8 spawns, or 31
    /// pairs.
    /// </summary>
    void Spawn_1_11()
    {
        // Five here, matching the five StartWave calls.
        LevelLogicInfo levelInfo = new LevelLogicInfo(5);
        levelInfo.m_LevelID = 11;
        // Six ENEMY_NONE pairs on indices 2 and 6, the first two at topY2 and the other four at
        // topY1, with Wait(3) between pairs.
        levelInfo.StartWave(12);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();
        // An indigenous pair first, then five professor pairs on 2/6. The first professor pair is
        // at topY2 and the rest are at topY1.
        levelInfo.StartWave(12);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // Eight pairs make the 16: three on 2/6 (base at topY2, base at topY1, indigenous), two
        // base pairs on 3/5, then three more base pairs on 2/6.
        levelInfo.StartWave(16);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.EndWave();
        // Seven pairs using only index pairs 3/4 and 2/5; the first six are fat and the last is
        // indigenous. Wait(4) follows the third and fifth pairs where the others use 3.
        levelInfo.StartWave(14);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(4);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(4);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Only indices 1 and 5 are used. Base and fat swap sides between the first two pairs, then
        // two indigenous pairs come, separated by a Wait(5).
        levelInfo.StartWave(8);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(4);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(5);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
    /// <summary>
    /// Level 12 script with seven waves of 6, 7, 5, 4, 6, 6 and 6 spawns, 40 in all.
    /// </summary>
    void Spawn_1_12()
    {
        // Seven here, matching the seven StartWave calls.
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 12;
        // Indigenous enemies on indices 1, 2, 3, 5, 6 and 7, skipping 4, with waits alternating 1
        // and 3.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // Professors on indices 0 through 7 except 4, which is seven spawns, with waits
        // alternating 1 and 2.
        levelInfo.StartWave(7);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // Five base enemies on indices 2 to 6 at topY1 with no Wait between them, so all five are
        // queued back to back.
        levelInfo.StartWave(5);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.EndWave();
        // Four fat enemies at topY2 on indices 2, 3, 5 and 6, again with no Wait between them.
        levelInfo.StartWave(4);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();
        // Three pairs on indices 2 and 6 with mixed types per side, Wait(1) between pairs.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // Three pairs on indices 1 and 7, Wait(2) between pairs.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();
        // Three pairs on indices 0 and 7, with waits of 1 and then 2.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
    /// <summary>
    /// Level 13 script with six waves of 4, 6, 6, 10, 9 and 9 spawns. It is the one method among
    /// these six that uses ENEMY_KONGFU or a height other than topY1 and topY2.
    /// </summary>
    void Spawn_1_13()
    {
        // Six here, matching the six StartWave calls below.
        LevelLogicInfo levelInfo = new LevelLogicInfo(6);
        levelInfo.m_LevelID = 13;
        // Four kongfu enemies on indices 2, 3, 5 and 6 at topY1, all queued with no Wait.
        levelInfo.StartWave(4);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.EndWave();
        // Professors on indices 1 through 6 in order, Wait(1) between each.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // Four kongfu spawns, Wait(4), then an indigenous pair on 2 and 7: 4 + 2 = 6.
        levelInfo.StartWave(6);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.Wait(4);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();
        // 10 = four professors on indices 2 to 5 at topY1 - 60, plus four base enemies on 3 to 6
        // at topY1, plus a kongfu pair at topY2 on 2 and 7.
        levelInfo.StartWave(10);
        // The height passed is 60 less than topY1, computed at each call from the current topY1
        // value.
        levelInfo.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelInfo.Wait(3);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.EndWave();
        // Nine professors: two at topY2, two at topY1 - 60 on indices 4 and 6, then five at topY2
        // on indices 1 to 5.
        levelInfo.StartWave(9);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2);
        levelInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();
        // Seven kongfu enemies at topY2 on indices 1 to 7 with no Wait, then Wait(6), then an
        // indigenous pair on 1 and 7: 7 + 2 = 9.
        levelInfo.StartWave(9);
        levelInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelInfo.Wait(6);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();

        // Not flagged as a boss level, like every level built here.
        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
}
