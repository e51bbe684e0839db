/*
 * Runs the tutorial overlay. Trigger shows a numbered teach picture and the matching nameEnemy,
 * iconEnemy and skillEnemy sprites over a paused game. A click on an object with this object's tag
 * plays the closing animation, and the animation event then starts the guided step chosen by
 * indexTexture and the current level. InitGameTeach chooses the tutorial for levels 1 to 3 from
 * the unlock flags in GameRunningData, and the steps set those flags as they advance.
 * TeachTalentMenu, TeachItemMenu and TeachUseItem are step machines keyed by iTeach, iItemIndex
 * and iUseItem: each call moves this object beside a target, changes that target's z, and restores
 * the previous target from saved temp coordinates.
 */
using UnityEngine;
using EasyMotion2D;

///////////////新手引导管理类/////////////////
public class TeachManager : MonoBehaviour
{
	/// <summary>
	/// Set in Awake, so it holds the last instance whose Awake ran.
	/// </summary>
	public static TeachManager m_pIns = null;
	
	void Awake()
	{
		// Both components come from this same GameObject. ChangeSprite, PauseGame and every
		// animation call depend on them, so Awake must run before any of those.
		m_pIns = this;
		spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
		spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation>();
	}
	void Start()
	{
		// The overlay starts hidden and not blocking: the renderer and collider are off and
		// m_bTeachStopGame is cleared until Trigger shows a picture.
		PauseGame( false );
		
		// teachTalent[0] is null-checked, but TeachTipText is indexed 0 to 4 directly, so the
		// array needs at least five entries.
		if(teachTalent[0] != null)
		{
			teachTalent[0].SetActiveRecursively(false);
		}
		TeachTipText[0].SetActiveRecursively(false);
		TeachTipText[1].SetActiveRecursively(false);
		TeachTipText[2].SetActiveRecursively(false);
		TeachTipText[3].SetActiveRecursively(false);
		TeachTipText[4].SetActiveRecursively(false);
	}

    void Update()
	{
		// Type 1 means TeachStart is playing. Clicks stay ignored until the time passes
		// m_startAnimOverTime (1.5 s), which is roughly 90 frames at a steady 60 fps.
		if( m_currentAnimType == 1 )
		{
			currentDeltaTime += Time.deltaTime;
			if( currentDeltaTime > m_startAnimOverTime )
			{
				m_currentAnimType = 0;
				m_bCanClick = true;
			}
		}
		else if( m_currentAnimType == 2 )
		{
			// Type 2 is the TeachEnd animation after a click. After 0.8 s the overlay is hidden
			// through PauseGame(false), which OnAnimEventTrigger can also do when the end event
			// arrives.
			currentDeltaTime += Time.deltaTime;
			if( currentDeltaTime > m_endAnimOverTime )
			{
				m_currentAnimType = 0;
				PauseGame( false );
			}
		}
		
		// Clicks are handled after the timers, so a click in the frame the start timer expires is
		// already accepted.
		ProcessLogic();
		
		// This tracks the item-use tutorial until NPC_TEACH_5 is unlocked. Nothing happens while
		// firstWaveJudge keeps its initial true. Once both wave flags are false, having no alive
		// enemies, or exactly one of bag item 0, marks the tutorial finished.
		if(!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5 && useItemJudge == false)
		{
			if(firstWaveJudge == false && secondWaveJudge == false && finishTeachJudge == false)
			{
				if(EnemyManager.m_pInstance.m_AliveEnemyList.Count == 0 || ItemManager.m_pInstance.m_BagItemNum[0] == 1)
				{
					finishTeachJudge = true;
					secondWaveJudge = true;
				}
			}
			else if(firstWaveJudge == false && secondWaveJudge == false && finishTeachJudge == true)
			{
				// This branch needs secondWaveJudge false and finishTeachJudge true. The branch
				// above sets both to true together, so this one is reached only when
				// secondWaveJudge is false again.
				useItemJudge = true;
			}
		}
	
		// Once useItemJudge is set, the Fence-tagged object is looked up every frame. TeachUseItem
		// step 1 sets its HP to exactly 100, so any value above 100, for example 101, runs step 2,
		// which unlocks NPC_TEACH_5 and ends this check.
		if(!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5 && useItemJudge == true)
		{
			GameObject fenceObject = GameObject.FindWithTag("Fence");
			Fence fence = fenceObject.GetComponent("Fence") as Fence;
			if(fence.m_HP > 100)
			{
				iUseItem = 2;
				TeachUseItem();
			}
		}				
	}

	/// <summary>
	/// Swaps the picture of one named part of the renderer through overrideSprite. A part name the
	/// renderer does not have is skipped, so callers can pass any part name without checking first.
	/// </summary>
	private void ChangeSprite( string SpriteName, EasyMotion2D.Sprite ChangeSprite )
	{
		EasyMotion2D.SpriteTransform spriteTransform = null;
		spriteTransform = spriteRenderer.GetSpriteTransform( SpriteName );
		if( spriteTransform != null )
		{
			spriteTransform.overrideSprite = ChangeSprite;
		}
	}
	
