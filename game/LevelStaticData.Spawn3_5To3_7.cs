/*
 * Builds the enemy schedules for the levels with IDs 37, 38 and 39 as part of LevelStaticData.
 * Each method creates a LevelLogicInfo and sets its m_LevelID. It then records waves as a strict
 * sequence: StartWave opens a wave, AddEnemy and Wait calls are appended in the order written, and
 * EndWave closes it. After the fifth wave each method sets m_BossLevel to false, calls
 * CheckLevelData, and stores the finished object in m_LevelLogicMap under its level ID. The
 * methods share only that map and the class members topY1 and topY2, from which every y position
 * is taken.
 */
using System.Collections.Generic;

public partial class LevelStaticData
{
    /// <summary>
    /// Level 37 uses five waves of ENEMY_INDIGENOUS and ENEMY_PROFESSOR. Its x arguments stay
    /// between 0 and 7, and its y arguments are topY1, topY1 - 40, topY1 - 140 or topY2 - 90.
    /// </summary>
    private void Spawn_3_5()
    {
        // Each method in this class passes 5 here and then opens exactly five waves, so the
        // argument matches the number of StartWave/EndWave blocks that follow.
        LevelLogicInfo info = new LevelLogicInfo(5);
        // m_LevelID becomes the key when the object is added to m_LevelLogicMap at the end, so it
        // has to be set before that Add; the three methods use consecutive IDs 37, 38 and 39.
        info.m_LevelID = 37;

        // Every StartWave argument in this class equals the number of AddEnemy calls before the
        // matching EndWave: this wave has 19. Keep the two in step when adding or removing an
        // entry. The Wait calls in this wave add up to 4+4+4+2+2+2+8+4+2+2 = 34.
        info.StartWave(19);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(8);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);

        // Together with the call just above, four ENEMY_PROFESSOR entries go in at x 7, topY1 with
        // no Wait between them, bringing the wave to its 19 entries.
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.EndWave();

