/*
 * Builds the enemy spawn scripts for levels 40, 41 and 42 and registers each one in the shared
 * m_LevelLogicMap of the partial LevelStaticData class. Each Spawn method follows the same order.
 * It creates a LevelLogicInfo and sets its ID. It then opens and closes five waves with
 * StartWave/EndWave, filling each with AddEnemy calls grouped by Wait calls. Finally it clears
 * m_BossLevel and adds the level to the map under its ID. In every wave here, the number passed to
 * StartWave equals the count of AddEnemy calls made before the matching EndWave, so adding or
 * removing an enemy means updating that number too. The placement values topY1 and topY2 are
 * fields defined elsewhere in the class.
 */
using System.Collections.Generic;

public partial class LevelStaticData
{

    /// <summary>
    /// Script for level 40, built entirely from shield girls, professors and queenfighters. Its
    /// five waves hold 12, 12, 18, 12 and 14 enemies.
    /// </summary>
    private void Spawn_3_8()
    {
        // The constructor argument 5 matches the number of StartWave/EndWave pairs opened below,
        // in this method and in the two that follow.
        LevelLogicInfo level = new LevelLogicInfo(5);
        // This ID is the key used when the level is added to m_LevelLogicMap at the end, so it
        // must be set before that call.
        level.m_LevelID = 40;

        // 12 matches the enemies added in this wave: 2 shield girls, 3 professors, 2 + 2 shield
        // girls, then 3 queenfighters, which gives 2+3+2+2+3 = 12.
        level.StartWave(12);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        // AddEnemy calls with no Wait between them form one group, and the Wait value sets the gap
        // before the next group. Here the pair at columns 1 and 7 is followed by a gap of 2.
        level.Wait(2);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.Wait(3);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();

        // Same layout and count (12) as the previous wave. The only difference is that both middle
        // shield-girl pairs use topY2 instead of topY1.
        level.StartWave(12);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.Wait(3);

        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);

        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();

