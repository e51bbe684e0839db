/*
 * Registers the spawn scripts for five levels. Each method builds one LevelLogicInfo and stores it
 * in m_LevelLogicMap under its m_LevelID; the IDs run 56 to 60 in the same order as the method
 * suffixes 8 to 12. Every method follows the same call order: construct, set the ID, fill six
 * StartWave ... EndWave blocks with AddEnemy, RowRefresh and Wait calls, clear m_BossLevel, call
 * CheckLevelData, and only then add the entry to the map. In every wave, the number given to
 * StartWave equals the wave's AddEnemy calls plus eight for each RowRefresh, so any edit to a
 * wave's spawns needs that number updated to match. All y positions are offsets from the shared
 * values topY1 and topY2.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class LevelStaticData{


	#region  world 4
		/// <summary>
		/// Builds level 56 from sword and indigenous enemies. Waves 3 and 5 are built only from
		/// RowRefresh calls, and the last wave brings in professors and queen fighters.
		/// </summary>
		void Spawn_4_8(){
			// The 6 passed here equals the number of StartWave/EndWave blocks built below, as it
			// does in every method of this file.
			LevelLogicInfo info = new LevelLogicInfo(6);
			info.m_LevelID = 56;
			// wave1
			info.StartWave(9);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			// The three swords share one y value and differ only in the first argument (3, 4, 5),
			// with no Wait between them.
			info.AddEnemy(3, topY1 - 140, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(4, topY1 - 140, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(5, topY1 - 140, ENEMY_TYPE.ENEMY_SWORD);
			info.Wait(3);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(2);
			info.AddEnemy(3, topY2 - 30, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(4, topY2 - 30, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(5, topY2 - 30, ENEMY_TYPE.ENEMY_SWORD);
			info.EndWave();
			// wave2
			info.StartWave(18);
			// Each pass spawns at first arguments 1, 4 and 5 and then waits 3, so a Wait(3) also
			// follows the last pass before EndWave.
			for(int i=0; i<6; ++i){
				info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SWORD);
				info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
				info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SWORD);
				info.Wait(3);
			}
			info.EndWave();
			// wave3
			info.StartWave(24);
			// RowRefresh takes only a y value and a type, with no first argument, unlike AddEnemy.
			info.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.EndWave();
			// wave4
			info.StartWave(18);
			// Groups alternate between first arguments 2 and 6. Within a group, the y offsets from
			// topY1 are either 70, 105 and 140 or 0, 30 and 60.
			info.AddEnemy(2, topY1 - 70, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.AddEnemy(2, topY1 - 105, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.AddEnemy(2, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(3);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(2, topY1-30, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(2, topY1-60, ENEMY_TYPE.ENEMY_SWORD);
			info.Wait(3);
			info.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_SWORD);
			info.Wait(3);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1-30, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1-60, ENEMY_TYPE.ENEMY_SWORD);
			info.Wait(3);
			info.AddEnemy(6, topY1 - 70, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.AddEnemy(6, topY1 - 105, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.AddEnemy(6, topY1 - 140, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(3);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1-30, ENEMY_TYPE.ENEMY_SWORD);
			info.AddEnemy(6, topY1-60, ENEMY_TYPE.ENEMY_SWORD);
			info.EndWave();
			// wave5
			info.StartWave(24);
			info.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.EndWave();
			// wave6
			info.StartWave(12);
			for(int i=0; i<6; ++i){
				info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
				info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(3);
			}
			info.EndWave();
			info.m_BossLevel = false;
			// Runs after every wave is closed and before the entry is stored, the same order every
			// method here uses.
			info.CheckLevelData();
			m_LevelLogicMap.Add(info.m_LevelID, info);   
		}

		/// <summary>
		/// Builds level 57 from shield girls and queen fighters only. The later waves stagger queen
		/// fighters one Wait apart across first arguments 3, 4 and 5.
		/// </summary>
		void Spawn_4_9(){
			LevelLogicInfo info = new LevelLogicInfo(6);
			info.m_LevelID = 57;
			// wave1
			info.StartWave(14);
			for(int i = 0; i < 6; ++i)
			{
				// In this wave the shield girl at first argument 1 uses topY2; in wave 2 both
				// shield girls use topY1.
				info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				// The condition is true on two of the six passes (i = 2 and i = 5), so the branch
				// adds exactly two queen fighters.
				if(i == 2 || i ==5)
				{
					info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				}
				info.Wait(2);
			}
			info.EndWave();
			// wave2
			info.StartWave(15);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				if(i == 2 || i ==5)
				{
					info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				}
				// Same pattern as wave 1, but Wait(1) halves the gap between pairs.
				info.Wait(1);
			}
			info.EndWave();
			// wave3
			info.StartWave(18);
			info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				// The condition is true on passes 1 and 3, adding two queen fighters per loop.
				if(i == 1 || i ==3)
				{
					info.AddEnemy(7, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				}
				info.Wait(1);
			}
			// Comes after the loop's last Wait(1) and separates the two halves; the second half
			// swaps first arguments 1 and 7.
			info.Wait(3);
			info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				if(i == 1 || i ==3)
				{
					info.AddEnemy(1, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				}
				info.Wait(1);
			}
			
			info.EndWave();
			// wave4
			info.StartWave(9);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			// The second row uses offset 117 from topY1, against 60 for the first row.
			info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave5
			info.StartWave(9);
			// Opens with Wait(2) before any spawn. It then reorders wave 4: the -117 row first,
			// then the shield girls, then the -60 row.
			info.Wait(2);
			info.AddEnemy(3, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave6
			info.StartWave(9);
			info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			// The closing row uses offset 100 where waves 4 and 5 used 117.
			info.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			info.m_BossLevel = false;
			info.CheckLevelData();
			m_LevelLogicMap.Add(info.m_LevelID, info);   

		}

		/// <summary>
		/// Builds level 58 around bomb enemies, mixed with queen fighters from wave 2 on.
		/// </summary>
		void Spawn_4_10(){
			LevelLogicInfo info = new LevelLogicInfo(6);
			info.m_LevelID = 58;
			// wave1
			info.StartWave(12);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BOMB);
				info.Wait(2);
			}
			info.EndWave();
			// wave2
			info.StartWave(7);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			// First argument 0 appears here; across this file the first argument ranges from 0 to
			// 7.
			info.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(4, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(2, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(6, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.EndWave();
			// wave3
			info.StartWave(36);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BOMB);
				// Wait(5) follows every pass, including the last one before EndWave.
				info.Wait(5);
			}
			info.EndWave();
			// wave4
			info.StartWave(25);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(4, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(2, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(6, topY1 - 150, ENEMY_TYPE.ENEMY_BOMB);
			info.Wait(5);
			for(int i = 0; i < 3; ++i)
			{
				info.AddEnemy(0, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_BOMB);
				// Each queen fighter uses the same first arguments (0, 3, 6) as that pass's bombs.
				// At 6, a bomb and a queen fighter share topY1.
				info.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(5);
			}
			info.EndWave();
			// wave5
			info.StartWave(24);;
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_BOMB);
				info.Wait(3);
			}
			info.EndWave();
			// wave6
			info.StartWave(9);
			info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_BOMB);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_BOMB);
			info.Wait(2);
			info.AddEnemy(3, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(3);
			info.AddEnemy(3, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			info.m_BossLevel = false;
			info.CheckLevelData();
			m_LevelLogicMap.Add(info.m_LevelID, info);   
		}

		/// <summary>
		/// Builds level 59 from shield girls, queen fighters and indigenous enemies, with
		/// RowRefresh in waves 2, 3, 5 and 6.
		/// </summary>
		void Spawn_4_11(){
			LevelLogicInfo info = new LevelLogicInfo(6);
			info.m_LevelID = 59;
			// wave1
			info.StartWave(19);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);	
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4,topY1 - 105, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(3);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4,topY1 - 105, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(4);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4,topY1 - 105, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			// These three join the pair at topY1 and the queen fighter above, giving six spawns
			// with no Wait between them.
			info.AddEnemy(3,topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(5,topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.AddEnemy(4,topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(2);
			info.AddEnemy(4,topY1 - 105, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave2
			info.StartWave(22);
			info.RowRefresh(topY2 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			// The queen fighters walk first arguments 1 to 7 one Wait apart, each with its own y
			// offset. The indigenous sweep after Wait(10) repeats the same positions.
			info.AddEnemy(1,topY1 - 100, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(2,topY1 - 50, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4,topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5,topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(6,topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(7,topY1 + 40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			// Wait(10) is the longest pause in this file.
			info.Wait(10);
			info.AddEnemy(1,topY1 - 100, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(2,topY1 - 50, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(3,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(4,topY1 - 117, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(5,topY1 - 60, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(6,topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.Wait(1);
			info.AddEnemy(7,topY1 + 40, ENEMY_TYPE.ENEMY_INDIGENOUS);
			info.EndWave();
			// wave3
			info.StartWave(24);
			info.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
			info.Wait(4);
			info.RowRefresh(topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave4
			info.StartWave(18);
			for(int i = 0; i < 6; ++i)
			{
				info.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.Wait(2);
			}
			info.EndWave();
			// wave5
			info.StartWave(22);
			for(int i = 0; i < 7; ++i)
			{
				// The loop index is passed as the first argument, so the pairs step through 0 to 6
				// and never reach 7.
				info.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
				info.Wait(3);
			}
			// Added to the loop's final Wait(3), this gives a gap of 7 before the closing
			// RowRefresh.
			info.Wait(4);
			info.RowRefresh(topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave6
			info.StartWave(22);
			for(int i = 0; i < 7; ++i)
			{
				info.AddEnemy(i, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
				info.AddEnemy(i, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(3);
			}
			info.Wait(4);
			info.RowRefresh(topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			info.m_BossLevel = false;
			info.CheckLevelData();
			m_LevelLogicMap.Add(info.m_LevelID, info);  
		}

		/// <summary>
		/// Builds level 60 by pairing groups of miners with bursts of queen fighters.
		/// </summary>
		void Spawn_4_12(){
			LevelLogicInfo info = new LevelLogicInfo(6);
			info.m_LevelID = 60;
			// wave1
			info.StartWave(11);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			// The miners here use topY2, while every queen fighter in this wave uses topY1.
			info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(3);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(4);
			info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(7, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave2
			info.StartWave(14);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(2);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			// Pair members differ by 40 in y on the same first argument. The third pair instead
			// splits across first arguments 4 and 6.
			info.AddEnemy(4,topY1 - 40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(3, topY2 - 50, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(2);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(2, topY1 - 40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(5, topY1 - 100, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(2);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(6,topY1 - 40, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(3);
			info.AddEnemy(1, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave3
			info.StartWave(14);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(7, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(4);
			// Each pass waits 1, 1 and then 2, so the three passes add twelve Wait units.
			for(int i = 0; i < 3; ++i)
			{
				info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(1);
				info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(1);
				info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
				info.Wait(2);
			}
			info.EndWave();
			// wave4
			info.StartWave(10);
			info.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(3);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(6, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave5
			info.StartWave(11);
			info.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(3, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(2);
			info.AddEnemy(5, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			// wave6
			info.StartWave(16);
			info.AddEnemy(1, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(2, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(3, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(5, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.AddEnemy(6, topY2, ENEMY_TYPE.ENEMY_MINER);
			info.Wait(2);
			// The only queen fighter in this method placed at topY2.
			info.AddEnemy(4, topY2, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(3);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.AddEnemy(4, topY1 - 117, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(5);
			// The closing six step through first arguments 0, 2 and 4, two per argument, at topY1
			// and topY1 - 60.
			info.AddEnemy(0, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(0, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(2, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(2, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.Wait(1);
			info.AddEnemy(4, topY1 - 60, ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			info.EndWave();
			info.m_BossLevel = false;
			info.CheckLevelData();
			m_LevelLogicMap.Add(info.m_LevelID, info);  
		}

	#endregion 
}
