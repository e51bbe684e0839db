/*
 * Builds the spawn scripts for levels 51 to 55, one method per level. Each method follows the same
 * call order on a new LevelLogicInfo. It sets m_LevelID and m_BossLevel, which is false in all
 * five. It then brackets each wave with StartWave and EndWave, queuing AddEnemy, RowRefresh and
 * Wait calls in between. After the last wave it calls CheckLevelData and stores the object in the
 * shared m_LevelLogicMap under its ID. The spawn data are lane indices from 0 to 7, y values built
 * from topY1, topY2 or topY3 minus fixed offsets, an enemy type, and the Wait calls placed between
 * them.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public partial class LevelStaticData{

	#region 第四世界 大自然 Boss:Mr Nature
	/// <summary>
	/// Builds level 51 in five waves: scripted PROFESSOR and QUEENFIGHTER pairs, two loops that
	/// pair PROFESSORs with NUNCHUCKs on shifting lanes, a three-enemy column per lane, and two
	/// full BOMB rows before a short QUEENFIGHTER row.
	/// </summary>
	void Spawn_4_3()
	{
		// The constructor argument is 5 for levels 51 to 54 and 6 for level 55.
		LevelLogicInfo levelLogic = new LevelLogicInfo(5);
		// This ID is the key the finished level is stored under at the end of the method; across
		// this file the IDs run 51 to 55 in method order.
		levelLogic.m_LevelID = 51;
		levelLogic.m_BossLevel = false;

		// Five PROFESSORs on lane 4 alone, then pairs on lanes 1 and 4, later 1 and 7, and finally
		// single enemies on lane 7. Every third pair is QUEENFIGHTERs, and the waits alternate
		// between 2 and 4.
		levelLogic.StartWave(30);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(6);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.EndWave();

		// The lane variables are declared here and reused by the next wave, which reassigns them
		// before its own loop.
		levelLogic.StartWave(30);
		int leftLane = 2;
		int rightLane = 6;
		// Iterations 0 to 4 use lanes 2 and 6, 5 to 9 use lanes 1 and 3, and 10 to 14 use lanes 5
		// and 7. For example, i = 7 puts a PROFESSOR on lane 1 and a NUNCHUCK on lane 3, both with
		// fourth argument 14.
		for(int i = 0 ; i < 15 ; i++)
		{
			// leftLane and rightLane start at 2 and 6 before the loop, so iterations 0 to 4 need no branch.
			if(i >= 5 && i < 10)
			{
				leftLane = 1;
				rightLane = 3;
			}
			else if(i >= 10 && i < 15)
			{
				leftLane = 5;
				rightLane = 7;
			}
			// There is no Wait call in this loop. Only the fourth argument changes between
			// iterations, i * 2 giving 0, 2, and so on up to 28, and both enemies of one iteration
			// share it.
			levelLogic.AddEnemy(leftLane,topY1,ENEMY_TYPE.ENEMY_PROFESSOR, i * 2);
			levelLogic.AddEnemy(rightLane,topY1,ENEMY_TYPE.ENEMY_NUNCHUCK, i * 2);
		}
		levelLogic.EndWave();

		// The reassignment is needed because the previous loop leaves leftLane at 5 and rightLane
		// at 7.
		levelLogic.StartWave(30);
		leftLane = 3;
		rightLane = 5;
		for(int i = 0 ; i < 10 ; i++)
		{
			// With ten iterations this is true only at i = 5, so iterations 0 to 4 use lanes 3, 4
			// and 5, and iterations 5 to 9 use lanes 2, 4 and 6. The i > 0 test stops i = 0, where
			// 0 % 5 is also 0, from widening the lanes at once. The fourth argument runs 0 to 18.
			if(i > 0 && i % 5 == 0)
			{
				leftLane --;
				rightLane ++;
				// With ten iterations rightLane reaches only 6, so this cap holds it at lane 7
				// only if the loop is lengthened.
				if(rightLane > 7)
					rightLane = 7;
			}
			levelLogic.AddEnemy(leftLane,topY1,ENEMY_TYPE.ENEMY_PROFESSOR, i * 2);
			levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_NUNCHUCK, i * 2);
			levelLogic.AddEnemy(rightLane,topY1,ENEMY_TYPE.ENEMY_PROFESSOR, i * 2);
		}
		levelLogic.EndWave();

		// Each lane from 0 to 6 gets a column of three: a QUEENFIGHTER at topY1, a BOMB at topY2
		// and a PROFESSOR at topY3. Their fourth arguments are 0, 1 and 2, with one Wait(1) per
		// column.
		levelLogic.StartWave(21);
		for(int i = 0 ; i < 7 ; i++)
		{
			// i runs from 0 to 6, so lane 7, which the hand-written calls above use, gets no
			// column here.
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER, 0);
			levelLogic.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_BOMB, 1);
			levelLogic.AddEnemy(i,topY3,ENEMY_TYPE.ENEMY_PROFESSOR, 2);
			levelLogic.Wait(1);
		}
		levelLogic.EndWave();

		// A full row of BOMBs at topY2, then a second BOMB row at topY1, then QUEENFIGHTERs on
		// lanes 0 to 4 only. All three loops pass fourth argument 1.
		levelLogic.StartWave(19);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_BOMB, 1);
		}
		levelLogic.Wait(3);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_BOMB, 1);
		}
		levelLogic.Wait(3);
		for(int i = 0 ; i < 5 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER, 1);
		}
		levelLogic.EndWave();

		// CheckLevelData comes after the last EndWave and before the object is stored, so every
		// wave is already recorded when it runs.
		levelLogic.CheckLevelData();
		m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
	}
	#endregion

	#region 
	/// <summary>
	/// Builds level 52 in five waves of PROFESSOR, INDIGENOUS, SHIELD_GIRL, BOMB and QUEENFIGHTER
	/// enemies. It is the only method here that calls RowRefresh.
	/// </summary>
	void Spawn_4_4()
	{
		LevelLogicInfo levelLogic = new LevelLogicInfo(5);
		levelLogic.m_LevelID = 52;
		levelLogic.m_BossLevel = false;
		levelLogic.StartWave(20);
		for(int i = 0 ; i < 10 ; i++)
		{
			// i % 7 maps the ten iterations onto lanes 0 to 6 and then 0 to 2 again; for example,
			// i = 7 gives lane 0. Both enemies of an iteration share its lane and y value.
			levelLogic.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
			levelLogic.AddEnemy(i%7,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			levelLogic.Wait(3);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(24);
		// RowRefresh takes a y value and a type but no lane. The first two calls use topY1 - 100
		// and the last uses topY2.
		levelLogic.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		levelLogic.Wait(5);
		levelLogic.RowRefresh(topY1 - 100, ENEMY_TYPE.ENEMY_SHIELD_GIRL);
		levelLogic.Wait(5);
		levelLogic.RowRefresh(topY2, ENEMY_TYPE.ENEMY_BOMB);
		levelLogic.EndWave();

		// Five blocks, each a PROFESSOR pair on lanes 1 and 7 followed by three INDIGENOUS one
		// Wait(1) apart. The triplets use lanes 3-4-5 and 0-2-6 at topY1 - 40, except the third
		// block, which uses lanes 1, 3 and 5 at topY1.
		levelLogic.StartWave(25);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(4,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(0,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(2,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(6,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(4);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(4,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(4);		
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_PROFESSOR);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(0,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(2,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(6,topY1 - 40,ENEMY_TYPE.ENEMY_INDIGENOUS);
		levelLogic.EndWave();

		// Each lane from 0 to 6 gets an INDIGENOUS at topY1, a BOMB at topY2 - 50 and a PROFESSOR
		// at topY1 - 100, with Wait(3) between lanes.
		levelLogic.StartWave(21);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			levelLogic.AddEnemy(i,topY2 - 50,ENEMY_TYPE.ENEMY_BOMB);
			levelLogic.AddEnemy(i,topY1 - 100,ENEMY_TYPE.ENEMY_PROFESSOR);
			levelLogic.Wait(3);
		}
		levelLogic.EndWave();

		// A BOMB row at topY2, then INDIGENOUS and QUEENFIGHTER sweeps across lanes 0 to 6, one
		// lane per Wait(1), with Wait(4) between the three parts.
		levelLogic.StartWave(21);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_BOMB, 1);
		}
		levelLogic.Wait(4);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			levelLogic.Wait(1);
		}
		levelLogic.Wait(4);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
		}
		levelLogic.EndWave();

		levelLogic.CheckLevelData();
		m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
	}
	#endregion

	#region 
	/// <summary>
	/// Builds level 53 from FAT and QUEENFIGHTER lines over lanes 1 to 7 and ends on a BOMB row
	/// with two sweeps. m_BossLevel is set only after the last wave, just before CheckLevelData.
	/// </summary>
	void Spawn_4_5()
	{
		LevelLogicInfo levelLogic = new LevelLogicInfo(5);
		levelLogic.m_LevelID = 53;
		levelLogic.StartWave(28);
		// Four passes over lanes 1 to 7, alternating FAT and QUEENFIGHTER. FAT y values switch
		// between topY2 and topY1, and QUEENFIGHTERs use topY1 - 60. Each pass adds seven enemies
		// and seven Wait(2) calls, 28 enemies in all.
		for(int i = 0 ; i < 4 ; i++)
		{
			levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(2,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(4,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(6,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(24);
		// Three passes of the same line, except that lane 5's FAT is at topY2 and each pass ends
		// with FATs on lanes 7 and 0 together, giving eight enemies per pass.
		for(int i = 0 ; i < 3 ; i++)
		{
			levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(2,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(4,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(6,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.AddEnemy(0,topY1,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(22);
		// Two passes in which the QUEENFIGHTER slots on lanes 2 and 6 become trios, lanes 2, 1, 3
		// and 6, 5, 7, spaced by Wait(1). Lane 4 keeps a single QUEENFIGHTER.
		for(int i = 0 ; i < 2 ; i++)
		{
			levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(2,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
			levelLogic.AddEnemy(1,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
			levelLogic.AddEnemy(3,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(4,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(6,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
			levelLogic.AddEnemy(5,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
			levelLogic.AddEnemy(7,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
			levelLogic.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_FAT);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		// Lanes 3 to 5 alternate FAT rows with QUEENFIGHTER rows. In the first three FAT rows the
		// single FAT at topY2 moves from lane 3 to 4 to 5, and the fourth row is all at topY1. The
		// first QUEENFIGHTER row uses topY1 - 117 and the later ones topY1 - 60.
		levelLogic.StartWave(21);
		levelLogic.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1 - 117,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(4,topY1 - 117,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1 - 117,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(4,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(4,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1 - 60,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_FAT);
		levelLogic.EndWave();

		// Same closing pattern as the last wave of level 52, but with Wait(5) after the BOMB row
		// and Wait(3) before the QUEENFIGHTER sweep.
		levelLogic.StartWave(21);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_BOMB, 1);
		}
		levelLogic.Wait(5);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_INDIGENOUS);
			levelLogic.Wait(1);
		}
		levelLogic.Wait(3);
		for(int i = 0 ; i < 7 ; i++)
		{
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(1);
		}
		levelLogic.EndWave();

		levelLogic.m_BossLevel = false;
		levelLogic.CheckLevelData();
		m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);
	}
	#endregion

	#region 
	/// <summary>
	/// Builds level 54 mostly from SWORD pairs. Each of the first three waves has one MINER on lane
	/// 4, and the pairs move outward from lanes 3 and 5, to 2 and 6, to 1 and 7.
	/// </summary>
	void Spawn_4_6()
	{
		LevelLogicInfo levelLogic = new LevelLogicInfo(5);
		levelLogic.m_LevelID = 54;
		levelLogic.StartWave(15);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		// The MINER comes with the fourth of seven SWORD pairs, on lane 4 between them at topY1 -
		// 40.
		levelLogic.AddEnemy(4,topY1 - 40,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.EndWave();

		levelLogic.StartWave(15);
		// Same seven-pair layout as the previous wave, on lanes 2 and 6. The first pair here uses
		// topY2.
		levelLogic.AddEnemy(2,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(4,topY1 - 40,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(2,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.EndWave();

		levelLogic.StartWave(15);
		// Same layout on lanes 1 and 7, with the first two pairs at topY2.
		levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(4,topY1 - 40,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.EndWave();

		// One MINER, then seven SWORDs in a V: lanes 1 and 7 at topY2, lanes 2 and 6 at topY1 -
		// 40, and lanes 3 to 5 at topY1 - 70.
		levelLogic.StartWave(8);
		levelLogic.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(2,topY1 - 40,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1 - 40,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(3,topY1 - 70,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(4,topY1 - 70,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY1 - 70,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.EndWave();

		// The MINER starts at topY2 - 105. Lanes 2 and 6 each get three SWORDs whose y values step
		// by 35: topY1 - 70, - 105 and - 140.
		levelLogic.StartWave(13);
		levelLogic.AddEnemy(4,topY2 - 105,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(3,topY2 - 40,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(4,topY2 - 40,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY2 - 40,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(2,topY1 - 70,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1 - 70,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(2,topY1 - 105,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1 - 105,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(2,topY1 - 140,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(6,topY1 - 140,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(3,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.AddEnemy(5,topY2,ENEMY_TYPE.ENEMY_SWORD);
		levelLogic.EndWave();

		levelLogic.m_BossLevel = false;
		levelLogic.CheckLevelData();
		m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);

	}
	#endregion

	#region
	/// <summary>
	/// Builds level 55 from MINERs and QUEENFIGHTERs in six waves.
	/// </summary>
	void Spawn_4_7()
	{
		// Level 55 passes 6 here, where levels 51 to 54 pass 5.
		LevelLogicInfo levelLogic = new LevelLogicInfo(6);
		levelLogic.m_LevelID = 55;
		levelLogic.StartWave(8);
		levelLogic.AddEnemy(0,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.AddEnemy(2,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.AddEnemy(6,topY1,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.EndWave();

		levelLogic.StartWave(14);
		for(int i = 0 ; i < 7 ; i++)
		{
			// Both enemies of each step share lane 4 and topY1, seven times, with Wait(2) between
			// steps.
			levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_MINER);
			levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(14);
		for(int i = 0 ; i < 7 ; i++)
		{
			// A MINER at topY2 and a QUEENFIGHTER at topY1 share each lane as the loop sweeps
			// lanes 0 to 6.
			levelLogic.AddEnemy(i,topY2,ENEMY_TYPE.ENEMY_MINER);
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(20);
		levelLogic.AddEnemy(1,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.AddEnemy(4,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.AddEnemy(7,topY2,ENEMY_TYPE.ENEMY_MINER);
		levelLogic.Wait(3);
		levelLogic.AddEnemy(4,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(7,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(3,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(1);
		levelLogic.AddEnemy(5,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		levelLogic.Wait(2);
		// Here Wait(3) comes before each pair, so three more wait units follow the Wait(2) above
		// before the first pair. i from 0 to 5 gives lane pairs (0,1), (1,2) through (5,6), so
		// lanes 1 to 5 each appear twice.
		for(int i = 0 ; i < 6 ; i++)
		{
			levelLogic.Wait(3);
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.AddEnemy(i+1,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(14);
		for(int i = 0 ; i < 7 ; i++)
		{
			// Unlike the second wave, this one sweeps lanes 0 to 6, and both enemies use topY1.
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_MINER);
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.StartWave(14);
		for(int i = 0 ; i < 7 ; i++)
		{
			// Two QUEENFIGHTERs with the same lane, y value and type are added in every iteration,
			// 14 in all.
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.AddEnemy(i,topY1,ENEMY_TYPE.ENEMY_QUEENFIGHTER);
			levelLogic.Wait(2);
		}
		levelLogic.EndWave();

		levelLogic.m_BossLevel = false;
		levelLogic.CheckLevelData();
		m_LevelLogicMap.Add(levelLogic.m_LevelID, levelLogic);

	}
	#endregion
}
