/*
 * Holds the spawn settings for one betting item: type, lane, direction, movement mode, speed,
 * respawn and effect timing, and score.
 */
using UnityEngine;

public class BettingData
{
    public BETTING_ITEM_TYPE m_Type = BETTING_ITEM_TYPE.Item_Coin;
    public int m_LineNumber = 1;
    public int m_MoveDirection = 1;
    public int m_MoveMode = 1;                      //1-直线   2-弯曲  3-中途停止 
    public float m_MoveSpeed = 100;
    public float m_ReSpawnTime = 5.0f;
    public float m_EffectTime = 0.0f;
    public int m_Score = 0;
}
