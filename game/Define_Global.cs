/*
 * Defines fence condition levels and movement pattern kinds, both numbered from zero.
 */
using UnityEngine;

public enum FENCE_STATE
{
    PERFECT,
    GOOD,
    WEAK,
    CRASH,
    NONE
}

public enum MOVE_TYPE
{
    MOVE_LINE = 0,
    MOVE_CROSS,
    MOVE_CONFUSION
}
