/*
 * Builds a level's spawn schedule as waves of enemy slots, each slot holding a column, a row, a
 * type and a wait time. Callers construct LevelLogicInfo with the wave count. For each wave they
 * call StartWave with its enemy count, fill slots in order with AddEnemy, RowRefresh or
 * LineRefresh, add delay with Wait, and close the wave with EndWave. CheckLevelData then confirms
 * that every wave was closed, and count mismatches are logged rather than thrown.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EnemyInfo 
{
	// enemy's spawn offset in x axis
	public int x;	// (x for -1 means random in one wave)

	// enemy's spawn offset in y axis
	public int y;	// (y for -1 means above top)

	// enemy's type
	public ENEMY_TYPE m_EnemyType;

	// enemy wait to spawn time base on the last time
	public int m_WaitTime;
	
	public EnemyInfo(int kX, int kY)
	{
		x = kX;
		y = kY;
		m_WaitTime = 0;
		m_EnemyType = ENEMY_TYPE.ENEMY_NONE;
	}
	
	public void Init(int kX, int kY, ENEMY_TYPE kType, int kWaitTime)
	{
		// Columns run from 0 to 7; a larger value is logged but still stored.
		if (kX >= 8)
        {
            Debug.LogError("EnemyInfo kX:" + kX + " more than 8!!!!");
        }

		x = kX;
		y = kY;
		m_EnemyType = kType;
		m_WaitTime = kWaitTime;
	}

}

public class SpawnInfo 
{
	public int m_EnemyCount = 0;
	public EnemyInfo[] m_EnemyInfo;
	
	public SpawnInfo(int num)
	{
		m_EnemyCount = num;
		m_EnemyInfo = new EnemyInfo[m_EnemyCount];
		
		// Every slot starts with the random-column, top-row and ENEMY_NONE defaults, so any slot
		// the level never fills stays typed as none.
		for (int i = 0; i < m_EnemyInfo.Length; i++) 
        {
			m_EnemyInfo[i] = new EnemyInfo(Common.SPAWN_TYPE_RANDOM, Common.SPAWN_TYPE_TOP);
		}
	}
}

public class LevelLogicInfo
{
	private const int MAX_COL = 8;

	public int m_LevelID = 0;
	public int m_EnemySpawnNum = 0;
	public SpawnInfo[] m_SpawnInfo;
	public bool m_BossLevel = false;
	/// <summary>
	/// This is the index of the wave being built. Only EndWave advances it, so the cursor and the
	/// wait total below belong to that wave.
	/// </summary>
	private int currentSpawnWave = 0;
	private int currentWaveEnemyIndex = 0;
	private int currentWaveEnemyWaitTime = 0;
	
	private List<int> m_SpawnNumList;
	
	public LevelLogicInfo(int num)
	{
		
		m_EnemySpawnNum = num;
		m_SpawnInfo = new SpawnInfo[m_EnemySpawnNum];
		currentSpawnWave = 0;

		m_SpawnNumList = new List<int>();
	}
	
	public void StartWave(float enemyNumber)
	{
		if (currentSpawnWave >= m_SpawnInfo.Length)
        {
            Debug.LogError("currentSpawnWave >= m_SpawnInfo.Length in :" + m_LevelID);
            return;
        }

        // A wave already built at this index means StartWave ran twice without an EndWave between
        // them. The call is then ignored and the existing slots are kept.
        if (m_SpawnInfo[currentSpawnWave] != null)
        {
            Debug.LogError("in level " + m_LevelID + ", " + currentSpawnWave + " waveNumber is exist!!!!");
            return;
        }

		currentWaveEnemyIndex = 0;
		currentWaveEnemyWaitTime = 0;
		
		m_SpawnInfo[currentSpawnWave] = new SpawnInfo((int)enemyNumber);

		// Empties the column bag so that LineRefresh draws from all eight columns again in each
		// new wave.
		m_SpawnNumList.Clear();
	}
	
	public void AddEnemy(int kX, int kY, ENEMY_TYPE kType)
	{
		if (currentSpawnWave >= m_SpawnInfo.Length)
        {
            Debug.LogError("currentSpawnWave >= m_SpawnInfo.Length in level:" + m_LevelID + ", wave:" + currentSpawnWave);
            return;
        }

        if (currentWaveEnemyIndex >= m_SpawnInfo[currentSpawnWave].m_EnemyCount)
        {
            Debug.LogError("currentWaveEnemyIndex:" + currentWaveEnemyIndex + " >= m_EnemyCount:" + m_SpawnInfo[currentSpawnWave].m_EnemyCount + " in level:" + m_LevelID + ", wave:" + currentSpawnWave);
            return;
        }

		// Stamps the running Wait total onto the next slot and advances the cursor. After Wait(2)
		// and then Wait(1.5), the slot gets 3.
		m_SpawnInfo[currentSpawnWave].m_EnemyInfo[currentWaveEnemyIndex++].Init(kX, kY, kType, currentWaveEnemyWaitTime);
	}
	
	public void AddEnemy(int kX, int kY, ENEMY_TYPE kType, int waitTime)
	{
		if (currentSpawnWave >= m_SpawnInfo.Length)
        {
            Debug.LogError("currentSpawnWave >= m_SpawnInfo.Length in level:" + m_LevelID);
            return;
        }

        if (currentWaveEnemyIndex >= m_SpawnInfo[currentSpawnWave].m_EnemyCount)
        {
            Debug.LogError("currentWaveEnemyIndex:" + currentWaveEnemyIndex + " >= m_EnemyCount:" + m_SpawnInfo[currentSpawnWave].m_EnemyCount + " in level:" + m_LevelID + ", wave:" + currentSpawnWave);
            return;
        }

        m_SpawnInfo[currentSpawnWave].m_EnemyInfo[currentWaveEnemyIndex++].Init(kX, kY, kType, waitTime);
	}
	
	public void RowRefresh(int kY, ENEMY_TYPE kType)
	{
		RowRefresh(kY, kType, MAX_COL);
	}
	
	public void RowRefresh(int kY, ENEMY_TYPE kType, int num)
	{
		for (int i = 0; i < num; i++) 
        {
			AddEnemy(i, kY, kType);
		}
	}
	
	public void RowRefresh(int kX, int kY, ENEMY_TYPE kType, int num)
	{
		// A random start must leave room for the whole row. With num 3, col is 5, so the start is
		// 0 to 4 and the enemies take three adjacent columns reaching at most 6. With num 8, col
		// is 0 and the start is 0.
		if (kX == Common.SPAWN_TYPE_RANDOM || kX < 0)
        {
			// Reseeds the shared generator from the slot cursor and this frame's time before
			// drawing.
			UnityEngine.Random.seed = (int)((currentWaveEnemyIndex + 5) * Time.deltaTime * 2000);
			int col = MAX_COL - num;
			if (col < 0)
            {
                col = 0;
            }

			int index = UnityEngine.Random.Range(0, col);
			for (int i = 0; i < num; i++)
            {
				AddEnemy(index++, kY, kType);
			}
		}
        else
        {

			for (int i = 0; i < num; i++)
            {
				// An explicit start fills columns kX to kX+num-1.
				AddEnemy(kX + i, kY, kType);
			}
		}
	}

    public void LineRefresh(int kX, int kY, ENEMY_TYPE kType, int num)
    {
		int column = kX;
        if (kX == Common.SPAWN_TYPE_VROW || kX < 0)
        {
			UnityEngine.Random.seed = (int)((currentWaveEnemyIndex + 5) * Time.deltaTime * 1100);
			// Columns are drawn without replacement from a bag of 0 to 7 that is refilled when
			// empty. Up to eight random calls in one wave therefore get different columns.
			if(m_SpawnNumList.Count == 0)
			{
				m_SpawnNumList.Add(0);
				m_SpawnNumList.Add(1);
				m_SpawnNumList.Add(2);
				m_SpawnNumList.Add(3);
				m_SpawnNumList.Add(4);
				m_SpawnNumList.Add(5);
				m_SpawnNumList.Add(6);
				m_SpawnNumList.Add(7);
			}

			int index = UnityEngine.Random.Range(0, m_SpawnNumList.Count);
			column = m_SpawnNumList[index];
			m_SpawnNumList.RemoveAt(index);
	  	}
		for (int i = 0; i < num; i++) 
		{
			// Stacks num enemies in one column, spaced by the vertical-row cooldown. Their waits
			// are 0, one cooldown, two cooldowns and so on, counted from the start of this call
			// rather than from the Wait total.
			m_SpawnInfo[currentSpawnWave].m_EnemyInfo[currentWaveEnemyIndex++].Init(column, kY, kType, (int)Common.ENEMY_SPAWN_VROW_CD * i);
		}
    }
	
	public void Wait(float addTime)
	{
		// Each addition is truncated, so Wait(0.9) adds nothing.
		currentWaveEnemyWaitTime += (int)addTime;
	}
	
	public void EndWave()
	{
		//一波的数据完成
        if (currentWaveEnemyIndex != m_SpawnInfo[currentSpawnWave].m_EnemyCount)
        {
            // A mismatch is only logged; the wave still closes and the next one begins.
            Debug.LogError("currentWaveEnemyIndex:" + currentWaveEnemyIndex + " !=  m_EnemyCount :" + m_SpawnInfo[currentSpawnWave].m_EnemyCount + " in " + m_LevelID);
        }

		currentSpawnWave++;
		currentWaveEnemyIndex = 0;
		currentWaveEnemyWaitTime = 0;
	}

    public void CheckLevelData()
    {
        // Passes only when EndWave ran once for each wave given to the constructor.
        if (currentSpawnWave != m_SpawnInfo.Length)
        {
            Debug.LogError("currentSpawnWave:" + currentSpawnWave + " !=  m_SpawnInfo.Length:" + m_SpawnInfo.Length + " in level " + m_LevelID); 
            return;
        }
    }

    /// <summary>
    /// 现在关卡是否拥有某种类型敌人
    /// </summary>
    public int HaveEnemyNum(ENEMY_TYPE kType)
    {
        int iRes = 0;
        // Counts matching slots across every wave, including unfilled slots, which count as
        // ENEMY_NONE.
        for (int i = 0; i < m_SpawnInfo.Length; ++i) 
        {
            for (int j = 0; j < m_SpawnInfo[i].m_EnemyInfo.Length; ++j) 
            {
                if (m_SpawnInfo[i].m_EnemyInfo[j].m_EnemyType == kType)
                {
                    ++iRes;
                }
            }
        }
        return iRes;
    }
}