        // 18 counts every AddEnemy up to EndWave. The groups hold 1, 1, 2, 1, 2, 1, 1, 2, 2, 1 and
        // 2 enemies, minus nothing, and the final group adds 2 more, for a total of 18. Columns 1
        // and 7 take turns, and the queenfighters and some shield girls sit at topY1 - 60 rather
        // than topY1.
        level.StartWave(18);
        level.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);

        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(4);

        level.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);

        level.Wait(1);
        // Both enemies use the same column and Y in one group, so they differ only by the order in
        // which they are added.
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();

        // Four groups of three, 3×4 = 12. The groups alternate between columns 1/3/5 and 0/3/6,
        // and each group has its own Y value: topY1 - 60, topY2, topY1 - 100, then topY1.
        level.StartWave(12);
        level.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        level.Wait(3);

        level.AddEnemy(1, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();


        // 14 matches the loop count below.
        level.StartWave(14);
        for(int i=0;i<14;i++)
        {
            // i%7 wraps the column. For i = 0..6 it gives columns 0..6, and for i = 7..13 it gives
            // 0..6 again. Column 7 is never reached, and there is a gap of 2 after every
            // queenfighter, including the last.
            level.AddEnemy(i%7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.EndWave();

        // Set before registration so the stored level carries the non-boss flag.
        level.m_BossLevel = false;
        // Registers the finished level under ID 40. Everything added to level above must be
        // complete by this point.
        m_LevelLogicMap.Add(level.m_LevelID, level);
    }

    //fat & queen
    void Spawn_3_9()
    {
        // Level 41. Its waves hold 12, 13, 14, 27 and 14 enemies.
        LevelLogicInfo level = new LevelLogicInfo(5);
        level.m_LevelID = 41;

        // 5 fat enemies plus 7 from the loop gives 12.
        level.StartWave(12);
        // Three fat enemies share column 5 and are told apart only by Y: topY1 - 105, topY1 - 140
        // and topY2. Columns 6 and 7 at topY2 complete the group.
        level.AddEnemy(5, topY1 - 105, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_FAT);
        level.Wait(5);
        // i runs 0..6, so queenfighters walk across columns 0 to 6 at topY1 - 60, with a gap of 2
        // after each.
        for(int i=0;i<7;i++)
        {
            level.AddEnemy(i, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.EndWave();

        
        // 3 + 3 fat enemies and then 7 queenfighters from the loop make 13.
        level.StartWave(13);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(5, topY1 - 30, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        level.Wait(2);
        level.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(6, topY1 - 100, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(7, topY1 - 100, ENEMY_TYPE.ENEMY_FAT);
        level.Wait(5);
        // Starting at 1 and stopping before 8 shifts the sweep to columns 1 through 7, one column
        // to the right of the first wave's loop.
        for(int i=1;i<8;i++)
        {
            level.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.EndWave();


        //base & queens
        level.StartWave(14);
        // Two sweeps of 7 over columns 1–7, bases first and then queenfighters, for 7+7 = 14.
        for(int i=1;i<8;i++)
        {
            level.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_BASE);
            level.Wait(2);
        }
        for(int i=1;i<8;i++)
        {
            level.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.EndWave();


        // 27 = 3+6+3+6+3+6. A trio on columns 3–5 alternates with six enemies on columns 0–2 and
        // 5–7, so column 5 appears in both kinds of group.
        level.StartWave(27);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        // The longer gap of 8 follows each six-enemy group, while the trios are followed by 4.
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        // The last six-enemy group replaces bases with shield girls. It ends the wave with no Wait
        // after it.
        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();


        //all queens
        level.StartWave(14);
        // Same 14-step sweep as the last wave of level 40. i%7 repeats columns 0–6 twice.
        for (int i = 0; i < 14; i++)
        {
            level.AddEnemy(i % 7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.EndWave();


        level.m_BossLevel = false;

        // Runs only after every wave is closed, so it sees the complete wave data before the level
        // enters the map.
        level.CheckLevelData();

        // Registers level 41 after the check, using ID 41 as the key.
        m_LevelLogicMap.Add(level.m_LevelID, level);
    }

    /// <summary>
    /// Level 42. Its waves hold 27, 27, 21, 21 and 18 enemies.
    /// </summary>
    void Spawn_3_10()
    {
        LevelLogicInfo level = new LevelLogicInfo(5);
        level.m_LevelID = 42;

        // Three repeats of a shield-girl/nunchuck trio on columns 3–5 and a six-enemy group on
        // columns 0–2 and 5–7: 3×(3+6) = 27.
        level.StartWave(27);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();


        // Same 27-enemy shape as the previous wave, but the second and third trios are
        // queenfighters. In the first six-enemy group, column 7 gets an ENEMY_BASE.
        level.StartWave(27);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(8);

        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();


        // Three blocks of 1+2+2+2 = 7 give 21. Each block opens with one enemy on column 4, widens
        // to columns 3/5 and then 2/6, and closes with a pair on columns 1 and 6.
        level.StartWave(21);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        level.Wait(4);

        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        // The second block repeats the first except that it opens with a queenfighter. The third
        // block also ends with queenfighters instead of fat enemies.
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        level.Wait(4);

        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();


        // Again three blocks of 7 = 21. Here the closing pair is split by Wait(1) into two single
        // queenfighters, so each block has 1+2+2+1+1 enemies.
        level.StartWave(21);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(4);

        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        level.Wait(2);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();


        
        // Six triples = 18. Each triple puts a queenfighter at topY1 between two shield girls at
        // topY2. Columns shift right by one per triple (1/3/5, 2/4/6, 3/5/7), and the run of three
        // repeats once.
        level.StartWave(18);
        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(3);

        level.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();

        // Like the other two levels, level 42 is stored as a non-boss level.
        level.m_BossLevel = false;

        // Called once all five waves are closed, as in level 41, before the level is added to the
        // map.
        level.CheckLevelData();

        // Registers level 42 under its ID, which completes the three levels defined in this part
        // of the class.
        m_LevelLogicMap.Add(level.m_LevelID, level);
    }
}
