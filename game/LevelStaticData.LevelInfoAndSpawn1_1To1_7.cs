/*
 * Builds the enemy spawn scripts for levels 1 to 7 as LevelLogicInfo objects and stores each one
 * in m_LevelLogicMap under its level ID. InitLevelInfo is the entry point: it calls the Spawn_x_y
 * builders one after another in a fixed order, and each builder adds exactly one entry to the map.
 * Every builder follows the same sequence. It constructs the object with a wave count and assigns
 * m_LevelID. For each wave it calls StartWave, then a run of AddEnemy and Wait calls, then
 * EndWave. It finishes by clearing m_BossLevel, calling CheckLevelData and registering the result.
 * The builders share only m_LevelLogicMap and the row values topY1 and topY2, which are fields of
 * the class.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public partial class LevelStaticData 
{
    
    /// <summary>
    /// Calls sixty-four builders in order: groups 1 to 4, each numbered 1 to 16. m_LevelLogicMap
    /// holds entries only for builders that have already run, so code that looks up a level must
    /// run after this method. The call order sets the order in which entries are added to the map,
    /// not the level IDs, because each builder assigns its own m_LevelID.
    /// </summary>
    private void InitLevelInfo()
    {
        Spawn_1_1();
        Spawn_1_2();
        Spawn_1_3();
        Spawn_1_4();
        Spawn_1_5();
        Spawn_1_6();
        Spawn_1_7();
        Spawn_1_8();
        Spawn_1_9();
        Spawn_1_10();
        Spawn_1_11();
        Spawn_1_12();
        Spawn_1_13();
        Spawn_1_14();
        Spawn_1_15();
        Spawn_1_16();
        Spawn_2_1();
        Spawn_2_2();
        Spawn_2_3();
        Spawn_2_4();
        Spawn_2_5();
        Spawn_2_6();
        Spawn_2_7();
        Spawn_2_8();
        Spawn_2_9();
        Spawn_2_10();
        Spawn_2_11();
        Spawn_2_12();
        Spawn_2_13();
        Spawn_2_14();
        Spawn_2_15();
        Spawn_2_16();
        Spawn_3_1();
        Spawn_3_2();
        Spawn_3_3();
        Spawn_3_4();
        Spawn_3_5();
        Spawn_3_6();
        Spawn_3_7();
        Spawn_3_8();
        Spawn_3_9();
        Spawn_3_10();
        Spawn_3_11();
        Spawn_3_12();
        Spawn_3_13();
        Spawn_3_14();
        Spawn_3_15();
        Spawn_3_16();
        Spawn_4_1();
        Spawn_4_2();
        Spawn_4_3();
        Spawn_4_4();
        Spawn_4_5();
        Spawn_4_6();
        Spawn_4_7();
        Spawn_4_8();
        Spawn_4_9();
        Spawn_4_10();
        Spawn_4_11();
        Spawn_4_12();
        Spawn_4_13();
        Spawn_4_14();
        Spawn_4_15();
        Spawn_4_16();
    }

    /// <summary>
    /// Level 1 is the simplest script here. It has six waves, and every entry is ENEMY_NONE on row
    /// topY1 with no Wait call. Entries per wave are 1, 1, 1, 2, 2 and 4, so the level adds 11
    /// entries in total.
    /// </summary>
    void Spawn_1_1()
    {
        // The constructor argument 6 equals the number of StartWave/EndWave pairs below. In every
        // builder in this file the two counts match, so adding or removing a wave means changing
        // this number as well.
        LevelLogicInfo levelInfo = new LevelLogicInfo(6);
        levelInfo.m_LevelID = 1;

        // Each wave is bracketed by StartWave and EndWave, and the AddEnemy calls between them
        // belong to that wave. The float passed to StartWave varies per wave, from 1.0f to 4.0f in
        // this level.
        levelInfo.StartWave(1.0f);
        // The first AddEnemy argument is a column index. Across this file it ranges from 0 to 7.
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(1.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(1.0f);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(2.0f);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The last wave places four entries on the even columns 0, 2, 4 and 6. No Wait separates
        // them, so all four share one group.
        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The closing steps run in a fixed order. m_BossLevel is set before CheckLevelData runs,
        // and Add reads levelInfo.m_LevelID as the key, so the ID must already be assigned at this
        // point.
        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 2 has seven waves and is the first level to use Wait inside a wave. Wait splits a
    /// wave's entries into groups that follow one another.
    /// </summary>
    void Spawn_1_2()
    {
        // Seven, matching the seven waves that follow.
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 2;

        levelInfo.StartWave(1.0f);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(8.0f);
        // Columns 1 and 7 each receive two entries before the first Wait, so this group holds four
        // entries on two columns. Two more pairs follow, each after a Wait(2.0f). That gives 8
        // entries in the wave, with Waits adding up to 4.0f.
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The groups narrow from the edges to the centre and back out: columns (0,7), then (2,6),
        // then 4 alone, then (2,6), then (0,7). Four Wait(2.0f) calls separate the five groups,
        // adding up to 8.0f, and the StartWave argument for this wave is 9.0f.
        levelInfo.StartWave(9.0f);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The groups grow by one entry each time: column 4 alone, then 3 and 5, then 2, 4 and 6.
        // Two Wait(2.0f) calls sit between them.
        levelInfo.StartWave(6.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 3 has six waves, all ENEMY_NONE on topY1. It uses larger groups than the earlier
    /// levels, up to six entries without a Wait.
    /// </summary>
    void Spawn_1_3()
    {
        LevelLogicInfo levelInfo = new LevelLogicInfo(6);
        levelInfo.m_LevelID = 3;

        levelInfo.StartWave(3.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(5.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // Six entries on columns 0 to 5 with no Wait. The next wave shifts the block to columns 3
        // to 7 and adds column 2, so it also has six entries, just not in ascending order.
        levelInfo.StartWave(6.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(6.0f);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The last wave has three groups of 2, 6 and 2 entries, split by two Wait(2.0f) calls.
        // Columns 2 and 6 appear in all three groups, which gives 10 entries in total.
        levelInfo.StartWave(10.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 4 is the first here to pass enemy types other than ENEMY_NONE. It uses
    /// ENEMY_PROFESSOR, ENEMY_FAT and ENEMY_INDIGENOUS across its seven waves, and then returns to
    /// ENEMY_NONE for the final wave.
    /// </summary>
    void Spawn_1_4()
    {
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 4;

        // The three professors go to columns 0, 4 and 7, one per group, with a Wait(1.0f) between
        // each. Their entries therefore fall in separate groups rather than in one batch.
        levelInfo.StartWave(3.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        levelInfo.StartWave(2.0f);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        levelInfo.StartWave(4.0f);
        // Four ENEMY_FAT entries on columns 2, 3, 5 and 6 with no Wait. Column 4 is left out of
        // this group.
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        levelInfo.StartWave(3.0f);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        levelInfo.StartWave(5.0f);
        // This wave is the only place in the builders shown that uses ENEMY_INDIGENOUS. It places
        // five entries across columns 2 to 6 in a single group.
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelInfo.EndWave();

        // Four professors walk across columns 2 to 5, one per group, with a Wait(1.0f) between
        // each. That makes three Waits adding up to 3.0f, with 4.0f passed to StartWave.
        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        // The last wave has two ENEMY_NONE groups. The first covers columns 2 to 6. The second,
        // after Wait(2.0f), repeats it without column 4, so the wave has 5 + 4 = 9 entries.
        levelInfo.StartWave(9.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 5 has five waves, the fewest in this file. It is the first level to pass topY2 as the
    /// row argument, mixing rows topY1 and topY2 inside the same waves.
    /// </summary>
    void Spawn_1_5()
    {
        // Five, matching the five waves below.
        LevelLogicInfo levelInfo = new LevelLogicInfo(5);
        levelInfo.m_LevelID = 5;

        levelInfo.StartWave(6.0f);
        // The wave opens and closes with ENEMY_NONE pairs on columns 1 and 7. Between those pairs,
        // single professors on the same two columns are separated by Wait(1.0f) calls. Four Waits
        // add up to 4.0f here.
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(9.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        // This is the first use of row topY2: columns 2 and 6 get ENEMY_NONE entries on it. The
        // following groups go back to topY1.
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        // One group mixes rows: columns 2 to 4 are on topY1 and columns 5 and 6 are on topY2, with
        // no Wait between them.
        levelInfo.StartWave(5.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(6.0f);
        // Six professors in separate groups, with Waits alternating between 1.0f and 2.0f. Columns
        // 0 to 2 are on topY1 and columns 6, 7 and 5 are on topY2, in that order. The five Waits
        // add up to 7.0f.
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        // Each group stacks two entries on one column: a professor on topY2 and an ENEMY_NONE on
        // topY1. The groups step through columns 0 to 5, so the wave adds 12 entries. Five
        // Wait(3.0f) calls sit between the groups, adding up to 15.0f, and 12.0f is passed to
        // StartWave.
        levelInfo.StartWave(12.0f);
        levelInfo.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 6 has seven waves built mostly around ENEMY_FAT. The fat entries usually come in pairs
    /// or triples, with ENEMY_NONE groups between them, on both topY1 and topY2.
    /// </summary>
    void Spawn_1_6()
    {
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 6;

        levelInfo.StartWave(2.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        levelInfo.StartWave(4.0f);
        // Fat entries on topY2 at columns 5 and 6 share one group with ENEMY_NONE entries on topY1
        // at columns 2 and 3.
        levelInfo.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(6.0f);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // Two fat pairs are separated by Wait(3.0f): columns 0 and 1, then 2 and 3. After
        // Wait(4.0f), four ENEMY_NONE entries follow on columns 0, 1, 4 and 5. The Waits add up to
        // 7.0f, with 8.0f passed to StartWave.
        levelInfo.StartWave(8.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(4.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        levelInfo.StartWave(8.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // The longest wave of this level: 4 ENEMY_NONE, 2 fat, 2 fat, then the same 4 ENEMY_NONE
        // again. That is 12 entries, with Waits of 3.0f, 2.0f and 3.0f adding up to 8.0f.
        levelInfo.StartWave(12.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(0, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.EndWave();

        // Fat entries on the even columns 2, 4 and 6 come at the start and again at the end.
        // Between them is an ENEMY_NONE group on the odd columns 1, 3, 5 and 7, with Waits of 2.0f
        // and 4.0f.
        levelInfo.StartWave(10.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(2.0f);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(4.0f);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }

    /// <summary>
    /// Level 7 has seven waves and is the only builder here that uses for loops to generate runs of
    /// entries. The loop bounds and the Wait inside each iteration decide how many entries each run
    /// adds and how the groups are spaced.
    /// </summary>
    void Spawn_1_7()
    {
        LevelLogicInfo levelInfo = new LevelLogicInfo(7);
        levelInfo.m_LevelID = 7;

        // Columns 1 and 2 each receive two entries in the same group, one ENEMY_NONE and one
        // ENEMY_FAT. No Wait separates them.
        levelInfo.StartWave(4.0f);
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        levelInfo.StartWave(6.0f);
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.EndWave();

        levelInfo.StartWave(6.0f);
        // Six entries in one group alternate between fat and professor. The columns run 7, 2, 3,
        // 4, 5, 6, so column 7 comes first and columns 0 and 1 are not used.
        levelInfo.AddEnemy(7, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        // The first loop runs i = 0 to 6, adding one professor per column with a Wait(1.0f) after
        // each one, the last included. That is 7 entries and 7.0f of Waits. Column 7 is never
        // reached because the bound is i < 7.
        levelInfo.StartWave(14.0f);
        for(int i=0; i<7; i++)
        {
            levelInfo.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            levelInfo.Wait(1.0f);
        }
        // This Wait comes directly after the last Wait(1.0f) from the loop. The gap between the
        // last professor and the first fat entry is therefore 6.0f of Waits. The second loop then
        // adds seven more for columns 0 to 6, each followed by Wait(2.0f), so this wave totals 14
        // entries and 7 + 5 + 14 = 26.0f of Waits.
        levelInfo.Wait(5.0f);
        for (int i = 0; i < 7; i++)
        {
            levelInfo.AddEnemy(i, topY1 , ENEMY_TYPE.ENEMY_FAT);
            levelInfo.Wait(2.0f);
        }
        levelInfo.EndWave();

        levelInfo.StartWave(8.0f);
        // Four ENEMY_NONE entries on columns 1 to 4 form one group. Professors follow one at a
        // time on columns 2, 3, 4 and 5, each after a Wait(1.0f).
        levelInfo.AddEnemy(1, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.Wait(1.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.EndWave();

        levelInfo.StartWave(12.0f);
        levelInfo.AddEnemy(5, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(4, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.Wait(3.0f);
        // With the bound i < 8, this loop covers every column from 0 to 7: eight ENEMY_NONE
        // entries, each followed by Wait(1.0f), the last one included. Together with the
        // Wait(3.0f) above, that is 11.0f of Waits in the wave.
        for (int i = 0; i < 8;i++ )
        {
            levelInfo.AddEnemy(i, topY1 , ENEMY_TYPE.ENEMY_NONE);
            levelInfo.Wait(1.0f);
        }
        levelInfo.EndWave();

        levelInfo.StartWave(12.0f);
        // An opening group of six mixed entries, with no entry on columns 0 and 4.
        levelInfo.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.AddEnemy(2, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(3, topY1 , ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelInfo.AddEnemy(6, topY1 , ENEMY_TYPE.ENEMY_PROFESSOR);
        levelInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NONE);
        levelInfo.Wait(3.0f);
        // Three iterations, each adding a fat entry on column 2 and another on column 6, then
        // Wait(4.0f). That gives 6 entries and 12.0f of Waits. As in the loops above, the final
        // Wait comes after the last pair and before EndWave.
        for(int i=0; i<3; i++)
        {
            levelInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
            levelInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
            levelInfo.Wait(4.0f);
        }
        
        levelInfo.EndWave();

        // Same closing sequence as the other builders. Level 7 is also registered as a non-boss
        // level, so none of the levels built here sets m_BossLevel to true.
        levelInfo.m_BossLevel = false;
        levelInfo.CheckLevelData();
        m_LevelLogicMap.Add(levelInfo.m_LevelID, levelInfo);
    }
}