        // The second wave has 24 entries. ENEMY_INDIGENOUS entries step through topY1, topY1 - 140
        // and topY2 - 90 in groups separated by Wait(2) and Wait(4).
        info.StartWave(24);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY2 - 90, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(4);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(1, topY2 - 90, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(4);
        // This single entry marks the midpoint. Before it ENEMY_PROFESSOR comes from x 7 and
        // ENEMY_INDIGENOUS from x 1; after it the sides swap, with the same y offsets.
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY2 - 90, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY2 - 90, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.EndWave();

        // The third wave has 19 entries. Single enemies go in one Wait(1) apart at x 4, then 3, 4,
        // 5 at topY1 - 40, then ENEMY_PROFESSOR at x 1 and 7. That run repeats, and four
        // ENEMY_PROFESSOR pairs at x 1 and 7 follow at Wait(3) spacing (11 + 4 × 2 = 19).
        info.StartWave(19);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(4);
        info.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        // This Wait(3) is the only point where this wave differs from the next one, which pauses 4
        // here instead.
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.EndWave();
        
        // The fourth wave repeats the third entry for entry. Only the pause before the first
        // paired ENEMY_PROFESSOR group is longer, 4 instead of 3.
        info.StartWave(19);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(4);
        info.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(4);
        info.AddEnemy(3, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(5, topY1 - 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(4);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        info.EndWave();

        info.StartWave(20);
        // Five passes of four AddEnemy calls give the 20 entries that StartWave declares. Each
        // pass waits 1 + 1 + 1 + 2 = 5, so the wave's pauses total 25, and the last Wait(2) falls
        // just before EndWave.
        for (int i = 0; i < 5; ++i)
        {
            // Each pass adds the same four positions at topY1: ENEMY_PROFESSOR at x 0 and 5,
            // ENEMY_INDIGENOUS at x 1 and 3.
            info.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            info.Wait(1);
            info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            info.Wait(1);
            info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            info.Wait(1);
            info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
            info.Wait(2);
        }
        info.EndWave();

        // The flag is set after every wave is recorded and before CheckLevelData, so the check
        // runs on complete data with the flag already assigned.
        info.m_BossLevel = false;
        info.CheckLevelData();
        // Registration comes last, after CheckLevelData has run on the finished object.
        m_LevelLogicMap.Add(info.m_LevelID, info);
    }


    /// <summary>
    /// Level 38 uses five waves of ENEMY_SHIELD_GIRL and ENEMY_QUEENFIGHTER, with
    /// ENEMY_QUEENFIGHTER mostly placed at topY1 - 60.
    /// </summary>
    private void Spawn_3_6()
    {
        LevelLogicInfo info = new LevelLogicInfo(5);
        info.m_LevelID = 38;

        // The first wave has 13 entries: six ENEMY_SHIELD_GIRL pairs at x 1 and 7, two apart, plus
        // one ENEMY_QUEENFIGHTER at x 4 added with the third pair (6 × 2 + 1 = 13).
        info.StartWave(13);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.EndWave();

        // The second wave has 15 entries. An ENEMY_QUEENFIGHTER at x 4, topY1 - 60 opens the wave,
        // joins the third pair and closes it. Six ENEMY_SHIELD_GIRL pairs spaced by Wait(3) make
        // up the rest (6 × 2 + 3 = 15).
        info.StartWave(15);
        info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(2);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.EndWave();

        // The third wave has 20 entries in two halves of 10, each with 4 ENEMY_QUEENFIGHTER and 6
        // ENEMY_SHIELD_GIRL at topY2. In the first half ENEMY_QUEENFIGHTER comes from x 7 and
        // ENEMY_SHIELD_GIRL from x 1; in the second half the sides swap.
        info.StartWave(20);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(2);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(3);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.EndWave();

        // The fourth wave has 12 entries. Ten go in with no Wait across x 3 to 6 at three y
        // levels: topY1, topY1 - 60 only at x 3 and 6, and topY1 - 117. After Wait(5), two
        // ENEMY_QUEENFIGHTER follow at x 1 and 4.
        info.StartWave(12);
        info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(5);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.EndWave();

        // This wave uses the same ten-entry layout as the previous one, but every entry is
        // ENEMY_SHIELD_GIRL. The loop below adds seven more, for 10 + 7 = 17.
        info.StartWave(17);
        info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        // i runs from 0 to 6, so one ENEMY_QUEENFIGHTER goes in at each x from 0 to 6 at topY1 -
        // 60, two apart. The Wait(2) after i = 6 is the wave's last step before EndWave.
        for (int i = 0; i < 7; ++i)
        {
            info.AddEnemy(i, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            info.Wait(2);
        }
        info.EndWave();

        info.m_BossLevel = false;
        info.CheckLevelData();
        m_LevelLogicMap.Add(info.m_LevelID, info);
    }


    /// <summary>
    /// Level 39 uses the same two enemy types as level 38. It relies more on Wait(1) spacing and
    /// builds part of its last wave with a loop.
    /// </summary>
    private void Spawn_3_7()
    {
        LevelLogicInfo info = new LevelLogicInfo(5);
        info.m_LevelID = 39;

        // The first wave has 14 entries, all at topY1, in the order pair, pair, triple, pair,
        // pair, triple. The pairs are ENEMY_SHIELD_GIRL at x 1 and 7; the triples are
        // ENEMY_QUEENFIGHTER at x 1, 7 and 4 (4 × 2 + 2 × 3 = 14).
        info.StartWave(14);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.EndWave();

        // The second wave has the same entries in the same order as the first. Only the pauses
        // change, running 2, 2, 3, 2, 2 instead of 2, 3, 2, 2, 3.
        info.StartWave(14);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.EndWave();

        // The third wave has 18 entries, nine on each side of the Wait(4). Before it,
        // ENEMY_SHIELD_GIRL comes from x 1 and the x 7 entries sit at topY1 - 60; after it, the
        // sides swap.
        info.StartWave(18);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(1);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(2);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(4);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        // Two ENEMY_SHIELD_GIRL entries at the same x 7, topY1 with no Wait between them end the
        // wave.
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.EndWave();

        // The fourth wave has 14 entries. Four ENEMY_SHIELD_GIRL go in at topY1 across x 3 to 6.
        // Four ENEMY_QUEENFIGHTER follow one Wait apart at x 1, 3, 7 and 7. Six ENEMY_SHIELD_GIRL
        // then go in at once at topY1 - 60 and topY1 - 117 (4 + 4 + 6 = 14).
        info.StartWave(14);
        info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(1);
        info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        info.Wait(3);
        info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.EndWave();

        info.StartWave(17);
        info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.Wait(3);
        // i from 0 to 6 puts one ENEMY_QUEENFIGHTER at each x from 0 to 6 on topY1, two apart.
        // These seven bring the wave to 11 of its declared 17 entries.
        for (int i = 0; i < 7; ++i)
        {
            info.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            info.Wait(2);
        }
        // This adds to the Wait(2) left by the loop's last pass, giving a gap of 2 + 5 = 7 before
        // the final six entries.
        info.Wait(5);
        info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        info.EndWave();

        // The closing order matches the other two methods: the flag, then CheckLevelData, then
        // registration under ID 39.
        info.m_BossLevel = false;
        info.CheckLevelData();

        m_LevelLogicMap.Add(info.m_LevelID, info);
    }
}
