/*
 * Builds the spawn scripts for levels 1_14 through 2_2 and registers each one in m_LevelLogicMap
 * under its m_LevelID, using one private method per level. Every method runs the same sequence: it
 * constructs a LevelLogicInfo and sets the ID, then builds each wave by calling StartWave, mixing
 * AddEnemy and Wait calls, and closing with EndWave. After the last wave it sets m_BossLevel,
 * calls CheckLevelData and adds the object to the map. Wait calls split a wave's AddEnemy calls
 * into groups. The methods share the partial class's topY1, topY2 and topY3 row values and the
 * map, and each uses its own ID as the map key.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class LevelStaticData
{

	/// <summary>
	/// Level 14 has six waves that mix base, fat, indigenous and professor enemies. It ends with a
	/// 16-enemy wave split into two groups of eight by a single Wait(6). It is not a boss level.
	/// </summary>
	void Spawn_1_14()
	{
		// In every level in this file, the constructor argument 6 equals the number of
		// StartWave/EndWave pairs that follow, and here there are six.
		LevelLogicInfo  levelInfo = new LevelLogicInfo( 6 );
		levelInfo.m_LevelID = 14;
		// In every wave in this file, the StartWave argument equals the number of AddEnemy calls
		// made before the matching EndWave; here that is six.
		levelInfo.StartWave( 6 );
		// Across this file the first argument takes values 0 through 7, and the second is a row
		// value taken from topY1, topY2 or topY3, sometimes with an offset subtracted.
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();

		// This wave is all fat enemies, with positions 1–3 on topY1 and 4–6 on topY2, reversing
		// the first wave's row split.
		levelInfo.StartWave( 6 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();

		// The count is 6 + 2 = 8: three base enemies on each row at positions 3–5, then two
		// indigenous enemies at the outer positions 0 and 7 after Wait(3).
		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// Nine professors are placed, three at each of positions 3, 4 and 5, stacked by
		// subtracting 70 and 140 from the row value. Five Wait(1) calls release them in groups.
		levelInfo.StartWave( 9 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 3, topY2 - 70, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 3, topY1 - 140, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 4, topY1 - 70, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1 - 140, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1 - 70, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1 - 140, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.EndWave();

		// The count is 3 professors + 3 fat + 4 single indigenous = 10, matching StartWave(10).
		// The Wait(2) before position 4 is the only gap longer than one unit in this wave.
		levelInfo.StartWave( 10 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		
		// There are two groups of eight on the same positions, 0–3 on topY2 and 4–7 on topY1. The
		// first group is fat and professor enemies and the second is professor and indigenous,
		// separated by Wait(6), the longest pause in this level.
		levelInfo.StartWave( 16 );
		levelInfo.AddEnemy( 0, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 6 );
		levelInfo.AddEnemy( 0, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// Every method closes with these three steps in this order: boss flag, then
		// CheckLevelData, then the map entry keyed by m_LevelID. The object is therefore stored
		// only after all of its waves have been added.
		levelInfo.m_BossLevel = false;
		levelInfo.CheckLevelData();
		m_LevelLogicMap.Add( levelInfo.m_LevelID, levelInfo );
	}

	/// <summary>
	/// Level 15 has six waves that grow from four enemies to 12 and 13. Wait(3) calls split them
	/// into groups of two to eight.
	/// </summary>
	void Spawn_1_15()
	{
		LevelLogicInfo  levelInfo = new LevelLogicInfo( 6 );
		levelInfo.m_LevelID = 15;
		levelInfo.StartWave( 4 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.EndWave();

		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 0, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.EndWave();

		
		// The count is 6 + 6 = 12. The second group repeats positions 1–3 on topY1 and fills
		// positions 4–6 on topY2 with base enemies where the first group had fat ones.
		levelInfo.StartWave( 12 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();

		// There are four groups, 3 + 4 + 3 + 3 = 13, each separated by Wait(3), moving from the
		// topY2 row to topY1.
		levelInfo.StartWave( 13 );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// The count is 8 + 4 = 12. Fat enemies on topY2 take positions 2, 3, 6 and 7, and the
		// later indigenous group is spread over 0, 3, 5 and 7.
		levelInfo.StartWave( 12 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 7, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 0, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();
		
		// The count is 7 + 3 + 3 = 13. Position 4 is the only topY1 entry in the first group, and
		// position 5 on topY1 receives an indigenous enemy in both later groups, three Wait units
		// apart.
		levelInfo.StartWave( 13 );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 7, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		levelInfo.m_BossLevel = false;
		levelInfo.CheckLevelData();
		m_LevelLogicMap.Add( levelInfo.m_LevelID, levelInfo );
	}

	/// <summary>
	/// Level 16 is the only boss level in this file. It has six waves, and the last one opens with
	/// a queen placed through the Common spawn constants instead of a fixed position and row.
	/// </summary>
	void Spawn_1_16()
	{
		LevelLogicInfo  levelInfo = new LevelLogicInfo( 6 );
		levelInfo.m_LevelID = 16;
		levelInfo.StartWave( 6 );
		// All six entries in this wave use ENEMY_TYPE.ENEMY_NONE, and they still make up the count
		// of StartWave(6).
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_NONE );
		levelInfo.EndWave();

		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 6, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 7, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();
		
		// The count is 8 + 8 = 16. The second group repeats the first group's six fat enemies at
		// positions 5–7 on topY1 and 3–5 on topY2, and replaces the two base enemies with
		// professors at positions 2 and 3 on topY2.
		levelInfo.StartWave( 16 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();

		// The count is 4 + 2 + 2 = 8. After the opening group, each group uses only positions 2
		// and 5.
		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// The count is 4 + 2 + 2 = 8. Both later groups repeat the same pair: fat at position 3 on
		// topY2 and base at position 5 on topY1.
		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();

		// The count is 1 + 2 + 2 + 2 + 2 + 2 = 11 enemies. The waits add up to 3 + 3 + 3 + 10 + 5
		// = 24 units, and the last three pairs are all indigenous at positions 3 and 5 on topY2.
		levelInfo.StartWave( 11 );
		// Here Common.SPAWN_TYPE_RANDOM and Common.SPAWN_TYPE_TOP take the place of the position
		// and row arguments, the only such use in this file.
		levelInfo.AddEnemy( Common.SPAWN_TYPE_RANDOM, Common.SPAWN_TYPE_TOP, ENEMY_TYPE.ENEMY_QUEEN );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.Wait( 3 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 10 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 5 );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 5, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// The boss flag is true only here, in the one level that adds ENEMY_QUEEN.
		levelInfo.m_BossLevel = true;
		levelInfo.CheckLevelData();
		m_LevelLogicMap.Add( levelInfo.m_LevelID, levelInfo );
	}

	/// <summary>
	/// Level 2_1 is stored under ID 17, continuing after level 1_16's ID of 16. It has six waves
	/// that start as single rows of four and grow to two stacked rows.
	/// </summary>
	void Spawn_2_1()
	{
		LevelLogicInfo levelInfo = new LevelLogicInfo( 6 );
		levelInfo.m_LevelID = 17;
		levelInfo.StartWave( 4 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();

		
		// This wave uses the same four base enemies as the first wave, shifted one position down
		// to 2–5.
		levelInfo.StartWave( 4 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();
		
		// This is the first all-fat wave in this level, using the same positions 2–5 as the wave
		// before.
		levelInfo.StartWave( 4 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();
		
		// Two rows of four at positions 2–5, one at topY1 - 60 and one at topY1, are added with no
		// Wait, giving 8.
		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 2, topY1 - 60, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1 - 60, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1 - 60, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1 - 60, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();
		
		// Three professors at topY1 - 60 over positions 3–5 and four fat enemies at topY1 over
		// positions 2–5 give 3 + 4 = 7.
		levelInfo.StartWave( 7 );
		levelInfo.AddEnemy( 3, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 5, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();
		
		// Indigenous enemies sweep across positions 1, 2, 3, 4, 5 and 7, one Wait(1) apart, with a
		// professor at topY1 - 60 joining at each end, for 2 + 1 + 1 + 1 + 1 + 2 = 8.
		levelInfo.StartWave( 8 );
		levelInfo.AddEnemy( 1, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.AddEnemy( 7, topY1 - 60, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.EndWave();
		
		levelInfo.m_BossLevel = false;
		levelInfo.CheckLevelData();
		m_LevelLogicMap.Add( levelInfo.m_LevelID, levelInfo );
	}

	/// <summary>
	/// Level 2_2 is stored under ID 18. It has six waves of six to ten enemies and is the only
	/// level here that uses the topY3 row.
	/// </summary>
	void Spawn_2_2()
	{
		LevelLogicInfo levelInfo = new LevelLogicInfo( 6 );
		levelInfo.m_LevelID = 18;
		levelInfo.StartWave( 6 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_BASE );
		levelInfo.EndWave();
		
		levelInfo.StartWave( 6 );
		// Three professors are stacked on position 4 at offsets of 0, 40 and 70 from topY1. After
		// Wait(2), a fat enemy reuses position 4 alongside positions 2 and 3.
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1 - 40, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 4, topY1 - 70, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();
		
		// The count is 3 + 1 + 1 + 1 = 6. Fat enemies take the even positions 2, 4 and 6, and
		// indigenous enemies then take the odd positions 3, 5 and 7 one at a time.
		levelInfo.StartWave( 6 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();
		
		// Six professors are added one Wait(1) apart, skipping position 4, followed after Wait(2)
		// by four fat enemies, for 6 + 4 = 10.
		levelInfo.StartWave( 10 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 4, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.EndWave();
		
		// Six fat enemies skip position 4 as the professors did in the previous wave. After
		// Wait(4), four indigenous enemies take the odd positions 1, 3, 5 and 7, for 6 + 4 = 10.
		levelInfo.StartWave( 10 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 6, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.Wait( 4 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 5, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 1 );
		levelInfo.AddEnemy( 7, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();

		// Positions 1, 2 and 3 are each filled on all three rows at once, with a professor on
		// topY1, a fat enemy on topY2 and an indigenous enemy on topY3, Wait(2) apart, for 3 × 3 =
		// 9.
		levelInfo.StartWave( 9 );
		levelInfo.AddEnemy( 1, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 1, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 1, topY3, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 2, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 2, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 2, topY3, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.Wait( 2 );
		levelInfo.AddEnemy( 3, topY1, ENEMY_TYPE.ENEMY_PROFESSOR );
		levelInfo.AddEnemy( 3, topY2, ENEMY_TYPE.ENEMY_FAT );
		levelInfo.AddEnemy( 3, topY3, ENEMY_TYPE.ENEMY_INDIGENOUS );
		levelInfo.EndWave();
		levelInfo.m_BossLevel = false;
		levelInfo.CheckLevelData();
		m_LevelLogicMap.Add( levelInfo.m_LevelID, levelInfo );
	}
}
