/*
 * Builds the spawn scripts for levels 46 through 50, one method per level, each filling a fresh
 * LevelLogicInfo and storing it in the shared m_LevelLogicMap under its m_LevelID. Each method
 * runs the same sequence: construct with the wave count, set the ID, then for each wave call
 * StartWave, a run of AddEnemy and Wait calls, and EndWave, and finally call CheckLevelData and
 * Add to the map, with m_BossLevel assigned at some point before that check. AddEnemy takes a
 * column from 0 to 7, a y value from topY1 or topY2 (sometimes minus an offset) and an ENEMY_TYPE,
 * plus a fourth integer in Spawn_4_2 only. topY1, topY2 and m_LevelLogicMap are declared outside
 * these methods, so all five methods share them.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelStaticData
{                         

    /// <summary>
    /// Level 46: four waves mixing bomb pairs on the outer columns with nunchuck trios, queen
    /// fighters and a diagonal sweep, and m_BossLevel is left false.
    /// </summary>
    void Spawn_3_14()
    {        		
		// In every method here the constructor argument equals the number of StartWave/EndWave
		// pairs that follow (4 here, 3 in Spawn_3_16). Adding or removing a wave leaves that
		// number out of step unless it is changed too.
		LevelLogicInfo logicInfo = new LevelLogicInfo(4);
		// The IDs in this file run from 46 to 50, one per method, with none repeated. The same
		// value is used as the key when the level is added to m_LevelLogicMap.
		logicInfo.m_LevelID = 46;

		{
			// In every wave of this file the StartWave argument equals the number of AddEnemy
			// calls before the matching EndWave. Here that is 31: eleven bomb pairs on columns 1
			// and 7 (22) plus three nunchuck trios (9). Editing the enemy list leaves this count
			// out of step unless it is updated as well.
			logicInfo.StartWave(31);
			
			// Bomb pairs on columns 1 and 7 are separated by Wait(2). A Wait(3) is used instead
			// around the three groups that also bring a nunchuck trio onto columns 3, 4 and 5.
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			// The first nunchuck trio uses topY2, while the two later trios use topY1, so only
			// their height differs.
			logicInfo.AddEnemy(3,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(4,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(5,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(5,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);         
			logicInfo.AddEnemy(5,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);	
						
			logicInfo.EndWave();
		}
		
		{
			// 12 enemies in six groups of two on columns 2 and 6. Groups alternate between a bomb
			// pair on topY2 and a bomb plus a topY1 queen fighter on column 6. The single Wait(5)
			// at the midpoint is the largest Wait value in this wave.
			logicInfo.StartWave(12);
			
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(2);
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			logicInfo.Wait(2);
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(5);
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			logicInfo.Wait(2);
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(2);
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);					
						
			logicInfo.EndWave();
		}

		{
			// 18 enemies as six rows of three, with topY2 bombs on columns 1 and 7 and a topY1
			// enemy on column 4. That middle enemy is a nunchuck in the first three rows and a
			// queen fighter in the last three.
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);   
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);             
			logicInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);  
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);   
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);             
			logicInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);  
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);   
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);             
			logicInfo.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);      
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);  
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
						
			logicInfo.EndWave();
		}

		{
			logicInfo.StartWave(14);
			// Each pass adds a bomb at column i on topY2 and a queen fighter one column to the
			// right on topY1, so the pair walks from columns 0–1 to 6–7. That gives 7 × 2 = 14
			// enemies, matching StartWave(14). Because i stops at 6, i+1 never passes column 7.
			for (int i = 0; i < 7; ++i)
			{			
				logicInfo.AddEnemy(i,topY2, ENEMY_TYPE.ENEMY_BOMB);   
				logicInfo.AddEnemy(i+1,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);   
				// The Wait runs after every pass including the last, so one Wait(2) sits directly
				// before EndWave.
				logicInfo.Wait(2);					
			}
			logicInfo.EndWave();
		}
		logicInfo.m_BossLevel = false;
        // Called only once all four waves are closed and before the level is stored, the same
        // order as in the other methods.
        logicInfo.CheckLevelData();
		m_LevelLogicMap.Add(logicInfo.m_LevelID,logicInfo);

    }

    /// <summary>
    /// Level 47: four waves of 18 enemies, each built as six rows of three on columns 1, 4 and 7,
    /// with Wait(3) between rows.
    /// </summary>
    void Spawn_3_15()
    {        		
		LevelLogicInfo logicInfo = new LevelLogicInfo(4);
		logicInfo.m_LevelID = 47;
		{
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			// In this wave the bombs sit on topY2 and the other enemies on topY1, and their
			// columns swap from row to row. For example, row one has bombs outside with a shield
			// girl in the middle, while row two has shield girls outside with a bomb in the
			// middle.
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);      
			logicInfo.AddEnemy(4,topY2, ENEMY_TYPE.ENEMY_BOMB);  
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_KONGFU);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_KONGFU);                
			logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_KONGFU);									
						
			logicInfo.EndWave();
		}

		{
			// Same layout as the first wave, with three differences: row two has a topY2 nunchuck
			// in the middle instead of a bomb, and ENEMY_INDIGENOUS takes the place of
			// ENEMY_KONGFU in rows three and six.
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);      
			logicInfo.AddEnemy(4,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);  
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);                
			logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);                
			logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);		
						
			logicInfo.EndWave();
		}

		{
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			// Rows two and four put topY1 nunchucks on columns 1 and 7 beside a topY1
			// ENEMY_INDIGENOUS in the middle, so those rows contain no bomb.
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);                
			logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);							
						
			logicInfo.EndWave();
		}

		{
			// Repeats the third wave's pattern with ENEMY_QUEENFIGHTER in place of
			// ENEMY_INDIGENOUS, including the final row with queen fighters outside and a bomb in
			// the middle.
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);                
			logicInfo.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);									
						
			logicInfo.EndWave();
		}
		
		logicInfo.m_BossLevel = false;
        logicInfo.CheckLevelData();
		m_LevelLogicMap.Add(logicInfo.m_LevelID,logicInfo);

    }

	/// <summary>
	/// Level 48: three waves opening with ENEMY_QUEEN. This is the only method in this file that
	/// sets m_BossLevel to true.
	/// </summary>
	void Spawn_3_16()
	{		
		// This level has three waves, so the constructor receives 3 rather than 4.
		LevelLogicInfo logicInfo = new LevelLogicInfo(3);
		logicInfo.m_LevelID = 48;
		{
			// 15 enemies: one ENEMY_QUEEN on column 4 plus seven passes of two bombs.
			logicInfo.StartWave(15);
			
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEEN);
			
			logicInfo.Wait(1);
			for(int i = 0; i < 7; i ++)
			{			
				logicInfo.AddEnemy(i,topY2, ENEMY_TYPE.ENEMY_BOMB);	
				// Unlike the sweep in Spawn_3_14, both enemies in each pass are bombs: one at
				// column i on topY2 and one at column i+1 on topY1, covering columns 0 to 7.
				logicInfo.AddEnemy(i+1,topY1, ENEMY_TYPE.ENEMY_BOMB);	
				logicInfo.Wait(2);					
			}
			
			logicInfo.EndWave();
		}
		
		{
			// Seven bombs added as one group with no Wait. Four sit on topY1 at columns 2, 6, 0
			// and 4, and three sit at topY1-150 on columns 4, 2 and 6.
			logicInfo.StartWave(7);
			
			logicInfo.AddEnemy(2,topY1, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(6,topY1, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(0,topY1, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_BOMB);	

			logicInfo.AddEnemy(4,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(2,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(6,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	

			logicInfo.EndWave();
		}

		{
			// 18 enemies: one ENEMY_CRAZY, seven bombs and five ENEMY_KONGFU/ENEMY_QUEENFIGHTER
			// pairs.
			logicInfo.StartWave(18);
			
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_CRAZY);	                
			
			logicInfo.Wait(2);


			// This bomb block copies the second wave's layout, except that its first four bombs
			// use topY2 instead of topY1.
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(6,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(0,topY2, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(4,topY2, ENEMY_TYPE.ENEMY_BOMB);	

			logicInfo.AddEnemy(4,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(2,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(6,topY1-150, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);		

			// Wait comes first in each pass. Together with the Wait(3) just above, this puts two
			// Wait(3) calls in a row before the first ENEMY_KONGFU/ENEMY_QUEENFIGHTER pair, and
			// the wave ends on an AddEnemy rather than a Wait.
			for(int i = 0; i < 5; i ++)
			{
			logicInfo.Wait(3);		
			logicInfo.AddEnemy(2,topY2, ENEMY_TYPE.ENEMY_KONGFU);	
			logicInfo.AddEnemy(6,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);	
			}
						
			logicInfo.EndWave();
		}

		logicInfo.m_BossLevel = true;
        logicInfo.CheckLevelData();
		m_LevelLogicMap.Add(logicInfo.m_LevelID,logicInfo);
	}

	/// <summary>
	/// Level 49: four waves that stack enemies in the same column at stepped offsets of -30, -40,
	/// -70, -105 and -140 from topY1 or topY2.
	/// </summary>
	void Spawn_4_1()
	{
		LevelLogicInfo logicInfo = new LevelLogicInfo(4);
		logicInfo.m_LevelID = 49;
		{
			logicInfo.StartWave(15);

			logicInfo.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.AddEnemy(5,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(2,topY1-40, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(6, topY1-40, ENEMY_TYPE.ENEMY_BOMB);		
			// Column 6 receives two bombs in the same group, at topY1-40 and topY1-70, so the two
			// differ only in y.
			logicInfo.AddEnemy(6, topY1-70, ENEMY_TYPE.ENEMY_BOMB);		
			logicInfo.Wait(3);
			logicInfo.AddEnemy(3,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.AddEnemy(5,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);
			// In this row, column 6 alone is placed at topY1-140 rather than topY1-105.
			logicInfo.AddEnemy(6,topY1-140, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(2,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(3,topY1-30, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1-30, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(5,topY1-30, ENEMY_TYPE.ENEMY_BOMB);		
			
			logicInfo.EndWave();
		}

		//second
		{
			// 14 enemies across four groups of 3, 5, 2 and 4.
			logicInfo.StartWave(14);

			logicInfo.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.AddEnemy(5,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(2,topY1-40, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(6, topY1-40, ENEMY_TYPE.ENEMY_BOMB);		
			logicInfo.AddEnemy(6, topY1-70, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.AddEnemy(5, topY1-105, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(4, topY1-140, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(6,topY1-30, ENEMY_TYPE.ENEMY_BOMB);       
			logicInfo.AddEnemy(3,topY1-30, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(4, topY1-30, ENEMY_TYPE.ENEMY_BOMB);
			logicInfo.AddEnemy(5,topY1-30, ENEMY_TYPE.ENEMY_BOMB);		
			
			logicInfo.EndWave();
		}

		//third
		{
			// Ten nunchucks, seven of them on column 4. The first group stacks topY1, topY1-40 and
			// topY1-70 there, plus one at column 3. The next group adds topY1-105, topY1-140 and
			// another topY1.
			logicInfo.StartWave(10);

			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(3, topY1-40, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.AddEnemy(4, topY1-40, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.AddEnemy(4,topY1-70, ENEMY_TYPE.ENEMY_NUNCHUCK);		
			logicInfo.Wait(3);
			logicInfo.AddEnemy(4,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.AddEnemy(4, topY1-140, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.AddEnemy(4,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			// The last row moves to topY2-30 across columns 3, 4 and 5.
			logicInfo.AddEnemy(3,topY2-30, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(4, topY2-30, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.AddEnemy(5,topY2-30, ENEMY_TYPE.ENEMY_NUNCHUCK);		
			
			logicInfo.EndWave();
		}

		//fourth
		{
			// 28 enemies across eight groups of 4, 4, 3, 3, 3, 2, 4 and 5.
			logicInfo.StartWave(28);

			logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);  
			logicInfo.AddEnemy(6,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.AddEnemy(7,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			logicInfo.Wait(3);
			logicInfo.AddEnemy(0,topY1-40, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(3, topY1-40, ENEMY_TYPE.ENEMY_BOMB);        
			logicInfo.AddEnemy(5,topY1-40, ENEMY_TYPE.ENEMY_BOMB);        
			logicInfo.AddEnemy(7,topY1-40, ENEMY_TYPE.ENEMY_BOMB);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(0,topY1-70, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(5, topY1-70, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.AddEnemy(7,topY1-70, ENEMY_TYPE.ENEMY_NUNCHUCK);	
			logicInfo.Wait(3);
			logicInfo.AddEnemy(0,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			// ENEMY_SWORD at column 3 on topY1-105 is the only enemy of that type in this file.
			logicInfo.AddEnemy(3, topY1-105, ENEMY_TYPE.ENEMY_SWORD);        
			logicInfo.AddEnemy(5,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.Wait(3);
			logicInfo.AddEnemy(7,topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);                
			logicInfo.AddEnemy(0, topY1-140, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.AddEnemy(3,topY1-140, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.Wait(3);
			logicInfo.AddEnemy(5,topY1-140, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(7, topY1-140, ENEMY_TYPE.ENEMY_BOMB);      
			
			logicInfo.Wait(3);
			logicInfo.AddEnemy(0,topY2, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BOMB);        
			logicInfo.AddEnemy(5,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.AddEnemy(7,topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);			
			logicInfo.Wait(3);
			logicInfo.AddEnemy(1,topY2-30, ENEMY_TYPE.ENEMY_BOMB);                
			logicInfo.AddEnemy(2, topY2-30, ENEMY_TYPE.ENEMY_BOMB);        
			logicInfo.AddEnemy(3,topY2-30, ENEMY_TYPE.ENEMY_BOMB);        
			logicInfo.AddEnemy(6,topY2-30, ENEMY_TYPE.ENEMY_NUNCHUCK);        
			logicInfo.AddEnemy(7,topY2-30, ENEMY_TYPE.ENEMY_NUNCHUCK);						
			
			logicInfo.EndWave();
		}
		logicInfo.m_BossLevel = false;
        logicInfo.CheckLevelData();
		m_LevelLogicMap.Add(logicInfo.m_LevelID,logicInfo);
	}

	/// <summary>
	/// Level 50: four waves built entirely by loops. Each enemy gets a fourth AddEnemy argument of
	/// i*4, and the method makes no Wait calls at all.
	/// </summary>
	void Spawn_4_2()
	{
		LevelLogicInfo logicInfo = new LevelLogicInfo(4);
		logicInfo.m_LevelID = 50;
		// Unlike the other methods, m_BossLevel is assigned before the first wave, though still
		// before CheckLevelData.
		logicInfo.m_BossLevel = false;
		// 20 enemies: five passes of four.
		logicInfo.StartWave(20);

			for(int i = 0; i < 5; i ++)
			{

			
				// Even passes use columns 0, 2, 4 and 6, and odd passes use 1, 3, 5 and 7, so
				// successive rows alternate. Within one pass all four enemies share the same i*4,
				// which takes the values 0, 4, 8, 12 and 16. In this wave even passes are
				// nunchucks and odd passes are bombs.
				if(i%2==0)
				{
					logicInfo.AddEnemy(0,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);	
					logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);	
					logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
				}
				else
				{
					logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);				
					logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);	
					logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);	
					logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);	
				}

			}
			
		
		logicInfo.EndWave();

		// 28 enemies: seven passes of four, with i*4 reaching 24. Each pass puts nunchucks on its
		// two outer columns and ENEMY_PROFESSOR on the two inner ones.
		logicInfo.StartWave(28);

			for(int i = 0; i < 7; i ++)
			{

			
				if(i%2==0)
				{
					logicInfo.AddEnemy(0,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
				}
				else
				{
					logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);					
				}

			}
			

		
		logicInfo.EndWave();

		// Same as the previous wave, except that odd passes put bombs instead of professors on
		// columns 3 and 5.
		logicInfo.StartWave(28);

			for(int i = 0; i < 7; i ++)
			{

			
				if(i%2==0)
				{
					logicInfo.AddEnemy(0,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
				}
				else
				{
					logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);	
					logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BOMB,i*4);	
					logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);	
				}

			}
			

		
		logicInfo.EndWave();

		// Five passes again (20 enemies), using the second wave's professor layout, with i*4
		// reaching only 16.
		logicInfo.StartWave(20);

			for(int i = 0; i < 5; i ++)
			{

			
				if(i%2==0)
				{
					logicInfo.AddEnemy(0,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
				}
				else
				{
					logicInfo.AddEnemy(1,topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);				
					logicInfo.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR,i*4);	
					logicInfo.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK,i*4);	
				}		

			}			
		
		logicInfo.EndWave();

        // Runs after all four waves are closed and before the level is added to m_LevelLogicMap
        // under ID 50.
        logicInfo.CheckLevelData();
		m_LevelLogicMap.Add(logicInfo.m_LevelID,logicInfo);
	}
}
