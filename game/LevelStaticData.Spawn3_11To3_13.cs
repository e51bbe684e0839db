/*
 * Builds the enemy spawn scripts for levels 43, 44 and 45 (one private method each) and stores
 * each finished script in the shared m_LevelLogicMap under its level ID. Each method creates a
 * LevelLogicInfo and writes its waves as one fixed sequence of calls. StartWave opens a wave.
 * AddEnemy places an enemy type at a column index and at a Y value taken from the shared topY1,
 * topY2 or topY3 fields. Wait moves the schedule forward, and EndWave closes the wave. After the
 * last wave, each method clears m_BossLevel, calls CheckLevelData, and only then adds the level to
 * the map.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public partial class LevelStaticData
{
    /// <summary>
    /// Defines level 43 as five waves. The first four are opened with 24 and mix ENEMY_BOMB,
    /// ENEMY_BASE, ENEMY_SHIELD_GIRL, ENEMY_QUEENFIGHTER, ENEMY_INDIGENOUS and ENEMY_NUNCHUCK
    /// groups. The fifth, opened with 14, is generated by a loop. A second call would add ID 43 to
    /// m_LevelLogicMap again.
    /// </summary>
    private void Spawn_3_11()
    {
        // The constructor argument 5 matches the number of StartWave/EndWave pairs written below,
        // as 4 does for the four waves of Spawn_3_13.
        LevelLogicInfo levelLogic = new LevelLogicInfo(5);
        // This ID is the key the finished script is stored under at the end, so it must differ
        // from the ID of every other level placed in m_LevelLogicMap.
        levelLogic.m_LevelID = 43;

        //Wave 1
        levelLogic.StartWave(24);
        //—24s—小喽啰—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—26s—小喽啰*3—
        levelLogic.Wait(2);
        // Enemies added with no Wait between them share one moment. Per the timestamp comments,
        // the Wait(2) above moves the schedule from 24s to 26s. These three bombs use topY3 + 60
        // on columns 1, 4 and 7, not topY2 like the single bomb before them.
        levelLogic.AddEnemy(1, topY3 + 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(4, topY3 + 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY3 + 60, ENEMY_TYPE.ENEMY_BOMB);
        //—29s—盾女*2—
        levelLogic.Wait(3);
        // Shield girls take the outer columns 1 and 7 at topY2, one second before the six-wide row
        // below.
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        //—30s—眼镜兔*6—
        levelLogic.Wait(1);
        // Six ENEMY_BASE on columns 0–2 and 5–7 leave columns 3 and 4 empty. All six use topY1 -
        // 60 and spawn together because no Wait separates them.
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—35s—小喽啰—
        levelLogic.Wait(5);
        // The lone bomb at column 4 comes after a 5-second wait, the longest gap in this wave.
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—36s—眼镜兔*3—
        levelLogic.Wait(1);
        // This trio covers the middle columns 3, 4 and 5 at the same topY1 - 60 value as the
        // six-wide rows.
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—40s—小喽啰*2—
        levelLogic.Wait(4);
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—43s—眼镜兔*6—
        levelLogic.Wait(3);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        // The waits in wave 1 add to 2+3+1+5+1+4+3 = 19, so the last row lands 19 seconds after
        // the wave opens, matching the 24s-to-43s span in the comments.
        levelLogic.EndWave();

        //Wave 2
        //—46s—女王1—
        levelLogic.StartWave(24);
        // Wave 2 opens with no Wait, so this queen fighter spawns at the wave's first moment.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—47s—眼镜兔*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—51s—土著—
        levelLogic.Wait(4);
        // ENEMY_INDIGENOUS at columns 1 and 7 share one moment, 5 seconds into the wave after
        // Wait(1) and Wait(4).
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        //—54s—眼镜兔*6—
        levelLogic.Wait(3);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—59s·女王/土著—
        levelLogic.Wait(5);
        // From here the enemy types change but the column pattern stays: a centre enemy at column
        // 4, then a trio on 3–5, then a pair on 1 and 7, then a six-wide row.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—60s—莫尼卡*3—
        levelLogic.Wait(1);
        // ENEMY_NUNCHUCK takes over the trio and six-wide groups in place of ENEMY_BASE, on the
        // same columns and the same topY1 - 60 value.
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—64s—女王/土著*2—
        levelLogic.Wait(4);
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—65s·莫尼卡*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        // The waits in wave 2 add to 1+4+3+5+1+4+1 = 19 seconds, matching the 46s-to-65s span in
        // the comments.
        levelLogic.EndWave();

        //Wave 3
        //—70s—女王1—
        levelLogic.StartWave(24);
        // Wave 3's eight groups fall at offsets 0, 1, 5, 6, 10, 11, 15 and 16 seconds, alternating
        // a 1-second and a 4-second wait. This matches the 70s to 86s comments.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—71s—莫尼卡*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—75s—土著—
        levelLogic.Wait(4);
        // Only ENEMY_INDIGENOUS pairs and ENEMY_QUEENFIGHTER singles and pairs use plain topY1.
        // Every trio and six-wide row in this wave sits at topY1 - 60.
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        //—76s—莫尼卡*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—80s—女王1—
        levelLogic.Wait(4);
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—81s—莫尼卡*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—85s—女王/土著*2—
        levelLogic.Wait(4);
        // The outer-column pair is ENEMY_QUEENFIGHTER here, where the first pair of this wave was
        // ENEMY_INDIGENOUS.
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—86s·莫尼卡*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.EndWave();


        //Wave 4
        //—94s—小喽啰—
        levelLogic.StartWave(24);
        // Wave 4 alternates ENEMY_BOMB groups at topY2 with ENEMY_BASE groups at topY1 - 60, at
        // offsets 0, 1, 5, 6, 10, 11, 15 and 16 seconds.
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—96s—眼镜兔*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—100s—小喽啰*2—
        levelLogic.Wait(4);
        // Bombs on columns 1 and 7 come 4 seconds after the centre trio.
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—103s—眼镜兔*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—107s—小喽啰—
        levelLogic.Wait(4);
        // The second half of wave 4 repeats the first half's four groups call for call.
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—108s—眼镜兔*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—111s—小喽啰*2—
        levelLogic.Wait(4);
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        //—114s—眼镜兔*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.EndWave();

        //Wave 5
        //—118s—小喽啰降到阶段2子阻挡2格—
        levelLogic.StartWave(14);
        // k runs from 0 to 6, so column 7 gets nothing in this wave. Each pass adds an ENEMY_BOMB
        // at topY2 and an ENEMY_INDIGENOUS at topY1 in the same column at the same moment, 14
        // enemies in all.
        for (int k = 0; k < 7; k++)
        {
            levelLogic.AddEnemy(k, topY2, ENEMY_TYPE.ENEMY_BOMB);
            levelLogic.AddEnemy(k, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            // The Wait is the last step of each pass. The pairs therefore fall at offsets 0
            // through 6, and one more 1-second wait follows the pair at k = 6 before EndWave.
            levelLogic.Wait(1);
        }
        levelLogic.EndWave();
        // Set before CheckLevelData, so that call runs with the flag already false.
        levelLogic.m_BossLevel = false;
        // Runs only after all five waves are closed.
        levelLogic.CheckLevelData();
        // The script is stored last, after the check, keyed by the ID set at the top.
        m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
    }
    /// <summary>
    /// Defines level 44 as five waves. Three are opened with 24, a fourth with 12 that is built
    /// only from columns 2 and 6, and a closing loop wave with 14 that pairs ENEMY_BOMB with
    /// ENEMY_QUEENFIGHTER.
    /// </summary>
    private void Spawn_3_12()
    {
        LevelLogicInfo levelLogic = new LevelLogicInfo(5);
        levelLogic.m_LevelID = 44;
        //Wave 1
        //—24s—土著—
        levelLogic.StartWave(24);
        // A group's moment comes from the Waits before it. This indigenous spawns at offset 0, and
        // the ENEMY_FAT trio spawns at offset 1 after the Wait(1) below.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.Wait(1);
        //—25s—肥胖*3—
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_FAT);
        levelLogic.Wait(4);
        //—29s·肥胖/土著—
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_FAT);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_FAT);
        //—30s—小喽啰*6  吧唧1*6—
        levelLogic.Wait(1);
        // A split row: columns 0–2 use topY2 - 60 and columns 5–7 use topY1 - 60, all ENEMY_BOMB,
        // all at offset 6.
        levelLogic.AddEnemy(0, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(1, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(2, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—34s—土著—
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.Wait(1);
        //—35s—教授*3—
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.Wait(4);
        //—39s·土著/教授*2—
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        //—40s—小喽啰*6  吧唧1*6—
        levelLogic.Wait(1);
        // This split bomb row repeats the one at offset 6, now at offset 16.
        levelLogic.AddEnemy(0, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(1, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(2, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        // The waits in wave 1 add to 16 seconds, matching the 24s-to-40s span in the comments.
        levelLogic.EndWave();

        //Wave 2
        //—46s—女王1—
        levelLogic.StartWave(24);
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—47s—小喽啰*3—
        levelLogic.Wait(1);
        // In this wave the trio after the opening queen fighter is ENEMY_BOMB, where Spawn_3_11
        // used ENEMY_BASE.
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—51s—小喽啰*2—
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BOMB);
        //—52s—眼镜兔*6—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(6, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        levelLogic.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_BASE);
        //—57s·女王/眼镜兔—
        levelLogic.Wait(5);
        // After the 5-second wait, the centre, trio and pair pattern repeats with
        // ENEMY_QUEENFIGHTER and ENEMY_NUNCHUCK.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—58s— 莫妮卡*3—
        levelLogic.Wait(1);
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—62s—女王/土著*2—
        levelLogic.Wait(4);
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        //—64s·莫尼卡*3—
        levelLogic.Wait(1);
        // No Wait separates these three nunchucks from the three bombs added just after them. All
        // six spawn together: nunchucks on columns 0–2 at topY1 - 60, bombs on 5–7 at topY2 - 60.
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—65s·小喽啰*6—
        levelLogic.AddEnemy(6, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.EndWave();

        //Wave 3
        //—70s·土著/肥胖—
        levelLogic.StartWave(24);
        // Wave 3's groups fall at offsets 0, 1, 5, 6, 10, 11, 15 and 16 seconds. The outer pairs
        // and centre enemy are all ENEMY_INDIGENOUS.
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.Wait(1);
        //—71s·莫尼卡*3—
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.Wait(4);
        //—75s·土著/肥胖*2—
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        //—76s·莫尼卡*3—
        levelLogic.Wait(1);
        // As in wave 2, nunchucks on 0–2 and bombs on 5–7 share one moment because no Wait comes
        // between them.
        levelLogic.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        //—77s·小喽啰*6—
        levelLogic.AddEnemy(6, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—81s·土著*3—
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.Wait(1);
        //—82s·莫尼卡*3—
        levelLogic.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
        levelLogic.Wait(4);
        //—86s·土著*2—
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        //—87s·小喽啰*6—
        levelLogic.Wait(1);
        // All six bombs use topY2 - 60 here, unlike the split rows of wave 1, which mixed topY2 -
        // 60 and topY1 - 60.
        levelLogic.AddEnemy(0, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(1, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(2, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(5, topY2 - 60, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.EndWave();

        //Wave 4
        //—93s·小喽啰—
        levelLogic.StartWave(12);
        // Wave 4 is opened with 12 and uses only columns 2 and 6. Its six pairs fall at offsets 0,
        // 2, 4, 6, 8 and 10. The first three are bombs at topY2, the next two bombs at topY1, and
        // the last pair is ENEMY_INDIGENOUS.
        levelLogic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—95s·小喽啰—
        levelLogic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—97s·小喽啰—
        levelLogic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—99s·吧唧—
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—101s·吧唧—
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—103s·土著—
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
        levelLogic.EndWave();

        //Wave 5
        //—109s·小喽啰降到阶段2子阻挡2格—
        levelLogic.StartWave(14);
        // k runs from 0 to 6. Each pass puts an ENEMY_BOMB at topY2 and an ENEMY_QUEENFIGHTER at
        // topY1 on column k at the same moment, so column 7 stays empty.
        for (int k = 0; k < 7; k++)
        {
            levelLogic.AddEnemy(k, topY2, ENEMY_TYPE.ENEMY_BOMB);
            levelLogic.AddEnemy(k, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            // As in Spawn_3_11, this trailing Wait also follows the final pair, giving seven
            // 1-second waits for seven pairs.
            levelLogic.Wait(1);
        }
        levelLogic.EndWave();
        levelLogic.m_BossLevel = false;
        // Runs after the boss flag is cleared and all five waves are closed.
        levelLogic.CheckLevelData();
        m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
    }
    /// <summary>
    /// Defines level 45 as four waves, opened with 12, 29, 31 and 14. Every position is based on
    /// topY1 or topY2, and the first wave shifts all of them by 117.
    /// </summary>
    private void Spawn_3_13()
    {
        // The constructor argument 4 matches the four StartWave/EndWave pairs below.
        LevelLogicInfo levelLogic = new LevelLogicInfo(4);
        levelLogic.m_LevelID = 45;



        //Wave 1
        //—12s·小喽啰*2—
        levelLogic.StartWave(12);
        // Every enemy in wave 1 subtracts 117 from topY1 or topY2, a larger offset than the 60
        // used in the other two methods. The groups fall every 3 seconds, at offsets 0, 3, 6, 9,
        // 12 and 15.
        levelLogic.AddEnemy(2, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—15s·吧唧*2—
        levelLogic.AddEnemy(2, topY1 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY1 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—18s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—21s·小喽啰*2—
        levelLogic.AddEnemy(2, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—24s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY1 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY1 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—27s·小喽啰*2—
        levelLogic.AddEnemy(2, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(6, topY2 - 117, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.EndWave();

        //Wave 2
        //—12s·肥胖—
        levelLogic.StartWave(29);
        // Wave 2 starts with single ENEMY_BOMBs on column 4 at topY2, 2 seconds apart, at offsets
        // 0, 2, 4 and 6.
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—14s·肥胖—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—16s·肥胖—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—18s·肥胖*2 盾女*2  吧唧—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.Wait(4);
        //—22s·吧唧*2 肥胖—
        levelLogic.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        // -25s·肥胖 盾女*3—
        levelLogic.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        levelLogic.Wait(4);
        //—29s·肥胖—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(3);
        //—32s·肥胖 女王*3 教授*3—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
        levelLogic.Wait(4);
        //—36s·小喽啰—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—38s·小喽啰—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—40s·小喽啰—
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
        // The waits in wave 2 add to 2+2+2+4+3+4+3+4+2+2 = 28, so this last bomb spawns at offset
        // 28.
        levelLogic.EndWave();

        //Wave 3
        //—38s·小喽啰/吧唧—
        levelLogic.StartWave(31);
        // Every group in wave 3 has an ENEMY_BOMB pair on columns 1 and 7 at topY2. The groups
        // fall at offsets 0, 2, 4, 8, 10, 14, 16, 20, 22, 24 and 26.
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—40s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—42s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—46s·小喽啰/吧唧 功夫*3—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        // The ENEMY_KONGFU trio on columns 3–5 uses topY2, the same value as the bomb pair beside
        // it, at offset 8.
        levelLogic.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogic.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogic.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_KONGFU);
        levelLogic.Wait(2);
        //—48s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—52s·小喽啰/吧唧 女王*3—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        // The ENEMY_QUEENFIGHTER trio on columns 3–5 uses topY1 while the bombs stay on topY2, at
        // offset 14.
        levelLogic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        levelLogic.Wait(2);
        //—54s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(4);
        //—58s·小喽啰/吧唧 土著*3—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        // The ENEMY_SWORD trio on columns 3–5 at topY1 spawns with the bomb pair at offset 20.
        levelLogic.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SWORD);
        levelLogic.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SWORD);
        levelLogic.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SWORD);
        levelLogic.Wait(2);
        //—60s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—62s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.Wait(2);
        //—64s·小喽啰/吧唧—
        levelLogic.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
        levelLogic.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
        // No Wait follows this final pair, so wave 3 ends at offset 26.
        levelLogic.EndWave();

        //Wave 4
        //—66s·小喽啰 女王—
        levelLogic.StartWave(14);
        // k runs from 0 to 6. The bomb goes on column k and the queen fighter on k + 1, one column
        // to its right. The first pass uses columns 0 and 1 and the last uses 6 and 7, staying
        // within the 0–7 columns used in this file.
        for (int k = 0; k < 7; k++)
        {
            levelLogic.AddEnemy(k, topY2, ENEMY_TYPE.ENEMY_BOMB);
            levelLogic.AddEnemy(k+1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            // With Wait(2) in each pass, the pairs fall at offsets 0, 2, 4, 6, 8, 10 and 12, and a
            // 2-second wait also follows the last pair.
            levelLogic.Wait(2);
        }
        levelLogic.EndWave();
        levelLogic.m_BossLevel = false;
        // Runs after the boss flag is cleared and all four waves are closed.
        levelLogic.CheckLevelData();
        // Stored under ID 45 as the last step.
        m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
    }
}
