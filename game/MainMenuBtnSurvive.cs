/*
 * Picks the idle animation for the survive-mode menu button from the unlock flags in
 * GameRunningData when the scene starts.
 */
using EasyMotion2D;

using UnityEngine;


public class MainMenuBtnSurvive : MonoBehaviour
{
    SpriteAnimation spriteAnimation = null;
    /// <summary>
    /// Cached in Awake so Start can play animations.
    /// </summary>
    void Awake()
    {
        spriteAnimation = this.GetComponent<SpriteAnimation>();
    }

	// Use this for initialization
	void Start ()
    {
		// With survive unlocked, isSurviveModeLocked is cleared, and the choice between
		// Survive_Idle and Survive_Idle1 depends only on isBoughtGame.
		if(GameRunningData.m_pIns.isUnlockSurvive) {
			GameRunningData.m_pIns.isSurviveModeLocked = false;
			spriteAnimation.StopAll();
			if(GameRunningData.m_pIns.isBoughtGame) {
				spriteAnimation.Play("Survive_Idle");
			} else {
				spriteAnimation.Play("Survive_Idle1");
			}
		} else {
			// Otherwise Survive_Idle needs all fourteen listed enemy unlock flags, or a selected
			// global level above 4; anything else plays Survive_Idle1. This branch leaves
			// isSurviveModeLocked untouched.
			if(GameRunningData.m_pIns.m_bUnlock_ENEMY_GIRL_ZOMBIE == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_HELMET_GIRL == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_SHIELD_GIRL == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_PROFESSOR == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_FAT == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_KONGFU == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_NUNCHUCK == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_SWORD == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_INDIGENOUS == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEENFIGHTER == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_MINER == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_BOMB == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEEN == true &&
		   GameRunningData.m_pIns.m_bUnlock_ENEMY_STONE == true)
			{
				spriteAnimation.StopAll();
        		spriteAnimation.Play("Survive_Idle");

			}
			else if(GameRunningData.m_pIns.m_CurrentSelectLevel > 4)
			{
				// Level 5 or later qualifies even when some enemies are still locked.
				spriteAnimation.StopAll();
        		spriteAnimation.Play("Survive_Idle");
			}
			else
			{
				spriteAnimation.StopAll();
        		spriteAnimation.Play("Survive_Idle1");
			}
		}
	}


    public  void AnimationEventTrigger(SpriteAnimationEvent evt)
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
	}
}
