/*
 * Builds the enemy spawn scripts for four Area 2 levels, IDs 29 to 32, and registers each one in
 * m_LevelLogicMap under its ID. Every Spawn method uses the same call order. It constructs a
 * LevelLogicInfo with the number of waves it will hold and sets m_LevelID. For each wave it calls
 * StartWave with the number of AddEnemy calls that wave contains, interleaves AddEnemy and Wait,
 * and closes with EndWave. After the last wave it sets m_BossLevel, calls CheckLevelData, and only
 * then adds the object to the map. Vertical positions are offsets from the shared fields topY1 and
 * topY2.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class LevelStaticData
{


    #region Area 2 关卡
    /// <summary>
    /// Builds level 29 as six waves of shield girls, indigenous, and fat enemies, and registers it
    /// as a non-boss level.
    /// </summary>
    void Spawn_2_13()
    {
        // The constructor argument matches the six StartWave/EndWave pairs below. If a wave is
        // added or removed, change this count too, as every Spawn method in this file does.
        LevelLogicInfo logic = new LevelLogicInfo(6);
        // Set before any wave is built. The final m_LevelLogicMap.Add reads this field as the key,
        // so each Spawn method needs its own ID (29, 30, 31 and 32 here).
        logic.m_LevelID = 29;
        // The StartWave argument equals the AddEnemy calls before the matching EndWave: 3 + 2 + 3
        // = 8 here. Every wave in this file keeps that match, so adjust it when enemies are added
        // or removed.
        logic.StartWave(8);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 40, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 40, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Twelve enemies arrive as six pairs at first arguments 2 and 6, with a Wait(1) between
        // pairs. The first three pairs use topY1, the next two use topY2, and the last pair
        // switches to indigenous enemies.
        logic.StartWave(12);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Fills all eight first-argument values 0 through 7 at one height. Value 0 is listed last,
        // which does not change the wave's count of 8.
        logic.StartWave(8);
        logic.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(0, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Six shield girls share first argument 4 at offsets 0, -30, -60, -70, -105 and -140. They
        // are listed out of order and no Wait separates them, so all six are queued as one group:
        // 6 + 7 = 13.
        logic.StartWave(13);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        // A Wait(3) separates the stack from the indigenous sweep. The sweep then steps its first
        // argument from 1 to 7 with a Wait(1) between each.
        logic.Wait(3);

        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Three shield girls at -70 and three fat enemies at -140 are queued together, then five
        // shield girls after a Wait(1): 3 + 3 + 5 = 11.
        logic.StartWave(11);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(1);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Final wave of level 29, with 20 enemies: six fat, seven shield girls, then seven
        // indigenous in groups of three and four split by Wait(2).
        logic.StartWave(20);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(3);

        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(2);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // The boss flag and CheckLevelData come after the last EndWave. The map entry is added
        // last, so it receives the fully built object.
        logic.m_BossLevel = false;
        logic.CheckLevelData();
        m_LevelLogicMap.Add(logic.m_LevelID, logic);
    }

    /// <summary>
    /// Builds level 30 as six non-boss waves. It uses the same call order as Spawn_2_13.
    /// </summary>
    void Spawn_2_14()
    {
        LevelLogicInfo logic = new LevelLogicInfo(6);
        logic.m_LevelID = 30;
        // Three groups split by Wait(2): three at -140, two at topY1, and three at topY1 + 30.
        // That last offset is the only positive one in this file: 3 + 2 + 3 = 8.
        logic.StartWave(8);
        logic.AddEnemy(3, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(3, topY1 + 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 + 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 + 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // The first argument closes in pairs from 1/7 to 2/6 to 3/5, reaches 4 once at topY1, then
        // fans back out at topY2. A Wait(1) separates each step: 2+2+2+1+1+2+2 = 12.
        logic.StartWave(12);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        logic.StartWave(13);
        // The loop queues one shield girl for each first argument 0 to 7 and passes 0 as the
        // fourth argument. The other AddEnemy calls here leave that optional fourth parameter at
        // its default.
        for (int i = 0; i < 8; ++i)
        {
            logic.AddEnemy(i, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 0);
        }
        // Wait(4) splits the eight-enemy loop from the five-enemy row that follows, giving the
        // declared 13.
        logic.Wait(4);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Two stacks of six, fat at first argument 2 and shield girls at 6, are queued with no
        // Wait between them. Indigenous enemies then step from 2 to 4: 6 + 6 + 3 = 15.
        logic.StartWave(15);
        logic.AddEnemy(2, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY2 - 30, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY2 - 60, ENEMY_TYPE.ENEMY_FAT);

        logic.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2 - 30, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Fourteen enemies: a mixed row of three shield girls and three fat enemies, a row of five
        // shield girls, then indigenous at 1 and 7 followed by 4. A Wait separates each group.
        logic.StartWave(14);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(3);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Twenty enemies: six fat, a seven-step indigenous sweep from 1 to 7, and a row of seven
        // shield girls. The last Wait(3) separates the sweep from the row.
        logic.StartWave(20);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(3);
        logic.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Same closing order as the other levels: set the flag, call CheckLevelData, then register
        // under ID 30.
        logic.m_BossLevel = false;
        logic.CheckLevelData();
        m_LevelLogicMap.Add(logic.m_LevelID, logic);
    }

    /// <summary>
    /// Builds level 31 as six non-boss waves. Kongfu enemies appear here for the first time in this
    /// file.
    /// </summary>
    void Spawn_2_15()
    {
        LevelLogicInfo logic = new LevelLogicInfo(6);
        logic.m_LevelID = 31;
        logic.StartWave(12);
        // Each iteration queues a shield girl at first argument i (0 to 6) and then waits 1. The
        // last iteration's Wait(1) runs straight into the Wait(3) below, so the two pauses follow
        // each other before the next group: 7 + 3 + 2 = 12.
        for (int i = 0; i < 7; ++i)
        {
            logic.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            logic.Wait(1);
        }
        logic.Wait(3);
        logic.AddEnemy(3, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Three identical volleys at first arguments 1, 4 and 7, split by Wait(2), then a matching
        // indigenous volley: 4 × 3 = 12.
        logic.StartWave(12);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        logic.StartWave(16);
        // One loop fills sixteen enemies with no Wait. Values of i below 8 use i directly at topY1
        // - 100 with fourth argument 0. Values 8 to 15 wrap with i % 8 (for example 11 gives 3)
        // and are placed at topY2 - 100 with fourth argument 4.
        for (int i = 0; i < 16; ++i)
        {
            if (i < 8)
            {
                logic.AddEnemy(i, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 0);
            }
            else 
            {
                logic.AddEnemy(i % 8, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
            }
        }
        logic.EndWave();

        // Two stacks of four kongfu at first arguments 2 and 6, then two indigenous pairs split by
        // Wait(3): 8 + 2 + 2 = 12.
        logic.StartWave(12);
        logic.AddEnemy(2, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);

        logic.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.Wait(3);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(3);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // A mixed row of shield girls and fat enemies, three kongfu, and two indigenous pairs. A
        // Wait(3) separates each group: 3+3+3+2+2 = 13.
        logic.StartWave(13);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_KONGFU);
        logic.Wait(3);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(3);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // Twenty enemies. Indigenous come in pairs from 1 to 7 with the last one alone. The
        // closing row of seven shield girls uses topY2 - 100 instead of the topY1 base used by
        // earlier waves.
        logic.StartWave(20);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(3);
        logic.AddEnemy(1, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(7, topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.EndWave();

        // Registers level 31 after its CheckLevelData call, as non-boss.
        logic.m_BossLevel = false;
        logic.CheckLevelData();
        m_LevelLogicMap.Add(logic.m_LevelID, logic);
    }

    /// <summary>
    /// Builds level 32, the only level in this file marked as a boss level. It has five waves
    /// rather than six.
    /// </summary>
    void Spawn_2_16()
    {
        // Five here, matching the five StartWave/EndWave pairs below instead of the six used by
        // the other three levels.
        LevelLogicInfo logic = new LevelLogicInfo(5);
        logic.m_LevelID = 32;
        // Three indigenous at first arguments 0, 3 and 5, five shield girls at -105, and four fat
        // enemies at topY1, split by Waits: 3 + 5 + 4 = 12.
        logic.StartWave(12);
        logic.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(2);
        logic.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(3, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(5, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(2);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        logic.EndWave();

        logic.StartWave(18);
        // Six iterations each queue shield girls at 1, 4 and 7, passing the loop index as the
        // fourth argument, with no Wait calls. That gives 3 × 6 = 18 enemies.
        for (int i = 0; i < 6; ++i)
        {
            logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, i);
            logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, i);
            logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, i);
        }
        logic.EndWave();

        logic.StartWave(18);
        // Each iteration queues three enemies at first arguments i, i+1 and i+2. The index is also
        // passed as the fourth argument. At i = 5 that reaches 5, 6 and 7, so the values stay
        // within the 0 to 7 range used in this file. A Wait(3) follows every iteration, including
        // the last before EndWave: 6 × 3 = 18.
        for (int i = 0; i < 6; ++i)
        {
            logic.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, i);
            logic.AddEnemy(i + 1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, i);
            logic.AddEnemy(i + 2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, i);
            logic.Wait(3);
        }
        logic.EndWave();

        // Fat enemies, then kongfu, then shield girls and indigenous in twos and a single at -100,
        // with Waits between groups: 3+3+2+2+2+1 = 13.
        logic.StartWave(13);
        logic.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        logic.Wait(3);
        logic.AddEnemy(3, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(4, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(5, topY1 - 70, ENEMY_TYPE.ENEMY_KONGFU);
        logic.Wait(3);
        logic.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.AddEnemy(2, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        logic.Wait(1);
        logic.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.Wait(1);
        logic.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
        logic.EndWave();

        // The largest wave at 27: six kongfu, one crazy enemy at first argument 4, then twenty
        // from the loop below.
        logic.StartWave(27);
        logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        logic.Wait(3);
        logic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_CRAZY);
        logic.Wait(3);
        // Ten iterations each add an indigenous enemy at first argument 1 and a shield girl at 7.
        // The fourth argument is i * 7, giving 0, 7, 14, up to 63, so each pair gets its own value
        // while no Wait is used.
        for (int i = 0; i < 10; ++i)
        {
            logic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, i * 7);
            logic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, i * 7);
        }
        logic.EndWave();
        // True only for this level in this file. It is set before CheckLevelData, like the false
        // settings in the other three methods.
        logic.m_BossLevel = true;
        logic.CheckLevelData();
        // Registers level 32 under ID 32, after its wave data and boss flag are complete.
        m_LevelLogicMap.Add(logic.m_LevelID, logic);
    }
    #endregion
}
