/*
 * Builds the enemy spawn scripts for levels 33 to 36 and registers each one in m_LevelLogicMap
 * under its level ID. Each Spawn_3_x method creates its own LevelLogicInfo and writes five waves
 * into it. A wave is a StartWave call, then a sequence of AddEnemy(column, y, type) and Wait
 * calls, then EndWave. Every level then clears m_BossLevel, calls CheckLevelData and adds itself
 * to the shared map. The methods share only that map and the topY1, topY2 and topY3 values from
 * the rest of the class, so they can run in any order.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
public partial class LevelStaticData{

	/// <summary>
	/// Level 33, built almost entirely from professors, with nunchucks mixed into the third and
	/// fifth waves.
	/// </summary>
	void Spawn_3_1()
	{
		LevelLogicInfo lLevelInfo = new LevelLogicInfo(5);
		// The ID is set before any wave because it becomes the map key when the level is
		// registered at the end.
		lLevelInfo.m_LevelID = 33;

		// In every wave in this file, the StartWave argument equals the number of AddEnemy calls
		// before the matching EndWave, so keep the two in step when adding or removing a spawn.
		// Here there are six single professors, so the argument is 6.
		lLevelInfo.StartWave (6);
		// Each spawn is followed by Wait(2) except the last one, so the wave's final spawn has no
		// trailing Wait before EndWave.
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// Pairs at columns 2 and 6 with no Wait inside a pair. Six pairs give the 12 declared
		// above.
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (13);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		// No Wait separates these five nunchucks from the last professor pair. Three sit at
		// columns 3 to 5 on topY2, and two share column 4 at offsets from topY1 and topY2. The
		// count is 8 professors plus 5 nunchucks, which is 13.
		lLevelInfo.AddEnemy (3, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY1-105, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY2- 60, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// There are four professors at the odd columns on topY1 and three at the even columns on
		// topY2. Column 4 gets one more at topY2-150. Two edge pairs at columns 0 and 7 follow,
		// for 4 + 4 + 4 = 12.
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (4, topY2-150, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// Eight spawns go in without a Wait: seven nunchucks on odd and even columns, plus a
		// professor at column 4, topY2-150. Then four professors come one per Wait(1), for 8 + 4 =
		// 12.
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);	lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (6, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY2-150, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait(1);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	
		lLevelInfo.EndWave ();

		// The flag is set and CheckLevelData runs only after the last EndWave, so anything it
		// inspects covers all five waves.
		lLevelInfo.m_BossLevel = false;
		lLevelInfo.CheckLevelData ();

		// Registration comes last. Calling Spawn_3_1 a second time would pass key 33 to Add again.
		m_LevelLogicMap.Add (lLevelInfo.m_LevelID , lLevelInfo);
	}

	/// <summary>
	/// Level 34 uses loops for its first two waves and brings in ENEMY_FAT and ENEMY_INDIGENOUS in
	/// the fourth.
	/// </summary>
	void Spawn_3_2 ()
	{
		LevelLogicInfo lLevelInfo = new LevelLogicInfo(5);
		lLevelInfo.m_LevelID = 34;

		lLevelInfo.StartWave (7);
		// i runs from 0 to 6, so this spawns one professor in each of columns 0 through 6. A
		// Wait(1) follows every spawn, including the seventh. Seven spawns match StartWave(7).
		for (int i=0; i<7; ++i)
		{
			lLevelInfo.AddEnemy (i, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (1);
		}
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (14);
		// Seven iterations of a column 2 and column 6 pair give 7 × 2 = 14. Unlike the
		// hand-written waves, the loop leaves a Wait(2) after the final pair too.
		for (int i=0; i<7; ++i)
		{
			lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (2);
		}
		lLevelInfo.EndWave ();

		// Six edge pairs at columns 0 and 7 (12 spawns) and two triples at columns 3 to 5 on topY2
		// (6 spawns) total 18. The gaps alternate between Wait(2) and Wait(3).
		lLevelInfo.StartWave (18);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR); lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// Six fats are added together with no Wait, skipping column 4. Then, after Wait(3), six
		// indigenous come in pairs split by Wait(1), for 6 + 6 = 12.
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_FAT);
		lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS); lLevelInfo.Wait(1);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS); lLevelInfo.Wait(1);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// Two nunchucks come first. Then column 2 gets five professors stepping from topY1-40
		// through -70, -105 and -140 to topY2, one per Wait(1). After Wait(3), column 6 repeats
		// the same pattern, for 2 + 5 + 5 = 12.
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (2, topY1-40, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (2, topY1-70, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (2, topY1-105, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (2, topY1-140, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (6, topY1-40, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (6, topY1-70, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (6, topY1-105, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (6, topY1-140, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.m_BossLevel = false;
		lLevelInfo.CheckLevelData ();

		m_LevelLogicMap.Add (lLevelInfo.m_LevelID , lLevelInfo);
	}

	
	/// <summary>
	/// Level 35 mixes nunchucks, professors and indigenous, mostly in groups of three to six
	/// released between Wait(3) to Wait(8) gaps.
	/// </summary>
	void Spawn_3_3 ()
	{
		LevelLogicInfo lLevelInfo = new LevelLogicInfo(5);
		lLevelInfo.m_LevelID = 35;

		lLevelInfo.StartWave (12);
		// Four groups of three, split by Wait(4), Wait(8) and Wait(4), give 12. Column 5 appears
		// in both the second and third group.
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (8);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// The groups are three, then six with no Wait inside, then three, for 3 + 6 + 3 = 12.
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (14);
		// Each pass adds a professor and a nunchuck at the same column and y with nothing between
		// them, then Wait(3). Columns 0 to 6 give 7 × 2 = 14.
		for (int i=0; i<7; ++i)
		{
			lLevelInfo.AddEnemy (i, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (i, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
			lLevelInfo.Wait (3);
		}
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (21);
		// Groups of 6, 3, 6, 3 and 3 nunchucks, split by Wait(4), give 21. The last group is
		// columns 0, 1 and 5 rather than 3 to 5.
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (2, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (6, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (3, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (0, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.AddEnemy (5, topY1, ENEMY_TYPE.ENEMY_NUNCHUCK);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (21);
		// Each column from 0 to 6 gets three enemies at once, one each on topY2, topY3 and topY1,
		// for 7 × 3 = 21. A Wait(4) follows every column, including the last.
		for (int i=0; i<7; ++i)
		{
			lLevelInfo.AddEnemy (i, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (i, topY3, ENEMY_TYPE.ENEMY_NUNCHUCK);
			lLevelInfo.AddEnemy (i, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			lLevelInfo.Wait (4);
		}
		lLevelInfo.EndWave ();

		// This uses the same closing order as the other levels: flag, check, then registration
		// under ID 35.
		lLevelInfo.m_BossLevel = false;
		lLevelInfo.CheckLevelData ();
		m_LevelLogicMap.Add (lLevelInfo.m_LevelID , lLevelInfo);
	}

	/// <summary>
	/// Level 36 uses only professors and indigenous, often sending them down columns 1 and 7 at
	/// once.
	/// </summary>
	void Spawn_3_4 ()
	{
		LevelLogicInfo lLevelInfo = new LevelLogicInfo(5);
		lLevelInfo.m_LevelID = 36;

		lLevelInfo.StartWave (10);
		// The wave opens with one indigenous and Wait(4). Three pairs of a column 1 professor and
		// a column 7 indigenous at topY1-40 follow, split by Wait(2). Then three single spawns at
		// column 1 come, for 1 + 6 + 3 = 10.
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (4);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (12);
		// One indigenous starts the wave. Five pairs follow, with column 1 indigenous cycling
		// through y offsets 140, 90 and 0 while the column 7 professor stays on topY1. A closing
		// indigenous at column 7 gives 1 + 10 + 1 = 12.
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1-140, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1-90, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1-140, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (1, topY1-90, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (2);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (22);
		// The spawns run in runs of 6, 5, 2, 3 and 6, giving 22.
		lLevelInfo.AddEnemy (4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS); lLevelInfo.Wait(4);
		lLevelInfo.AddEnemy (3, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (4, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (5, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (3, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (4, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (5, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (5, topY1-40, ENEMY_TYPE.ENEMY_INDIGENOUS);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (1, topY1-40, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.AddEnemy (7, topY1-40, ENEMY_TYPE.ENEMY_PROFESSOR);lLevelInfo.Wait (1);
		lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);	lLevelInfo.Wait (3);
		lLevelInfo.AddEnemy (1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.AddEnemy (7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (18);
		// i runs from 0 to 5, so the columns are i, i+1 and i+2. At i = 5 these are 5, 6 and 7,
		// the highest column used anywhere here. Integer division makes Wait(4+i/2) produce 4, 4,
		// 5, 5, 6 and 6. The wave has 6 × 3 = 18 spawns.
		for (int i=0; i<6; ++i)
		{
			lLevelInfo.AddEnemy (i, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS);
			lLevelInfo.AddEnemy (i+1, topY3, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (i+2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.Wait (4+i/2); 
		}
		lLevelInfo.EndWave ();

		lLevelInfo.StartWave (21);
		// Columns 0 to 6 each get professors on topY2 and topY3 and an indigenous on topY1, all at
		// once, for 7 × 3 = 21, with Wait(3) after each column.
		for (int i=0; i<7; ++i)
		{
			lLevelInfo.AddEnemy (i, topY2, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (i, topY3, ENEMY_TYPE.ENEMY_PROFESSOR);
			lLevelInfo.AddEnemy (i, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS);
			lLevelInfo.Wait (3);
		}
		lLevelInfo.EndWave ();

		// Registering under ID 36 finishes this group of levels.
		lLevelInfo.m_BossLevel = false;
		lLevelInfo.CheckLevelData ();
		m_LevelLogicMap.Add (lLevelInfo.m_LevelID , lLevelInfo);
	}
}
