/*
 * Builds the spawn scripts for four levels, IDs 61 to 64, and registers each one in
 * m_LevelLogicMap under its ID. Each method creates a LevelLogicInfo and writes its waves as
 * calls: StartWave, then a run of AddEnemy and Wait calls, then EndWave. Each AddEnemy gives a
 * small integer column, a y value taken from the shared topY1 or topY2 (sometimes with a constant
 * offset), and an enemy type. After the last wave, each method sets m_BossLevel and calls
 * CheckLevelData, and only then adds the level to the map. Only the last method marks a boss
 * level.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public partial class LevelStaticData
{
    
    private void Spawn_4_13()
    {
        // The constructor argument equals the number of StartWave/EndWave blocks that follow. It
        // is five here, and Spawn_4_16 passes 6 for its six waves.
        LevelLogicInfo level = new LevelLogicInfo(5);
        // This ID is the key the finished level is stored under at the end of the method.
        level.m_LevelID = 61;

        // 开始怪物
        level.StartWave(10);
        // In every wave of this file, the number passed to StartWave equals the count of AddEnemy
        // calls before the matching EndWave. Changing a wave's spawns without updating that number
        // breaks the match. Here it is 1 + 2 + 3 + 4 = 10.
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEEN);
        level.Wait(10);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(10);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(10);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();
        
        // 开始两波次
        level.StartWave(32);
        // Each of the four passes adds five shield girls in columns 2 to 6 and three indigenous in
        // columns 1, 3 and 5. That gives 4 × 8 = 32 spawns, the number given to this wave's
        // StartWave.
        for (int i = 0; i < 4; i++)
        {
            level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(10);
        }
        level.EndWave();
        
        // 开始三波次
        level.StartWave(21);
        // Loops bounded by 7 place one enemy in each column 0 to 6, while hand-written calls
        // elsewhere also use column 7. This first row uses topY2; the two rows after it use topY1.
        for (int i = 0; i < 7; i++)
        {
            level.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(1);
        }
        // The three rows of seven give 7 + 7 + 7 = 21 spawns, matching StartWave(21).
        level.Wait(5);
        for (int i = 0; i < 7; i++)
        {
            level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
            level.Wait(2);
        }
        level.Wait(5);
        for (int i = 0; i < 7; i++)
        {
            level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(1);
        }
        level.EndWave();
        
        // 开始四波次
        level.StartWave(21);
        for (int i = 0; i < 7; i++)
        {
            level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(1);
        }
        level.Wait(5);
        for (int i = 0; i < 7; i++)
        {
            // This wave has the same row-gap-row-gap-row layout as the previous one, with queen
            // fighters in place of indigenous in the middle row.
            level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(2);
        }
        level.Wait(5);
        for (int i = 0; i < 7; i++)
        {
            level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
            level.Wait(1);
        }
        level.EndWave();
        
        // 开始五波次
        level.StartWave(30);
        // The spawns are 1 + 2 + 3 + 4 hand-placed here, plus 20 from the loop below, which
        // reaches 30.
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_CRAZY);
        level.Wait(5);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(5);
        level.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(5);
        level.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(5);
        // i%7 wraps the ten passes over columns 0 to 6 and then 0, 1, 2. Each pass puts a bomb and
        // a queen fighter in the same column before its Wait(3).
        for (int i = 0; i < 10; i++)
        {
			level.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_BOMB);
            level.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
            level.Wait(3);
        }
        level.EndWave();
        
        
        // Only Spawn_4_16 in this file sets this flag to true.
        level.m_BossLevel = false;
        
        // CheckLevelData is called on the finished script, after the last EndWave and before the
        // level is placed in the map.
        level.CheckLevelData();
        m_LevelLogicMap.Add(level.m_LevelID,level);
    }
    
    private void Spawn_4_14()
    {
        LevelLogicInfo level = new LevelLogicInfo(5);
        level.m_LevelID = 62;
        
        // 开始第一波
        level.StartWave(21);
        // This wave is written call by call, with no loops. Its AddEnemy calls fall into groups of
        // 3, 6, 8 and 4, which totals the 21 given to StartWave.
        level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(2);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(4);
		
		level.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		// A y value such as topY1-40 offsets a spawn from the shared row by a fixed amount. The
		// three indigenous in columns 3, 4 and 5 are separated by Wait(1) each.
		level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(2);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(2);
		
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(2);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(3);
		
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(3,topY2-30,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY2-30,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY2-30,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.EndWave();
        
        // 开始第二波
        level.StartWave(26);
        // This wave opens with a Wait before any AddEnemy. Its 26 spawns come in groups of 9, 7, 6
        // and 4, split at the blank lines below.
        level.Wait(5);
        level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(1);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(5);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		// Column 7 at topY1-140 sits apart from the three shield girls added next in columns 5 to
		// 7 on topY2.
		level.AddEnemy(7,topY1-140,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.AddEnemy(6,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(1);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		
		level.AddEnemy(1,topY1-140,ENEMY_TYPE.ENEMY_BOMB);
		level.AddEnemy(0,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(2,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(3);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(4);
		
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.AddEnemy(7,topY1-140,ENEMY_TYPE.ENEMY_BOMB);
		level.AddEnemy(6,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(2);
		
		level.AddEnemy(1,topY1-140,ENEMY_TYPE.ENEMY_BOMB);
		level.AddEnemy(0,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.EndWave();
        
        // 开始第三波
        level.StartWave(19);
		// The groups of 7, 4, 4 and 4 spawns make up the 19 given to StartWave.
		level.Wait(5);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(2);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		// This spawn uses the same column 4 as the one before it, but on topY2-100, so the pair
		// differ only in y.
		level.AddEnemy(4,topY2-100,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.AddEnemy(4,topY2-100,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(5);
		
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(2);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(1);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_BOMB);
		level.Wait(4);
		
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(3);
		
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.EndWave();
        
        // 开始第四波
        level.StartWave(21);
        // Unlike the matching wave in Spawn_4_13, both shield-girl loops here have no Wait, so
        // each row of seven is added back to back. The queen-fighter row still waits 2 after each
        // spawn.
        for(int i = 0; i < 7; i++)
        {
        	level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        }
        level.Wait(5);
        for(int i = 0; i < 7; i++)
        {
        	level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        	level.Wait(2);
        }
        level.Wait(5);
        for(int i = 0; i < 7; i++)
        {
        	level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        }
        level.EndWave();
        
        // 开始第五波
        level.StartWave(20);
        // The spawns are 1 + 2 + 3 + 4 hand-placed, then ten bombs, for the 20 given to StartWave.
        level.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_CRAZY);
        level.Wait(5);
		level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(5);
		level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(5);
		level.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(5);
		// i%7 sends the ten bombs to columns 0 to 6 and then 0, 1, 2, with a Wait(1) after each.
		for (int i = 0; i < 10; i++)
        {
			level.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_BOMB);
            level.Wait(1);
        }
        level.EndWave();
        
        
        level.m_BossLevel = false;
        
        level.CheckLevelData();
        m_LevelLogicMap.Add(level.m_LevelID,level);
    }
    
    private void Spawn_4_15()
    {
        LevelLogicInfo level = new LevelLogicInfo(5);
        level.m_LevelID = 63;
        
        // 开始第一波
        level.StartWave(14);
        // The offsets from topY1 (-100, -50, 0, -117, -60, 0, +40) give each of columns 1 to 7 its
        // own y. The same seven-spawn block is repeated after Wait(8), giving 14.
        level.AddEnemy(1, topY1-100, ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(2, topY1-50, ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1-117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(5, topY1-60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1+40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(8);
        
        level.AddEnemy(1, topY1-100, ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(2, topY1-50, ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(4, topY1-117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.Wait(1);
        level.AddEnemy(5, topY1-60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(7, topY1+40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();
        
        
        // This is the second of five waves. Its 17 spawns come in groups of 8, 3 and 6.
        level.StartWave(17);
        level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(2);
        level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(2);
        level.AddEnemy(4,topY1-130,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(2);
        level.AddEnemy(3,topY1-150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(2);
        level.AddEnemy(5,topY1-150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(10);
        
        level.AddEnemy(4,topY1-60,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(3);
        // These six spawns are added with no Wait between them. Columns 2 and 6 each get an
        // indigenous on topY1 and a bomb at topY1-117, and columns 3 and 5 get a bomb each.
        level.AddEnemy(3,topY1-117,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(5,topY1-117,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(2,topY1-117,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(6,topY1-117,ENEMY_TYPE.ENEMY_BOMB);
        level.EndWave();
        
        
        level.StartWave(23);
        level.Wait(4);
        // This wave holds 8 hand-placed spawns, then seven from the loop, then 8 more: 23 in all.
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(1);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(1);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(2);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(3);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(5);
		// All seven indigenous go to column 2. The wait after each spawn depends on the pass: i =
		// 2 gets Wait(4), i = 0, 1, 3, 4, 5 get Wait(1), and i = 6 gets none because i < 6 fails.
		// The last spawn is therefore followed directly by the Wait(5) below. The total wait
		// inside the loop is 1 + 1 + 4 + 1 + 1 + 1 = 9.
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			if (i == 2)
			{
				level.Wait(4);
			}
			else
			{
				if (i < 6)
				{
					level.Wait(1);
				}
			}
		}
		level.Wait(5);
		// These y offsets are the first wave's offsets mirrored across the columns: column 1 gets
		// +40 and column 7 gets -100. Queen fighters take the places the bombs had there.
		level.AddEnemy(1,topY1+40,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(3,topY1-60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(1);
		level.AddEnemy(4,topY1-117,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(6,topY1-50,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(1);
		level.AddEnemy(7,topY1-100,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(1);
		level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.EndWave();
        
        
        level.StartWave(19);
        // Three bombs are stacked in column 4 at topY1-150, one per Wait(1). With 9 and then 7
        // more below, the wave reaches 19.
        level.AddEnemy(4,topY1-150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(1);
        level.AddEnemy(4,topY1-150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(1);
        level.AddEnemy(4,topY1-150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(5);
        
        level.AddEnemy(4,topY1-60,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(3);
        level.AddEnemy(3,topY1-117,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(5,topY1-117,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.AddEnemy(2,topY1-117,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.AddEnemy(6,topY1-117,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
        level.Wait(10);
        
        
        // Here the y offsets follow the first wave's order, from column 1 at -100 through column 7
        // at +40, but the shield girls move to topY2.
        level.AddEnemy(1,topY1-100,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(1);
		level.AddEnemy(2,topY1-50,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(1);
		level.AddEnemy(4,topY1-117,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.Wait(1);
		level.AddEnemy(5,topY1-60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		level.AddEnemy(6,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(1);
		level.AddEnemy(7,topY1+40,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
        level.EndWave();
        
        
        level.StartWave(23);
        // Three groups of three hand-placed spawns plus two loops of seven give the 23 for
        // StartWave.
        level.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		level.Wait(2);
		level.AddEnemy(3,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(3);
		level.AddEnemy(3,topY1-70,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(4,topY1-70,ENEMY_TYPE.ENEMY_INDIGENOUS);
		level.Wait(1);
		level.AddEnemy(5,topY1-70,ENEMY_TYPE.ENEMY_INDIGENOUS);
        level.Wait(10);
		
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			level.Wait(1);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
        level.EndWave();
        
        
        level.m_BossLevel = false;
        
        level.CheckLevelData();
        m_LevelLogicMap.Add(level.m_LevelID,level);
    }
    
    private void Spawn_4_16()
    {
        // This level has six waves, one more than the other levels in this file, and the
        // constructor argument rises to 6 with them.
        LevelLogicInfo level = new LevelLogicInfo(6);
        level.m_LevelID = 64;
        
        // 开始第一波
        level.StartWave(21);
        level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEEN);
        level.Wait(10);

		// One queen plus two bombs per pass over ten passes gives 1 + 20 = 21 spawns. Columns 1
		// and 6 receive a bomb each time, before every Wait(3).
		for(int i = 0;i < 10;i++)
		{
		    level.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_BOMB);
		    level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_BOMB);
		    level.Wait(3);
		}
		
		level.EndWave();
        
        level.StartWave(21);
        // Seven bombs at mixed positions, three of them at topY2 - 150, are followed by two rows
        // of seven: 7 + 7 + 7 = 21.
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(0,topY2,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(4,topY2 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(2,topY2 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(6,topY2 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(10);
        
        // There is no Wait inside this loop, so the whole row of seven bombs is added at once. The
        // queen-fighter row below, by contrast, waits 1 after each spawn.
        for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_BOMB);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
		
		level.EndWave();
		
		level.StartWave(29);
        // This wave repeats the previous wave's opening bombs and adds a crazy in column 4. The
        // three - 150 offsets here apply to topY1, not topY2. The total is 8 + 7 + 7 + 7 = 29.
        level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_CRAZY);
        level.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(0,topY2,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(4,topY1 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(2,topY1 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.AddEnemy(6,topY1 - 150,ENEMY_TYPE.ENEMY_BOMB);
        level.Wait(10);
        
        for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_BOMB);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			level.Wait(1);
		}
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
		
		level.EndWave();
		
		level.StartWave(34);
		// Wait comes before AddEnemy in this loop, so the wave starts with a gap. i%7 gives
		// columns 0 to 6, 0 to 6 and 0 to 5 for the twenty bombs, and 20 + 7 + 7 = 34.
		for (int i = 0; i < 20; i++)
		{
			level.Wait(3);
		    level.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			level.Wait(1);
		}
		
		level.EndWave();
		
		level.StartWave(42);
		// Six rows of seven alternate bomb, queen fighter and indigenous, twice over, with
		// Wait(10) between rows: 6 × 7 = 42. Only this first row has no Wait inside its loop.
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_BOMB);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
		
		level.Wait(10);
		
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			level.Wait(1);
		}
		
		level.Wait(10);
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_BOMB);
			level.Wait(1);
		}
		
		level.Wait(10);
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			level.Wait(1);
		}
		
		level.Wait(10);
		for (int i = 0; i < 7; i++)
		{
			level.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			level.Wait(1);
		}
		
		level.EndWave();
		
		level.StartWave(47);
		// The final wave begins with a queen on topY1 and a crazy on topY2, both in column 4 and
		// both added before any Wait.
		level.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEEN);
		level.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_CRAZY);
		// Each of the fifteen bombs follows a Wait(4). i%7 runs through columns 0 to 6 twice and
		// ends at column 0.
		for(int i = 0;i < 15;i++)
		{
		    level.Wait(4);
		    level.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_BOMB);
		}
		level.Wait(5);
		// This loop has no Wait. The only value that changes between its fifteen pairs is the
		// extra fourth argument, i*5, which takes 0, 5, and so on up to 70. Each pass adds a bomb
		// in column 1 and an ENEMY_BASE in column 7, so the wave totals 2 + 15 + 30 = 47.
		for(int i = 0;i < 15;i++)
		{
		    level.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_BOMB,i*5);
		    level.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_BASE,i*5);
		}
		
		level.EndWave();
        
        // This is the only level in this file flagged as a boss level.
        level.m_BossLevel = true;
        
        level.CheckLevelData();
        m_LevelLogicMap.Add(level.m_LevelID,level);
	}
}