	/// <summary>
	/// Shows teach picture number type: the overlay moves to the origin, the game is paused,
	/// TeachStart plays, and then the Teach part and detail parts are filled. A value at or above
	/// Teach_Sprite.Length does nothing at all.
	/// </summary>
	public void Trigger( TEACH_PIC_TYPE type )
	{
		transform.position = new Vector3(0f,0f,0f);
		
		m_CurrentTeachIndex = (int)type;
		if( m_CurrentTeachIndex < Teach_Sprite.Length )
		{
			Debug.Log( "Trigger:"+m_CurrentTeachIndex);
			PauseGame( true );
			// Starts the 1.5 s lock that Update releases. Until then ProcessLogic drops clicks.
			m_currentAnimType = 1;
			currentDeltaTime = 0;
			
			// StopAll comes before Play so that a pointer animation left by an earlier guided step
			// does not keep running alongside TeachStart.
			spriteAnimation.StopAll();
			spriteAnimation.Play( "TeachStart" );
			ChangeSprite( "Teach", Teach_Sprite[ m_CurrentTeachIndex ]);
			EnemyInfo(m_CurrentTeachIndex);
		}
	}
	
	/// <summary>
	/// Fills the detail parts for picture indexShowInfo: Name, Icon, a number of Xing parts set to
	/// starIcon, and a skill part. Parts not set here keep their previous override until
	/// ProcessLogic resets them all on close. Any index without a case, such as 15 to 29, changes
	/// only the Teach picture.
	/// </summary>
	private void EnemyInfo(int indexShowInfo)
	{
		if(indexShowInfo == 0)
		{
			ChangeSprite( "Name", nameEnemy[ 0 ]);
			ChangeSprite( "Icon", iconEnemy[ 0 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 0 ]);
		}
		else if(indexShowInfo == 1)
		{
			ChangeSprite( "Name", nameEnemy[ 1 ]);
			ChangeSprite( "Icon", iconEnemy[ 1 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			// Index 1 adds a Toukui part from iconEnemy[15]. Indices 1, 2, 6 and 7 reach as far as
			// iconEnemy[18], so that array needs at least 19 entries.
			ChangeSprite( "Toukui", iconEnemy[ 15 ]);
			ChangeSprite( "Skill", skillEnemy[ 0 ]);
		}
		else if(indexShowInfo == 2)
		{
			ChangeSprite( "Name", nameEnemy[ 2 ]);
			ChangeSprite( "Icon", iconEnemy[ 2 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Dunpai", iconEnemy[ 16 ]);
			ChangeSprite( "Skill", skillEnemy[ 0 ]);
		}
		else if(indexShowInfo == 3)
		{
			ChangeSprite( "Name", nameEnemy[ 3 ]);
			ChangeSprite( "Icon", iconEnemy[ 3 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 1 ]);
		}
		else if(indexShowInfo == 4)
		{
			ChangeSprite( "Name", nameEnemy[ 4 ]);
			ChangeSprite( "Icon", iconEnemy[ 4 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 2 ]);
		}
		else if(indexShowInfo == 5)
		{
			ChangeSprite( "Name", nameEnemy[ 5 ]);
			ChangeSprite( "Icon", iconEnemy[ 5 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 3 ]);
		}
		else if(indexShowInfo == 6)
		{
			ChangeSprite( "Name", nameEnemy[ 6 ]);
			ChangeSprite( "Icon", iconEnemy[ 6 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Shuangjiegun", iconEnemy[ 17 ]);
			ChangeSprite( "Skill", skillEnemy[ 3 ]);
		}
		else if(indexShowInfo == 7)
		{
			ChangeSprite( "Name", nameEnemy[ 7 ]);
			ChangeSprite( "Icon", iconEnemy[ 7 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Dadao", iconEnemy[ 18 ]);
			ChangeSprite( "Skill", skillEnemy[ 3 ]);
		}
		else if(indexShowInfo == 8)
		{
			ChangeSprite( "Name", nameEnemy[ 8 ]);
			ChangeSprite( "Icon", iconEnemy[ 8 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 4 ]);
		}
		else if(indexShowInfo == 9)
		{
			ChangeSprite( "Name", nameEnemy[ 9 ]);
			ChangeSprite( "Icon", iconEnemy[ 9 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 4 ]);
		}
		else if(indexShowInfo == 10)
		{
			ChangeSprite( "Name", nameEnemy[ 10 ]);
			ChangeSprite( "Icon", iconEnemy[ 10 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Xing24", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 5 ]);
		}
		else if(indexShowInfo == 11)
		{
			ChangeSprite( "Name", nameEnemy[ 11 ]);
			ChangeSprite( "Icon", iconEnemy[ 11 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing4", starIcon);
			ChangeSprite( "Xing5", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 6 ]);
		}
		else if(indexShowInfo == 12)
		{
			ChangeSprite( "Name", nameEnemy[ 12 ]);
			ChangeSprite( "Icon", iconEnemy[ 12 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing4", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Xing24", starIcon);
			ChangeSprite( "Xing25", starIcon);
			// Indices 12 and 13 fill Skill3 and Skill2 instead of Skill, and both use
			// skillEnemy[9], so skillEnemy needs at least ten entries.
			ChangeSprite( "Skill3", skillEnemy[ 7 ]);
			ChangeSprite( "Skill2", skillEnemy[ 9 ]);
		}
		else if(indexShowInfo == 13)
		{
			ChangeSprite( "Name", nameEnemy[ 13 ]);
			ChangeSprite( "Icon", iconEnemy[ 13 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing4", starIcon);
			ChangeSprite( "Xing5", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Xing24", starIcon);
			ChangeSprite( "Xing25", starIcon);
			ChangeSprite( "Skill3", skillEnemy[ 8 ]);
			ChangeSprite( "Skill2", skillEnemy[ 9 ]);
		}
		else if(indexShowInfo == 14)
		{
			// Index 14 reuses nameEnemy[13] and shows iconEnemy[15], the same sprite that index 1
			// places on Toukui.
			ChangeSprite( "Name", nameEnemy[ 13 ]);
			ChangeSprite( "Icon", iconEnemy[ 15 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing2", starIcon);
			ChangeSprite( "Xing3", starIcon);
			ChangeSprite( "Xing4", starIcon);
			ChangeSprite( "Xing5", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Xing22", starIcon);
			ChangeSprite( "Xing23", starIcon);
			ChangeSprite( "Xing24", starIcon);
			ChangeSprite( "Xing25", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 7 ]);
		}
		else if(indexShowInfo == 30)
		{
			// Index 30 is separate from the 0 to 14 run. Trigger reaches it only when Teach_Sprite
			// has more than 30 entries.
			ChangeSprite( "Name", nameEnemy[ 14 ]);
			ChangeSprite( "Icon", iconEnemy[ 14 ]);
			ChangeSprite( "Xing1", starIcon);
			ChangeSprite( "Xing21", starIcon);
			ChangeSprite( "Skill", skillEnemy[ 0 ]);
		}
		
	}
	
	
	/// <summary>
	/// Closes the teach picture on a left-button press. The pointer ray must hit a collider, the
	/// start lock must have passed, and the hit object's tag must equal this object's tag, so any
	/// collider with that tag closes it, not only this one.
	/// </summary>
	void ProcessLogic()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;			
			if(!Physics.Raycast(ray,out hit)){				
				return;
			}					
			if(null == hit.collider){
				return;
			}
			if( false == m_bCanClick )
			{
				return;
			}
			if( hit.collider.gameObject.tag == gameObject.tag )
			{
				// m_bCanClick is cleared first, so a second click cannot restart the close while
				// TeachEnd plays.
				m_bCanClick = false;
				m_currentAnimType = 2;
				currentDeltaTime = 0;
				
				// Every part EnemyInfo can fill, plus Finger, Arrow and Ractangle from
				// TeachUseItem, is reset to noneSprite so the next Trigger starts from a blank
				// set.
				ChangeSprite( "Name", noneSprite);
				ChangeSprite( "Icon", noneSprite);
				ChangeSprite( "Xing1", noneSprite);
				ChangeSprite( "Xing2", noneSprite);
				ChangeSprite( "Xing3", noneSprite);
				ChangeSprite( "Xing4", noneSprite);
				ChangeSprite( "Xing5", noneSprite);
				ChangeSprite( "Xing21", noneSprite);
				ChangeSprite( "Xing22", noneSprite);
				ChangeSprite( "Xing23", noneSprite);
				ChangeSprite( "Xing24", noneSprite);
				ChangeSprite( "Xing25", noneSprite);
				ChangeSprite( "Skill", noneSprite);
				ChangeSprite( "Skill2", noneSprite);
				ChangeSprite( "Skill3", noneSprite);
				ChangeSprite( "Dunpai", noneSprite);
				ChangeSprite( "Toukui", noneSprite);
				ChangeSprite( "Dadao", noneSprite);
				ChangeSprite( "Shuangjiegun", noneSprite);
				ChangeSprite( "Finger", noneSprite);
				ChangeSprite( "Arrow", noneSprite);
				ChangeSprite( "Ractangle", noneSprite);
				
				spriteAnimation.StopAll();
				spriteAnimation.Play( "TeachEnd" );
				// The Teach part keeps the picture Trigger opened while TeachEnd plays.
				ChangeSprite( "Teach", Teach_Sprite[ m_CurrentTeachIndex ] );
				
				SoundController.m_pIns.PlaySoundByName("YX001");
			}
		}
	}
	
	/// <summary>
	/// With true, the renderer and collider are shown and m_bTeachStopGame is set; with false, all
	/// three are off. Callers that want the overlay visible while the game runs call it with true
	/// and then clear the flag and the collider themselves.
	/// </summary>
	public void PauseGame( bool bPause )
	{
		spriteRenderer.enabled = bPause;
		GameRunningData.m_pIns.m_bTeachStopGame = bPause;
		collider.enabled = bPause;
	}
	
	/// <summary>
	/// Receives animation events and handles only the EndAnimtionOver string. It hides the overlay
	/// first, then indexTexture and the current level choose the follow-up. Branches 1, 3, 4 and 5
	/// show the overlay again with its collider off, so the guided steps are driven by other calls
	/// rather than by clicks on the overlay.
	/// </summary>
	public void OnAnimEventTrigger( EasyMotion2D.SpriteAnimationEvent evt )
	{
		if( evt.stringParameter == "EndAnimtionOver" )
		{
			PauseGame( false );					
			
			if(indexTexture == 1)
			{
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
				{
					// On level 1 the overlay stays visible, the game keeps running and clicks on
					// it are off, while the pointer at (50, -250) plays DragTeachAnim.
					PauseGame( true );
					GameRunningData.m_pIns.m_bTeachStopGame = false;
					collider.enabled = false;
					transform.position = new Vector3(50f,-250f,0f);
					spriteAnimation.StopAll();
					spriteAnimation.Play("DragTeachAnim");
					Debug.LogError("Play DragTeachAnim");
				}
			}
			else if(indexTexture == 2)
			{
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
				{
					// Index 2 on level 1 unlocks NPC_TEACH_3 and shows tip text 1 without showing
					// the overlay again.
					GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_3 = true;
					TeachTipText[1].SetActiveRecursively(true);
				}
			}
			else if(indexTexture == 3)
			{
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
				{
					// Level 2 starts the talent walk-through at step 0. m_bTeachStopGame stays
					// true until step 8 clears it.
					PauseGame(true);
					iTeach = 0;
					collider.enabled = false;
					TeachTalentMenu();
				}
			}
			
			else if(indexTexture == 4)
			{
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3)
				{
					Debug.Log("Added Reward money and gem");
					
					// Each time this branch runs on level 3, 350 money and 18 gems are added
					// before the item walk-through starts at step 0.
					GameRunningData.m_pIns.m_GlobleMoney += 350;
					GameRunningData.m_pIns.m_GlobleGem += 18;
					
					PauseGame(true);
					iItemIndex = 0;
					collider.enabled = false;
					TeachItemMenu();
				}
			}
			else if(indexTexture == 5)
			{
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3)
				{
					PauseGame(true);
					iUseItem = 0;
					collider.enabled = false;
					// Unlike the two menu walk-throughs, the item-use tutorial runs with the game
					// unpaused.
					GameRunningData.m_pIns.m_bTeachStopGame = false;
					TeachUseItem();
				}
			}
		}
	}
	
	/// <summary>
	/// Renders talent step iTeach, 0 to 8. This class sets iTeach only to 0, so each call renders
	/// the step iTeach holds at that moment. Steps must run in order, because each restore reads
	/// the temp fields written by the step before it. Step 8 hides teachTalent[0], unlocks
	/// NPC_TEACH_4 and resumes the game.
	/// </summary>
	public void TeachTalentMenu()
	{
		if(iTeach == 0)
		{
			teachTalent[0].SetActiveRecursively(true);
			teachTalent[0].transform.position = new Vector3(0f,0f,120f);
			teachTalent[1].SetActiveRecursively(true);
			tempXDog = teachTalent[1].transform.position.x;
			tempYDog = teachTalent[1].transform.position.y;
			teachTalent[1].transform.position = new Vector3(tempXDog,tempYDog,100f);
			// The pointer sits 130 units left of teachTalent[1].
			transform.position = new Vector3(tempXDog-130f,tempYDog,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			
		}
		else if(iTeach == 1)
		{
			tempXDog = teachTalent[1].transform.position.x;
			tempYDog = teachTalent[1].transform.position.y;
			// Step 0 saved only x and y of teachTalent[1], so it goes to a fixed z of 200 here.
			teachTalent[1].transform.position = new Vector3(tempXDog,tempYDog,200f);
			
			tempXUpgrade = teachTalent[2].transform.position.x;
			tempYUpgrade = teachTalent[2].transform.position.y;
			transform.position = new Vector3(tempXUpgrade+120f,tempYUpgrade,0f);
			teachTalent[2].transform.position = new Vector3(tempXUpgrade,tempYUpgrade,100f);
		}
		else if(iTeach == 2)
		{
			tempXHedgehog = teachTalent[4].transform.position.x;
			tempYHedgehog = teachTalent[4].transform.position.y;
			teachTalent[4].transform.position = new Vector3(tempXHedgehog,tempYHedgehog,100f);
			transform.position = new Vector3(tempXHedgehog-130f,tempYHedgehog+20f,0f);
			
			tempXUpgrade = teachTalent[2].transform.position.x;
			tempYUpgrade = teachTalent[2].transform.position.y;
			teachTalent[2].transform.position = new Vector3(tempXUpgrade,tempYUpgrade,200f);
		}
		else if(iTeach == 3)//处理装备
		{
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim");
			
			tempXHedgehog = teachTalent[4].transform.position.x;
			tempYHedgehog = teachTalent[4].transform.position.y;
			teachTalent[4].transform.position = new Vector3(tempXHedgehog,tempYHedgehog,200f);
			
			tempXUpgrade = teachTalent[2].transform.position.x;
			tempYUpgrade = teachTalent[2].transform.position.y;
			teachTalent[2].transform.position = new Vector3(tempXUpgrade,tempYUpgrade,200f);
			
			// Step 3 saves all three coordinates of teachTalent[6], so step 4 can return it
			// exactly.
			tempXNPCEquip = teachTalent[6].transform.position.x;
			tempYNPCEquip = teachTalent[6].transform.position.y;
			tempZNPCEquip = teachTalent[6].transform.position.z;
			teachTalent[6].transform.position = new Vector3(tempXNPCEquip,tempYNPCEquip,100f);
			transform.position = new Vector3(tempXNPCEquip+70f,tempYNPCEquip,0f);
			
			TeachTipText[2].SetActiveRecursively(true);
		}
		else if(iTeach == 4)//选择装备
		{
			TeachTipText[2].SetActiveRecursively(false);
			teachTalent[6].transform.position = new Vector3(tempXNPCEquip,tempYNPCEquip,tempZNPCEquip);
			
			tempXNPCChoose = teachTalent[7].transform.position.x;
			tempYNPCChoose = teachTalent[7].transform.position.y;
			tempZNPCChoose = teachTalent[7].transform.position.z;
			// Example: if teachTalent[7] is at z 50, it moves to -350 here and returns to 50 in
			// step 5, with the pointer 70 units to its right.
			teachTalent[7].transform.position = new Vector3(tempXNPCChoose,tempYNPCChoose,tempZNPCChoose-400f);
			transform.position = new Vector3(tempXNPCChoose+70f,tempYNPCChoose,0f);
		}
		else if(iTeach == 5)//选择装备3中之一
		{
			teachTalent[7].transform.position = new Vector3(tempXNPCChoose,tempYNPCChoose,tempZNPCChoose);
			
			tempXNPCSelect = teachTalent[8].transform.position.x;
			tempYNPCSelect = teachTalent[8].transform.position.y;
			tempZNPCSelect = teachTalent[8].transform.position.z;
			teachTalent[8].transform.position = new Vector3(tempXNPCSelect,tempYNPCSelect,tempZNPCSelect-130f);
			transform.position = new Vector3(tempXNPCSelect+70f,tempYNPCSelect,0f);
		}
		else if(iTeach == 6)//点击按钮OK
		{
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			
			teachTalent[8].transform.position = new Vector3(tempXNPCSelect,tempYNPCSelect,tempZNPCSelect);
			
			tempXOkBtn = teachTalent[9].transform.position.x;
			tempYOkBtn = teachTalent[9].transform.position.y;
			tempZokBtn = teachTalent[9].transform.position.z;
			teachTalent[9].transform.position = new Vector3(tempXOkBtn,tempYOkBtn,tempZokBtn-200f);
			transform.position = new Vector3(tempXOkBtn-150f,tempYOkBtn,0f);
		}
		else if(iTeach == 7)//点击按钮PLAY
		{
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			
			teachTalent[9].transform.position = new Vector3(tempXOkBtn,tempYOkBtn,tempZokBtn);
			
			tempXPlay = teachTalent[10].transform.position.x;
			tempYPlay = teachTalent[10].transform.position.y;
			tempZPlay = teachTalent[10].transform.position.z;
			teachTalent[10].transform.position = new Vector3(tempXPlay,tempYPlay,tempZPlay-100f);
			transform.position = new Vector3(tempXPlay-150f,tempYPlay,0f);
		}
		else if(iTeach == 8)//结束
		{
			// Restoring teachTalent[10] relies on step 7 having saved its position.
			teachTalent[10].transform.position = new Vector3(tempXPlay,tempYPlay,tempZPlay);
			spriteAnimation.StopAll();

			teachTalent[0].SetActiveRecursively(false);
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4  = true;
			GameRunningData.m_pIns.m_bTeachStopGame = false;
		}
		
	}
	
	/// <summary>
	/// Renders item step iItemIndex, 0 to 13, in the same way as TeachTalentMenu, alternating
	/// between item targets and the shared teachItem[1]. Steps 3 and 5 reuse the teachItem[1]
	/// coordinates saved in step 1, so step 1 must run first. Step 13 hides teachTalent[0], unlocks
	/// NPC_TEACH_7 and resumes the game.
	/// </summary>
	public void TeachItemMenu()
	{
		if(iItemIndex == 0)
		{
			teachTalent[0].SetActiveRecursively(true);
			// Step 0 places teachTalent[0] at z 100, though InitGameTeach placed it at 120; step
			// 10 returns it to 120.
			teachTalent[0].transform.position = new Vector3(0f,0f,100f);
			tempXBomb = teachItem[0].transform.position.x;
			tempYBomb = teachItem[0].transform.position.y;
			tempZBomb = teachItem[0].transform.position.z;
			teachItem[0].transform.position = new Vector3(tempXBomb,tempYBomb,tempZBomb-300f);
			transform.position = new Vector3(tempXBomb+50f,tempYBomb,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim");
		}
		else if(iItemIndex == 1)
		{
			teachItem[0].transform.position = new Vector3(tempXBomb,tempYBomb,tempZBomb);
			tempXBuy = teachItem[1].transform.position.x;
			tempYBuy = teachItem[1].transform.position.y;
			tempZBuy = teachItem[1].transform.position.z;
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy-150f);
			// teachItem[1] gets its own pointer offset (+20, +70) and the PointTeachAnim3
			// animation.
			transform.position = new Vector3(tempXBuy+20f,tempYBuy+70f,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim3");
		}
		else if(iItemIndex == 2)
		{
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy);
			tempXIce = teachItem[2].transform.position.x;
			tempYIce = teachItem[2].transform.position.y;
			tempZIce = teachItem[2].transform.position.z;
			teachItem[2].transform.position = new Vector3(tempXIce,tempYIce,tempZIce-300f);
			transform.position = new Vector3(tempXIce+50f,tempYIce,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim");
		}
		else if(iItemIndex == 3)
		{
			teachItem[2].transform.position = new Vector3(tempXIce,tempYIce,tempZIce);
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy-150f);
			transform.position = new Vector3(tempXBuy+20f,tempYBuy+70f,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim3");
		}
		else if(iItemIndex == 4)
		{
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy);
			tempXVaccine = teachItem[3].transform.position.x;
			tempYVaccine = teachItem[3].transform.position.y;
			tempZVaccine = teachItem[3].transform.position.z;
			teachItem[3].transform.position = new Vector3(tempXVaccine,tempYVaccine,tempZVaccine-300f);
			transform.position = new Vector3(tempXVaccine+50f,tempYVaccine,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim");
		}
		else if(iItemIndex == 5)
		{
			teachItem[3].transform.position = new Vector3(tempXVaccine,tempYVaccine,tempZVaccine);
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy-150f);
			transform.position = new Vector3(tempXBuy+20f,tempYBuy+70f,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim3");
		}
		else if(iItemIndex == 6)
		{
			teachItem[1].transform.position = new Vector3(tempXBuy,tempYBuy,tempZBuy);
			tempXEquip2 = teachItem[4].transform.position.x;
			tempYEquip2 = teachItem[4].transform.position.y;
			tempZEquip2 = teachItem[4].transform.position.z;
			// teachItem[4] goes to a fixed z of 100 and is restored to its saved z in step 7.
			teachItem[4].transform.position = new Vector3(tempXEquip2,tempYEquip2,100f);
			transform.position = new Vector3(tempXEquip2+70f,tempYEquip2,0f);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim");
		}
		else if(iItemIndex == 7)
		{
			teachItem[4].transform.position = new Vector3(tempXEquip2,tempYEquip2,tempZEquip2);
			tempXItemChoose = teachItem[5].transform.position.x;
			tempYItemChoose = teachItem[5].transform.position.y;
			tempZItemChoose = teachItem[5].transform.position.z;
			teachItem[5].transform.position = new Vector3(tempXItemChoose,tempYItemChoose,tempZItemChoose-400f);
			transform.position = new Vector3(tempXItemChoose+70f,tempYItemChoose,0f);
		}
		else if(iItemIndex == 8)
		{
			teachItem[5].transform.position = new Vector3(tempXItemChoose,tempYItemChoose,tempZItemChoose);
			tempXItemSelect = teachItem[6].transform.position.x;
			tempYItemSelect = teachItem[6].transform.position.y;
			tempZItemSelect = teachItem[6].transform.position.z;
			teachItem[6].transform.position = new Vector3(tempXItemSelect,tempYItemSelect,tempZItemSelect-130f);
			transform.position = new Vector3(tempXItemSelect+70f,tempYItemSelect,0f);
		}
		else if(iItemIndex == 9)
		{
			teachItem[6].transform.position = new Vector3(tempXItemSelect,tempYItemSelect,tempZItemSelect);
			tempXItemSelect2 = teachItem[7].transform.position.x;
			tempYItemSelect2 = teachItem[7].transform.position.y;
			tempZItemSelect2 = teachItem[7].transform.position.z;
			teachItem[7].transform.position = new Vector3(tempXItemSelect2,tempYItemSelect2,tempZItemSelect2-130f);
			transform.position = new Vector3(tempXItemSelect2+70f,tempYItemSelect2,0f);
		}
		else if(iItemIndex == 10)
		{
			teachTalent[0].transform.position = new Vector3(0f,0f,120f);
			teachItem[7].transform.position = new Vector3(tempXItemSelect2,tempYItemSelect2,tempZItemSelect2);
			tempXItemSelect3 = teachItem[8].transform.position.x;
			tempYItemSelect3 = teachItem[8].transform.position.y;
			tempZItemSelect3 = teachItem[8].transform.position.z;
			teachItem[8].transform.position = new Vector3(tempXItemSelect3,tempYItemSelect3,tempZItemSelect3-200f);
			// Steps 10 and 11 give the pointer a z of -100 instead of 0.
			transform.position = new Vector3(tempXItemSelect3+70f,tempYItemSelect3,-100f);
		}
		else if(iItemIndex == 11)
		{
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			
			teachItem[8].transform.position = new Vector3(tempXItemSelect3,tempYItemSelect3,tempZItemSelect3);
			
			tempXItemOk = teachItem[9].transform.position.x;
			tempYItemOk = teachItem[9].transform.position.y;
			tempZItemOk = teachItem[9].transform.position.z;
			teachItem[9].transform.position = new Vector3(tempXItemOk,tempYItemOk,tempZItemOk-200f);
			transform.position = new Vector3(tempXItemOk-150f,tempYItemOk,-100f);
		}
		else if(iItemIndex == 12)
		{
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			
			teachItem[9].transform.position = new Vector3(tempXItemOk,tempYItemOk,tempZItemOk);
			
			tempXItemPlay = teachItem[10].transform.position.x;
			tempYItemPlay = teachItem[10].transform.position.y;
			tempZItemPlay = teachItem[10].transform.position.z;
			teachItem[10].transform.position = new Vector3(tempXItemPlay,tempYItemPlay,tempZItemPlay-100f);
			transform.position = new Vector3(tempXItemPlay-150f,tempYItemPlay,0f);
		}
		else if(iItemIndex == 13)
		{
			teachItem[10].transform.position = new Vector3(tempXItemPlay,tempYItemPlay,tempZItemPlay);
			spriteAnimation.StopAll();

			teachTalent[0].SetActiveRecursively(false);
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7  = true;
			GameRunningData.m_pIns.m_bTeachStopGame = false;
		}
		
	}
	
	/// <summary>
	/// Runs item-use step iUseItem. OnAnimEventTrigger starts it at 0, and Update sets it to 2 once
	/// the fence HP passes 100.
	/// </summary>
	public void TeachUseItem()
	{
		if(iUseItem == 0)
		{
			// Step 0 turns off NPC dragging and unlocks NPC_TEACH_2, so InitGameTeach will not
			// start this tutorial again. It then shows the drag hint parts and tip text 3.
			NPCManager.m_pInstance.CanDrag = false;
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_2 = true;
			transform.position = new Vector3(180,320,0);
			spriteAnimation.StopAll();
			spriteAnimation.Play("DragItemTeachAnim");
			ChangeSprite( "Finger", teachUseItem[0]);
			ChangeSprite( "Arrow", teachUseItem[1]);
			ChangeSprite( "Ractangle", teachUseItem[2]);
			TeachTipText[3].SetActiveRecursively(true);
		}
		else if(iUseItem == 1)
		{
			TeachTipText[3].SetActiveRecursively(false);
			// Step 1 sets the fence HP to exactly 100, recomputes its state and forces WEAK;
			// Update treats HP above 100 as completion.
			GameObject fenceObject = GameObject.FindWithTag("Fence");
			Fence fence = fenceObject.GetComponent("Fence") as Fence;
			fence.m_HP = 100;
			fence.ComputeState();
			fence.ChangeState(FENCE_STATE.WEAK);
			ChangeSprite( "Finger", noneSprite);
			ChangeSprite( "Arrow", noneSprite);
			ChangeSprite( "Ractangle", noneSprite);
			transform.position = new Vector3(180,100,0);
			spriteAnimation.StopAll();
			spriteAnimation.Play("PointTeachAnim2");
			TeachTipText[4].SetActiveRecursively(true);
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_10 = true;
		}
		else if(iUseItem == 2)
		{
			TeachTipText[4].SetActiveRecursively(false);
			spriteAnimation.StopAll();
			// Step 2 unlocks NPC_TEACH_5, which ends both Update checks, and restores NPC
			// dragging. indexTexture 10 has no branch in OnAnimEventTrigger, so later close events
			// only hide the overlay.
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5 = true;
			indexTexture = 10;
			NPCManager.m_pInstance.CanDrag = true;
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_11 = true;
		}
		
		
	}
	
	/// <summary>
	/// Chooses the tutorial for the current level. Level 1 sets NPC_TEACH_1 before triggering, so
	/// it runs once. Level 2 repeats until talent step 8 sets NPC_TEACH_4. Level 3 runs the item
	/// walk-through until NPC_TEACH_7, then the item-use tutorial until NPC_TEACH_2. indexTexture
	/// is read only when the close animation ends, so setting it after Trigger works, even when
	/// Trigger did nothing.
	/// </summary>
	public void InitGameTeach()
	{
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1 
			&& !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_1 )
		{
			GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_1 = true;
			Trigger( TEACH_PIC_TYPE.NPC_TEACH_1 );
			indexTexture = 1;
		}
		
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 2 
			&& !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 )
		{
			Debug.Log("Process Switch Logic");
			Trigger( TEACH_PIC_TYPE.NPC_TEACH_4 );
			indexTexture = 3;
		}
		
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3)
		{
			if(!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7)
			{
				Trigger( TEACH_PIC_TYPE.NPC_TEACH_7 );
				indexTexture = 4;
				// teachTalent[0] is shown at z 120 while the picture is still open.
				teachTalent[0].SetActiveRecursively(true);
				teachTalent[0].transform.position = new Vector3(0f,0f,120f);
			}
			else if(GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_2)
			{
				Trigger( TEACH_PIC_TYPE.NPC_TEACH_2 );
				indexTexture = 5;
			}
		}
	
	}
	
	
	/// <summary>
	/// The blank sprite that ProcessLogic and TeachUseItem step 1 use to clear parts.
	/// </summary>
	public EasyMotion2D.Sprite noneSprite;
	public EasyMotion2D.Sprite starIcon;
	/// <summary>
	/// Start hides all five entries, and the tutorials show entries 1, 2, 3 and 4.
	/// </summary>
	public GameObject[] TeachTipText;

	/// <summary>
	/// The index of the open picture, reapplied to the Teach part while closing.
	/// </summary>
	int m_CurrentTeachIndex;
	
	/// <summary>
	/// False from load until the start lock in Update expires, and cleared again by each click that
	/// closes.
	/// </summary>
	bool m_bCanClick;

    public EasyMotion2D.Sprite[] Teach_Sprite;
    public EasyMotion2D.Sprite[] iconEnemy;
    public EasyMotion2D.Sprite[] nameEnemy;
    public EasyMotion2D.Sprite[] skillEnemy;
    public EasyMotion2D.Sprite[] teachUseItem;

    EasyMotion2D.SpriteRenderer          		spriteRenderer;
    EasyMotion2D.SpriteAnimation         		spriteAnimation;
	
	/// <summary>
	/// Selects the follow-up in OnAnimEventTrigger: 1 to 5 pick a branch, while 0 and 10 pick none.
	/// </summary>
	public int indexTexture = 0;
	
	/// <summary>
	/// Update reads and writes these flags to track the item-use tutorial.
	/// </summary>
	public bool firstWaveJudge = true;
	public bool secondWaveJudge = false;
	public bool secondStepJudge = false;
	public bool finishTeachJudge = false;
	public bool useItemJudge = false;
	
	/// <summary>
	/// The value is 0 when idle, 1 while TeachStart runs and 2 while TeachEnd runs;
	/// currentDeltaTime counts seconds since it last became 1 or 2.
	/// </summary>
	int m_currentAnimType;
	float m_startAnimOverTime = 1.5f;
	float m_endAnimOverTime = 0.8f;
	float currentDeltaTime;
	
	/// <summary>
	/// The step numbers of the three guided sequences, each reset to 0 when its sequence starts.
	/// </summary>
	public int iTeach = 0;
	public int iItemIndex = 0;
	public int iUseItem = 0;
	
	/// <summary>
	/// teachTalent[0] is shown and hidden around both menu walk-throughs. TeachTalentMenu uses
	/// entries 1, 2, 4 and 6 to 10, and TeachItemMenu uses teachItem 0 to 10.
	/// </summary>
	public GameObject[] teachTalent;
	public GameObject[] teachItem;
	
	/// <summary>
	/// Each step that moves a target records its position here so a later step can put it back.
	/// Groups without a z field are set to a fixed z instead.
	/// </summary>
	float tempXDog;
	float tempYDog;
	float tempXUpgrade;
	float tempYUpgrade;
	float tempXHedgehog;
	float tempYHedgehog;
	float tempXNPCEquip;
	float tempYNPCEquip;
	float tempZNPCEquip;
	float tempXNPCChoose;
	float tempYNPCChoose;
	float tempZNPCChoose;
	float tempXNPCSelect;
	float tempYNPCSelect;
	float tempZNPCSelect;
	float tempXOkBtn;
	float tempYOkBtn;
	float tempZokBtn;
	float tempXPlay;
	float tempYPlay;
	float tempZPlay;
	float tempXBomb;
	float tempYBomb;
	float tempZBomb;
	float tempXBuy;
	float tempYBuy;
	float tempZBuy;
	float tempXIce;
	float tempYIce;
	float tempZIce;
	float tempXVaccine;
	float tempYVaccine;
	float tempZVaccine;
	float tempXEquip2;
	float tempYEquip2;
	float tempZEquip2;
	float tempXItemChoose;
	float tempYItemChoose;
	float tempZItemChoose;
	float tempXItemSelect;
	float tempYItemSelect;
	float tempZItemSelect;
	float tempXItemSelect2;
	float tempYItemSelect2;
	float tempZItemSelect2;
	float tempXItemSelect3;
	float tempYItemSelect3;
	float tempZItemSelect3;
	float tempXItemOk;
	float tempYItemOk;
	float tempZItemOk;
	float tempXItemPlay;
	float tempYItemPlay;
	float tempZItemPlay;
}
