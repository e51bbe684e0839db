/*
 * Builds one fixed wave script in the m_SurviveLogicInfo field by calling its builder methods in a
 * long, strictly ordered sequence. InitSurviveInfo creates a new LevelLogicInfo and sets its boss
 * flag and level id. It then writes 78 blocks, each opened by StartWave and closed by EndWave.
 * Inside a block, RowRefresh and LineRefresh calls are separated by Wait calls. The second
 * argument of each refresh is Common.ENEMY_SPAWN_TOP or one of the class's topY2, topY1 and topY1
 * - 60 values. CheckLevelData is called once, after the last block.
 */
using UnityEngine;

public partial class LevelStaticData
{
	/// <summary>
	/// Each call replaces m_SurviveLogicInfo with a new object before writing any wave, so calling
	/// it twice does not append a second copy of the script; the field just ends up pointing at a
	/// new, fully built object. Nothing in the method reads the field before assigning it, and the
	/// builder calls run in one pass from top to bottom. The order of statements is therefore the
	/// order the script is written in.
	/// </summary>
	private void InitSurviveInfo ()
	{ 
        // The method goes on to open exactly 78 StartWave blocks, the same number this constructor
        // receives. Inside each block the numbers also agree with each other, as traced at the
        // first wave below.
        m_SurviveLogicInfo = new LevelLogicInfo (78); //第n关任务目标（可根據分數多少自己判斷）
		// The flag is false for the whole script. The single ENEMY_QUEEN and ENEMY_CRAZY spawns
		// near the end are added as ordinary wave entries further down, not through this flag.
		m_SurviveLogicInfo.m_BossLevel = false;
        m_SurviveLogicInfo.m_LevelID = 1;

        // Every block follows the same rule. Its StartWave argument equals the sum of the last
        // arguments of the RowRefresh and LineRefresh calls inside it, and Wait values are not
        // counted. Here 3 = 3. In the third block 8 = 3 + 5, and in the last block 39. Every one
        // of the 78 blocks keeps this relation. When you change a refresh count, change the
        // StartWave value with it, or that block will no longer match the rest.
        m_SurviveLogicInfo.StartWave (3);
        // Both RowRefresh and LineRefresh take four arguments in the same order: a
        // Common.SPAWN_TYPE_* constant, a second value, an ENEMY_TYPE and a final integer. The
        // final integer is the one summed into the StartWave total. The first two blocks use only
        // ENEMY_NONE.
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 3);
        m_SurviveLogicInfo.EndWave ();
        // The second block has the same shape as the first, with the single row and the total both
        // raised to 5.
        m_SurviveLogicInfo.StartWave (5);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 5);
        m_SurviveLogicInfo.EndWave ();
        // This is the first block with more than one refresh. A LineRefresh using SPAWN_TYPE_VROW
        // adds 3, Wait(6) follows, then a RowRefresh of ENEMY_PROFESSOR adds 5, giving
        // StartWave(8).
        m_SurviveLogicInfo.StartWave (8);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 3);
        // Wait values in this method run from 1 to 10. Every Wait of 6 or more (here 6, later 8
        // and 10) comes directly after a LineRefresh. The gaps between RowRefresh calls are 1, 2
        // or 3.
        m_SurviveLogicInfo.Wait (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 5);
        m_SurviveLogicInfo.EndWave ();

        // Blocks four and five pair an ENEMY_NONE row with an ENEMY_PROFESSOR row after Wait(1).
        // Their totals are 6 = 3 + 3 and, in the next block, 7 = 3 + 4.
        m_SurviveLogicInfo.StartWave (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 3);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (7);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 3);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.EndWave ();

        // Blocks six and seven are identical call for call: ENEMY_NONE then ENEMY_FAT, 2 each, so
        // 4 = 2 + 2. Apart from the opening StartWave(3), 4 is the smallest total in the method.
        m_SurviveLogicInfo.StartWave (4);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 2);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 2);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (4);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 2);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 2);
        m_SurviveLogicInfo.EndWave ();

        // This block drops ENEMY_NONE and pairs two named types, 3 ENEMY_FAT and 3
        // ENEMY_PROFESSOR, so the total is 6 = 3 + 3.
        m_SurviveLogicInfo.StartWave (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.EndWave ();

        // A single refresh with no Wait, so StartWave just repeats its one count of 6. Blocks like
        // this and the ENEMY_KONGFU block below are the simplest form the rule can take.
        m_SurviveLogicInfo.StartWave (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 13 = 8 + 5, with Wait(3) between the rows. The next block copies this shape with
        // ENEMY_PROFESSOR in place of ENEMY_FAT. If one is edited, the other will not change with
        // it.
        m_SurviveLogicInfo.StartWave (13);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 8);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 5);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (13);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 8);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 5);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_KONGFU appears for the first time here, as a single row of 6 with no Wait.
        m_SurviveLogicInfo.StartWave (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_KONGFU, 6);
        m_SurviveLogicInfo.EndWave ();
        
        // Total 12 = 6 + 6, split by Wait(3). This is the first block where both rows use named,
        // non-base types.
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_KONGFU, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 10 = 3 + 3 + 4. The two Wait(2) calls split three rows, and Wait values never
        // enter the total.
        m_SurviveLogicInfo.StartWave (10);
        // This is the first use of topY2 as the second argument, in place of
        // Common.ENEMY_SPAWN_TOP. The third row of this block returns to the shared constant, so
        // one block can mix both kinds of value freely.
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NONE, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_KONGFU, 4);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_SHIELD_GIRL first appears in the last row of this block. The total is 11 = 4 + 3 +
        // 4, with two Wait(3) gaps.
        m_SurviveLogicInfo.StartWave (11);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_KONGFU, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.EndWave ();

        // The two rows here have no Wait between them, and one uses topY2 while the other uses the
        // constant. Total 10 = 5 + 5.
        m_SurviveLogicInfo.StartWave (10);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NONE, 5);
        m_SurviveLogicInfo.EndWave ();

        // Three LineRefresh calls in a row with no Wait, 12 = 4 + 4 + 4. Only the last one uses
        // topY2, so the first two pass identical arguments.
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_FAT, 4);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_NUNCHUCK first appears here as one row of 8, which is also this block's total.
        m_SurviveLogicInfo.StartWave (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 8);
        m_SurviveLogicInfo.EndWave ();

        // Total 12 = 6 + 6. Both rows are added with no Wait, one at the constant and one at
        // topY2.
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 14 = 5 + 5 + 4. Each of the two Wait(3) calls sits between a pair of rows, and the
        // last row moves to topY2.
        m_SurviveLogicInfo.StartWave (14);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 4);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_SWORD first appears here, at topY2. Total 12 = 6 + 6, with no Wait.
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SWORD, 6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_INDIGENOUS first appears in the last row. Total 11 = 2 + 4 + 5; the first two rows
        // share no Wait and the third follows Wait(3).
        m_SurviveLogicInfo.StartWave (11);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SWORD, 2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 12 = 6 + 6: six ENEMY_SHIELD_GIRL, then six ENEMY_INDIGENOUS after Wait(3).
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 18 = 3 + 3 + 6 + 6. The first two rows differ only in type and second argument,
        // and the later rows are split by Wait(3).
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 13 = 6 + 3 + 4. The last two rows are added together with no Wait between them,
        // one at the constant and one at topY2.
        m_SurviveLogicInfo.StartWave (13);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.EndWave ();

        // This is the only single ENEMY_SWORD row in the method. The total is 15 = 2 + 1 + 5 + 3 +
        // 4, and the three rows before Wait(3) have no gaps between them.
        m_SurviveLogicInfo.StartWave (15);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SWORD, 1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_QUEENFIGHTER first appears here. Total 12 = 6 + 6; the next two blocks keep 12 but
        // split the second half into 3 + 3.
        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 6);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (12);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.EndWave ();

        // Total 14 = 6 + 4 + 2 + 2. A Wait(3) and then a Wait(2) separate the groups, and the last
        // two rows both use topY2.
        m_SurviveLogicInfo.StartWave (14);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 2);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 2);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_MINER first appears in the middle row. Total 18 = 6 + 6 + 6, with two Wait(3)
        // gaps.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 19 = 6 + 6 + 7. The first two rows pass identical arguments, and the block after
        // this one reuses the 19 total with a different mix.
        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 7);
        m_SurviveLogicInfo.EndWave ();

        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 7);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 19 = 6 + 7 + 6. The two ENEMY_BASE rows differ only in their last argument.
        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 7);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 6);
        m_SurviveLogicInfo.EndWave ();
        
        // Total 18 = 6 + 6 + 6. Two identical ENEMY_FAT rows come first, and the ENEMY_INDIGENOUS
        // row uses topY2.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 17 = 6 + 6 + 5: two identical ENEMY_MINER rows, then ENEMY_QUEENFIGHTER.
        m_SurviveLogicInfo.StartWave (17);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 5);
        m_SurviveLogicInfo.EndWave ();

        // ENEMY_BOMB first appears here. There are four identical rows of 4 separated by three
        // Wait(3) calls, so the total is 16 = 4 × 4.
        m_SurviveLogicInfo.StartWave (16);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 17 = 5 + 6 + 6. The first gap is Wait(2) and the second is Wait(3).
        m_SurviveLogicInfo.StartWave (17);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BASE, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 17 = 3 + 3 + 5 + 6. The two ENEMY_PROFESSOR LineRefresh calls come first, followed
        // by the method's first Wait(8).
        m_SurviveLogicInfo.StartWave (17);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.Wait (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 18 = 5 + 4 + 5 + 4. Both ENEMY_FAT rows use topY2, one at each end of the block.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 6 + 5 + 5 + 6, with three Wait(3) gaps. Three of the four rows use topY2.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_MINER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // The ENEMY_BOMB rows climb 4, 5, 6 before a final six ENEMY_FAT at topY2, so the total is
        // 21 = 4 + 5 + 6 + 6.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // This block has the same climbing 4, 5, 6 shape with ENEMY_SHIELD_GIRL, ending with six
        // ENEMY_BOMB at topY2, for a total of 21.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 21 = 5 + 5 + 6 + 5. Only the last row, ENEMY_BASE, moves to topY2.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BASE, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 20 = 6 + 5 + 3 + 6, with four different types in four rows.
        m_SurviveLogicInfo.StartWave (20);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 24 = 6 + 6 + 6 + 6. The two ENEMY_FAT rows at topY2 pass identical arguments.
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 24 = 3 + 3 + 6 + 6 + 6. The two LineRefresh calls are followed by Wait(8) before
        // the RowRefresh rows begin.
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.Wait (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BASE, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 21 = 2 + 2 + 2 + 4 + 5 + 6. Three LineRefresh calls of 2 come first, then
        // ENEMY_PROFESSOR rows at topY2 climbing 4, 5, 6.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.Wait (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 20 = 4 + 5 + 5 + 6. The first gap is Wait(2) and the later ones are Wait(3).
        m_SurviveLogicInfo.StartWave (20);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 4);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SWORD, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 6 + 6 + 6 + 4. All four rows use Common.ENEMY_SPAWN_TOP.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.EndWave ();

        // This block has the same 22 total as the one above with the rows reordered, and the last
        // two rows move to topY2.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 6 + 4 + 6 + 6. Three of the four rows use topY2.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SWORD, 6);
        m_SurviveLogicInfo.EndWave ();

        // There are five rows here: 19 = 3 + 4 + 3 + 4 + 5, with four Wait(3) gaps. The last two
        // rows use topY2.
        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 23 = 6 + 6 + 5 + 6. The two ENEMY_NUNCHUCK rows at topY2 differ only in their last
        // argument.
        m_SurviveLogicInfo.StartWave (23);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 21 = 3 + 3 + 3 + 3 + 3 + 6. Three identical ENEMY_SHIELD_GIRL LineRefresh calls
        // are followed by Wait(8).
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 4 + 3 + 3 + 3 + 3 + 6. Four identical ENEMY_BOMB rows at topY2 sit between
        // two ENEMY_NUNCHUCK rows.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 4);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 6);
        m_SurviveLogicInfo.EndWave ();

        // Here the LineRefresh calls come at the end of the block instead of the start, all at
        // topY2. Total 18 = 3 + 3 + 4 + 4 + 4.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_KONGFU, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 21 = 3 + 3 + 6 + 3 + 3 + 3. Two LineRefresh calls and a RowRefresh are added with
        // no Wait between them.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.EndWave ();

        // Total 18 = 3 + 3 + 3 + 2 + 2 + 5. The gaps are four Wait(3) calls and then a Wait(5),
        // the only Wait(5) in the method.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 2);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 2);
        m_SurviveLogicInfo.Wait (5);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 18 = 3 + 3 + 3 + 3 + 3 + 3. The gaps mix Wait(2) and Wait(3), and the block ends
        // on a LineRefresh.
        m_SurviveLogicInfo.StartWave (18);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.EndWave ();

        // This is the first six-row block of RowRefresh calls only: 24 = 4 + 5 + 3 + 3 + 5 + 4,
        // with five Wait(3) gaps.
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 5 + 6 + 5 + 6. Three ENEMY_FAT rows at topY2 surround one ENEMY_QUEENFIGHTER
        // row.
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 19 = 3 + 4 + 6 + 6. Two LineRefresh calls with different last arguments are
        // followed by Wait(6).
        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 4);
        m_SurviveLogicInfo.Wait(6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_FAT, 6);
        m_SurviveLogicInfo.EndWave ();

        // Total 19 = 4 + 4 + 2 + 4 + 5. This is the first Wait(10), coming after the two
        // LineRefresh calls.
        m_SurviveLogicInfo.StartWave (19);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_BASE, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (10);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 2);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 22 = 3 + 3 + 2 + 2 + 2 + 5 + 5. A RowRefresh and three LineRefresh calls are added
        // together with no Wait, between the Wait(8) and the Wait(6).
        m_SurviveLogicInfo.StartWave (22);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.Wait(6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.EndWave ();

        // There are seven rows here: 24 = 3 + 3 + 3 + 3 + 6 + 3 + 3. A single Wait(2) comes first,
        // then Wait(3) throughout.
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.EndWave ();

        // Total 24 = 3 + 3 + 6 + 6 + 3 + 3. The two LineRefresh calls are followed by Wait(8).
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_MINER, 3);
        m_SurviveLogicInfo.Wait (8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.EndWave ();

        // Total 21 = 6 + 4 + 3 + 3 + 5. Only the final row returns to Common.ENEMY_SPAWN_TOP.
        m_SurviveLogicInfo.StartWave (21);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 24 = 3 + 3 + 3 + 3 + 4 + 3 + 5. Three LineRefresh calls, one at topY2 and two at
        // topY1 - 60, precede Wait(8).
        m_SurviveLogicInfo.StartWave (24);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_BASE, 3);
        // topY1 - 60 is computed at the call, so the second argument is sixty less than topY1. For
        // example, if topY1 were 500, this call would receive 440. From this block on, four kinds
        // of second value appear: the constant, topY2, topY1 and topY1 - 60.
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY1 - 60, ENEMY_TYPE.ENEMY_BASE, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY1 - 60, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait(8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.EndWave ();

        // Total 26 = 6 + 6 + 4 + 6 + 4. The rows alternate between topY1 - 60, topY2 and, in the
        // last row, plain topY1, which is its first use.
        m_SurviveLogicInfo.StartWave (26);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1 - 60, ENEMY_TYPE.ENEMY_BOMB, 6);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.EndWave ();
        
        // This block opens with one ENEMY_QUEEN, the first of two. Total 31 = 1 + 3 + 3 + 4 × 6,
        // which is the largest total so far.
        m_SurviveLogicInfo.StartWave (31);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEEN, 1);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_FAT, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 3);
        m_SurviveLogicInfo.Wait(8);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 28 = 4 + 4 + 8 + 4 + 4 + 4. The two LineRefresh calls are followed by the second
        // and last Wait(10).
        m_SurviveLogicInfo.StartWave (28);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 4);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 4);
        m_SurviveLogicInfo.Wait (10);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_PROFESSOR, 8);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 26 = 2 + 2 + 2 + 5 + 5 + 5 + 5. Three LineRefresh calls of 2 precede Wait(6), and
        // the rows then use four different second values.
        m_SurviveLogicInfo.StartWave (26);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 2);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_FAT, 2);
        m_SurviveLogicInfo.Wait (6);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1 - 60, ENEMY_TYPE.ENEMY_NUNCHUCK, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BASE, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 5);
        m_SurviveLogicInfo.EndWave ();

        // A single ENEMY_CRAZY at topY1 opens this block. Total 29 = 1 + 5 + 5 + 5 + 5 + 4 + 4.
        m_SurviveLogicInfo.StartWave (29);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_CRAZY, 1);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 4);
        m_SurviveLogicInfo.EndWave ();

        // Total 26 = 3 + 3 + 5 + 5 + 5 + 5. At Wait(3), this is the shortest Wait that comes
        // directly after a LineRefresh group.
        m_SurviveLogicInfo.StartWave (26);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_NUNCHUCK, 3);
        m_SurviveLogicInfo.LineRefresh (Common.SPAWN_TYPE_VROW, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_MINER, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SHIELD_GIRL, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 5);
        m_SurviveLogicInfo.EndWave ();

        // The ENEMY_SWORD rows at topY1 climb 3, 4, 5. The total is 28 = 3 + 4 + 5 + 4 + 5 + 4 +
        // 3, with Wait(2) gaps after each ENEMY_QUEENFIGHTER row.
        m_SurviveLogicInfo.StartWave (28);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SWORD, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SWORD, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_SWORD, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (2);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.EndWave ();

        // The second single ENEMY_QUEEN opens this block, at topY1 rather than the constant used
        // earlier. The rest copies the previous block with topY2 swords and Wait(3) gaps, so 29 =
        // 1 + 28.
        m_SurviveLogicInfo.StartWave (29);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_QUEEN, 1);
        m_SurviveLogicInfo.Wait (1);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SWORD, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SWORD, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_SWORD, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_BOMB, 5);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.EndWave ();

        // This is the last and largest block: 13 refreshes and 12 Wait(3) calls. The total is 39 =
        // 1 + 3 × 6 + 4 + 3 + 3 + 3 + 3 + 4, starting from the single ENEMY_CRAZY at topY1.
        m_SurviveLogicInfo.StartWave (39);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY1, ENEMY_TYPE.ENEMY_CRAZY, 1);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_INDIGENOUS, 4);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_INDIGENOUS, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, topY2, ENEMY_TYPE.ENEMY_BOMB, 3);
        m_SurviveLogicInfo.Wait (3);
        m_SurviveLogicInfo.RowRefresh (Common.SPAWN_TYPE_RANDOM, Common.ENEMY_SPAWN_TOP, ENEMY_TYPE.ENEMY_QUEENFIGHTER, 4);
        m_SurviveLogicInfo.EndWave ();

        // Called once, after the 78th EndWave, so it sees the finished list. Any wave meant to be
        // covered by this call belongs above it.
        m_SurviveLogicInfo.CheckLevelData ();
    }
			
}
