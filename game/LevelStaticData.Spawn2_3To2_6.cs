/*
 * Builds the enemy scripts for four levels, with IDs 19 to 22, inside the partial LevelStaticData
 * class, and stores each finished LevelLogicInfo in m_LevelLogicMap keyed by its m_LevelID. Each
 * method creates one LevelLogicInfo and then writes six waves into it. Each wave is a StartWave
 * call, a run of AddEnemy and Wait calls, and an EndWave call, so the order of the calls is the
 * script itself. The methods share only the class's topY1 and topY2 values and the map they add
 * to. None of them reads another's result.
 */
using System.Collections.Generic;

public partial class LevelStaticData
{

    

    /// <summary>
    /// Fills level 19 with six waves, marks it as a non-boss level, validates it and registers it.
    /// The call order matters: the ID must be set before the final Add, because that ID is the map
    /// key.
    /// </summary>
    private void Spawn_2_3() {
        // The constructor argument 6 equals the number of StartWave/EndWave pairs below, and it is
        // the same in all four methods here. If you add or remove a wave, keep this count in step
        // with it.
        LevelLogicInfo levelLogicInfo_2_3 = new LevelLogicInfo(6);
        // This is the key under which the level is stored at the end of the method. The four
        // methods use 19, 20, 21 and 22, so no two of them register the same key.
        levelLogicInfo_2_3.m_LevelID = 19;
        
        // The StartWave argument equals the number of AddEnemy calls before the matching EndWave:
        // 6 BASE plus 2 FAT makes 8. Every wave in this file keeps that match, so recount after
        // editing a wave.
        levelLogicInfo_2_3.StartWave(8);
        // The first AddEnemy argument takes the values 0 to 7 in this file. The second is topY1 or
        // topY2, optionally minus a fixed number. The third is the enemy type.
        levelLogicInfo_2_3.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_3.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        // Enemies added with no Wait between them form one batch in the script. This Wait(2)
        // separates the six BASE enemies from the two FAT ones that follow.
        levelLogicInfo_2_3.Wait(2);
        levelLogicInfo_2_3.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.EndWave();
        
        // The count is 4 INDIGENOUS plus 3 FAT, which makes 7. The three Wait(1) calls stagger the
        // INDIGENOUS enemies across columns 1, 3, 5 and 7, and the Wait(3) gives a longer gap
        // before the FAT trio.
        levelLogicInfo_2_3.StartWave(7);
        levelLogicInfo_2_3.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(3);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.EndWave();
        
        // The same trio repeats four times, PROFESSOR at 7, INDIGENOUS at 6 and PROFESSOR at 2,
        // with Wait(3) between repeats. That gives 4 × 3 = 12, which matches the StartWave
        // argument.
        levelLogicInfo_2_3.StartWave(12);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(3);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(3);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(3);
        levelLogicInfo_2_3.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.EndWave();
        
        levelLogicInfo_2_3.StartWave(9);
        // Subtracting from topY1 moves the second value away from the plain topY1 used elsewhere.
        // Here three FAT enemies share column 2 at topY1 - 105, topY1 - 140 and topY2, so they are
        // separated by the second argument only.
        levelLogicInfo_2_3.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.Wait(2);
        // The PROFESSOR group repeats the three second-argument values used for column 2. Wait(1)
        // between them means they are added one at a time rather than as one batch.
        levelLogicInfo_2_3.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(3);
        // The INDIGENOUS group follows the same pattern in column 4. That gives three groups of
        // three, which makes 9 enemies for this wave.
        levelLogicInfo_2_3.AddEnemy(4, topY1 - 105, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_3.EndWave();
        
        // Five PROFESSOR enemies sweep columns 2 to 6, with Wait(1) between each. A Wait(2) then
        // precedes five FAT enemies added together across the same columns: 5 + 5 = 10.
        levelLogicInfo_2_3.StartWave(10);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(1);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_3.Wait(2);
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.EndWave();
        
        levelLogicInfo_2_3.StartWave(10);
        // Columns 2 and 6 each get a stack of three FAT enemies at topY1, topY1 - 60 and topY1 -
        // 117. All six are added as one batch, before the first Wait.
        levelLogicInfo_2_3.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(2, topY1 - 117, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.Wait(2);
        // Four single FAT enemies follow in column 4, each separated by Wait(2). That is 6 + 4 =
        // 10, matching StartWave(10).
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.Wait(2);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.Wait(2);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.Wait(2);
        levelLogicInfo_2_3.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_3.EndWave();
        
        // Set explicitly for each of the four levels here; none of them is marked as a boss level.
        levelLogicInfo_2_3.m_BossLevel = false;
		// Runs once, after the last EndWave, so any check it makes sees all six waves of the
		// level.
		levelLogicInfo_2_3.CheckLevelData ();
        // The level is added only after all its waves are written. Code that looks up ID 19 in
        // m_LevelLogicMap therefore finds the completed script.
        this.m_LevelLogicMap.Add(levelLogicInfo_2_3.m_LevelID, levelLogicInfo_2_3);
    }

    /// <summary>
    /// Fills level 20 with six waves, using the same StartWave/AddEnemy/Wait/EndWave sequence and
    /// the same final steps as Spawn_2_3.
    /// </summary>
    private void Spawn_2_4() {
        LevelLogicInfo levelLogicInfo_2_4 = new LevelLogicInfo(6);
        levelLogicInfo_2_4.m_LevelID = 20;
        
        // This wave contains no Wait at all, so its six enemies (2 INDIGENOUS and 4 BASE) form a
        // single batch.
        levelLogicInfo_2_4.StartWave(6);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.EndWave();
        
        // One FAT enemy comes first, then three pairs in columns 2 and 6, each pair after a
        // Wait(2). That gives 1 + 2 + 2 + 2 = 7.
        levelLogicInfo_2_4.StartWave(7);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.EndWave();
        
        // BASE enemies in column 2 arrive at every Wait(2) step, and a FAT enemy in column 6 joins
        // on alternate steps. That is 8 BASE plus 4 FAT, which makes 12.
        levelLogicInfo_2_4.StartWave(12);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.EndWave();
        
        levelLogicInfo_2_4.StartWave(11);
        // Seven PROFESSOR enemies sweep columns 1 to 7 at topY2, one per Wait(1). After a Wait(2),
        // four FAT enemies follow at topY1, skipping column 4: 7 + 4 = 11.
        levelLogicInfo_2_4.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.EndWave();
        
        levelLogicInfo_2_4.StartWave(8);
        // Five FAT enemies at topY2 in columns 2 to 6, then three INDIGENOUS at topY1 in columns 3
        // to 5: 5 + 3 = 8.
        levelLogicInfo_2_4.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_4.Wait(2);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.EndWave();
        
        // The largest wave of this level: two identical batches of five PROFESSOR enemies, each
        // followed by Wait(3), then five INDIGENOUS one per Wait(1). That gives 5 + 5 + 5 = 15.
        levelLogicInfo_2_4.StartWave(15);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(3);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_4.Wait(3);
        levelLogicInfo_2_4.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.Wait(1);
        levelLogicInfo_2_4.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_4.EndWave();
        
        levelLogicInfo_2_4.m_BossLevel = false;
		// Called after all six waves and before registration, as in level 19.
		levelLogicInfo_2_4.CheckLevelData ();
        // Registers the level under ID 20, the value set at the top of the method.
        this.m_LevelLogicMap.Add(levelLogicInfo_2_4.m_LevelID, levelLogicInfo_2_4);
    }

    /// <summary>
    /// Fills level 21 with six waves. It brings in the NUNCHUCK and KONGFU types alongside the
    /// types used in levels 19 and 20, sets m_BossLevel and registers the level under ID 21.
    /// </summary>
    private void Spawn_2_5() {
        LevelLogicInfo levelLogicInfo_2_5 = new LevelLogicInfo(6);
        levelLogicInfo_2_5.m_LevelID = 21;
        
        // The smallest wave in this file: two NUNCHUCK enemies in columns 3 and 5 added together,
        // so the argument is 2.
        levelLogicInfo_2_5.StartWave(2);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.EndWave();
        
        levelLogicInfo_2_5.StartWave(7);
        // A single KONGFU enemy comes first, then two FAT pairs and one INDIGENOUS pair in columns
        // 2 and 6, each batch after a Wait(2). That gives 1 + 2 + 2 + 2 = 7.
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.EndWave();
        
        levelLogicInfo_2_5.StartWave(12);
        // This follows the same alternating layout as the third wave of level 20. Three of the
        // column-2 slots hold KONGFU instead of BASE: 3 KONGFU, 5 BASE and 4 FAT, which makes 12.
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.EndWave();
        
        levelLogicInfo_2_5.StartWave(13);
        // Seven PROFESSOR enemies fill columns 1 to 7 in one batch. After Wait(3), four NUNCHUCK
        // enemies follow at topY2, skipping column 4; after another Wait(3), two INDIGENOUS
        // follow. That gives 7 + 4 + 2 = 13.
        levelLogicInfo_2_5.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_5.Wait(3);
        levelLogicInfo_2_5.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.Wait(3);
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.EndWave();
        
        levelLogicInfo_2_5.StartWave(11);
        // Five FAT enemies are followed by two identical NUNCHUCK batches in columns 3 to 5, each
        // after a Wait(3): 5 + 3 + 3 = 11.
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogicInfo_2_5.Wait(3);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.Wait(3);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.EndWave();
        
        levelLogicInfo_2_5.StartWave(9);
        // Five NUNCHUCK enemies come in one batch. After Wait(2), four INDIGENOUS are added one
        // per Wait(1) in columns 3, 4, 5 and 7: 5 + 4 = 9.
        levelLogicInfo_2_5.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_5.Wait(2);
        levelLogicInfo_2_5.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.Wait(1);
        levelLogicInfo_2_5.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.Wait(1);
        levelLogicInfo_2_5.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.Wait(1);
        levelLogicInfo_2_5.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_5.EndWave();
        
        // Like the other levels in this file, level 21 is not marked as a boss level.
        levelLogicInfo_2_5.m_BossLevel = false;
        // Registers the level under ID 21, directly after setting m_BossLevel.
        this.m_LevelLogicMap.Add(levelLogicInfo_2_5.m_LevelID, levelLogicInfo_2_5);
    }

    /// <summary>
    /// Fills level 22 with six waves that mix KONGFU and NUNCHUCK with the earlier types, then
    /// validates the level and registers it under ID 22.
    /// </summary>
    private void Spawn_2_6() {
        LevelLogicInfo levelLogicInfo_2_6 = new LevelLogicInfo(6);
        levelLogicInfo_2_6.m_LevelID = 22;
        
        levelLogicInfo_2_6.StartWave(7);
        // Three BASE enemies are added one per Wait(1) in columns 3 to 5. A batch of one BASE and
        // three KONGFU follows: 3 + 4 = 7.
        levelLogicInfo_2_6.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(1);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(1);
        levelLogicInfo_2_6.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(1);
        levelLogicInfo_2_6.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.StartWave(8);
        levelLogicInfo_2_6.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(2);
        levelLogicInfo_2_6.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(2);
        levelLogicInfo_2_6.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BASE);
        // Two KONGFU enemies share column 4, one at topY1 - 40 and one at topY1, so they differ
        // only in the second argument. The total is 2 + 2 + 4 = 8.
        levelLogicInfo_2_6.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.StartWave(9);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(2);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(2);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        // This KONGFU enemy joins the third BASE pair in the same batch. Two more KONGFU follow at
        // the same position after Wait(2) and Wait(1): 2 + 2 + 3 + 1 + 1 = 9.
        levelLogicInfo_2_6.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(2);
        levelLogicInfo_2_6.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(1);
        levelLogicInfo_2_6.AddEnemy(4, topY1 - 40, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.StartWave(9);
        // Column 0 appears only in this level. Three KONGFU enemies at topY2 in columns 0 to 2
        // open the wave, and three INDIGENOUS in the same columns close it, with a BASE trio
        // between them: 9 in all.
        levelLogicInfo_2_6.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.StartWave(12);
        // KONGFU trios at topY1 alternate with NUNCHUCK trios at topY2 in columns 2, 4 and 6, with
        // Wait(3) between each. Four trios make 12.
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.StartWave(15);
        // Five batches of three, with Wait(3) between them: mixed PROFESSOR/BASE, mixed
        // KONGFU/BASE, all BASE, all KONGFU, and an INDIGENOUS trio in columns 0 to 2. That gives
        // 5 × 3 = 15.
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BASE);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogicInfo_2_6.Wait(3);
        levelLogicInfo_2_6.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogicInfo_2_6.EndWave();
        
        levelLogicInfo_2_6.m_BossLevel = false;
		// Runs after the sixth wave closes, so the complete script is checked before it is stored.
		levelLogicInfo_2_6.CheckLevelData ();
        // Registers the level under ID 22, the last of the four IDs set in this file.
        this.m_LevelLogicMap.Add(levelLogicInfo_2_6.m_LevelID, levelLogicInfo_2_6);
    }
}
