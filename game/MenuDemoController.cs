/*
 * Switches a level between its menu screens and an active run. Start picks the opening: a delayed
 * teaching step for level 2, or for level 3 until TEACH_7 is set, or, for level 1, a direct run
 * started by a delayed Restart. Restart refuses to begin unless at least one of three equip slots
 * holds a character. Otherwise it shows the play scene, destroys tagged objects left from the last
 * run and re-initialises the managers through SendMessage("InitScript"). It then runs at most one
 * teaching step and may pause for a character-unlock card. Return goes back to the talent screen
 * and clears the same objects. Both end by unloading unused assets in a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MenuDemoController:MonoBehaviour {
	/// <summary>
	/// Set in Awake to the most recent instance; other scripts reach this controller through it.
	/// </summary>
	public static MenuDemoController usingIn;

	public GameObject managerNPC = null;

	public GameObject managerEnemy = null;

	public GameObject menuSceneRoot = null;

	public GameObject statusBarUIRoot = null;

	public GameObject menuUIController = null;

	public GameObject talentUIController = null;

	public GameObject menuCamera = null;

	public GameObject mainPanle = null;

	public GameObject shopUIRoot = null;

	public GameObject panelUIController = null;

	public GameObject gameTimer = null;

	public GameObject groundManager = null;

	public GameObject finishPanel = null;

	public GameObject faildPanle = null;

	public GameObject fence = null;

	private bool returnJudge = false;

	public GameObject optionPanle = null;

	public GameObject musicController = null;

	public GameObject talentUIRoot = null;

	/// <summary>
	/// Restart deactivates entries 0 to 2 during the level-1 tutorial, so the array needs at least
	/// three entries.
	/// </summary>
	public GameObject[] pauseBtn;

	/// <summary>
	/// Shown only by Restart on level 2 while time is frozen; DisPartnership hides it and restores
	/// the time scale.
	/// </summary>
	public GameObject partnership = null;

	public bool partship;

	private void Awake()
	{
		usingIn = this;
	}

	private void Start()
	{
		partnership.SetActiveRecursively (false);
		if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2) {
			optionPanle.SetActiveRecursively(false);
			// Invoke finds TeachLevel2 by name after 0.3 s, so renaming that method stops this
			// call without a compile error.
			Invoke ("TeachLevel2", 0.3f);
		} else if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false) {
			optionPanle.SetActiveRecursively(false);
			Invoke ("TeachLevel3", 0.5f);
		} else if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1){
			// Level 1 goes straight into play: the ground is initialised, talent and status UI are
			// hidden, and Restart runs 0.1 s later. Any other case, such as level 3 with TEACH_7
			// already set, does nothing here.
			groundManager.SendMessage("InitScript");
			talentUIRoot.SetActiveRecursively(false);
			statusBarUIRoot.SetActiveRecursively(false);
			menuSceneRoot.SetActiveRecursively(true);
			
			Invoke("Restart", 0.1f);
		}
	}

	/// <summary>
	/// Undoes the level-2 pause set in Restart by hiding the panel and setting Time.timeScale back
	/// to 1.
	/// </summary>
	private void DisPartnership()
	{
		partnership.SetActiveRecursively (false);
		Time.timeScale = 1;
	}

	private void TeachLevel2()
	{
		TeachManager.m_pIns.InitGameTeach ();
	}
	
	private void TeachLevel3()
	{
		// The item panel is opened before the teaching flow starts.
		panelUIController.SendMessage ("Invoke_OpenItemPanel");
		TeachManager.m_pIns.InitGameTeach ();
	}

	private void Update()
	{ 

	}

	public void Restart()
	{
		// When all three slots are NPC_NONE, only SelectNPCJudge runs and the run never starts;
		// m_EquipNPCs needs at least three entries.
		if (GameRunningData.m_pIns.m_EquipNPCs [0].type == NPC_TYPE.NPC_NONE
			&& GameRunningData.m_pIns.m_EquipNPCs [1].type == NPC_TYPE.NPC_NONE
			    && GameRunningData.m_pIns.m_EquipNPCs [2].type == NPC_TYPE.NPC_NONE) {
			PanelUIController.usingIn.SelectNPCJudge ();
			return;
		}
		
		GameRunningData.m_pIns.isGaming = true;

		GameRunningData.m_pIns.useShopJudge = false;
		
		if (optionPanle != null)
		{
				optionPanle.SetActiveRecursively(true);
		}

		// Needs GameUIController.usingIn to exist; the finish and failed overlays from the last
		// run are hidden.
		GameUIController.usingIn.optionFinish.SetActiveRecursively (false);
		GameUIController.usingIn.optionFailed.SetActiveRecursively (false);
		GameUIController.usingIn.optionFailedLevel1.SetActiveRecursively (false);
		
		shopUIRoot.SetActiveRecursively(false);
		statusBarUIRoot.SetActiveRecursively(false);
		menuSceneRoot.SetActiveRecursively(true);
		mainPanle.SetActiveRecursively (true);

		if (finishPanel != null) {
			finishPanel.SetActiveRecursively(false);
		}

		if (faildPanle != null) {
			faildPanle.SetActiveRecursively(false);
		}


		menuUIController.SendMessage ("Invoke_MainPanelInitGame");
		// GameObject.Destroy takes effect at the end of the frame, so these objects still exist
		// while the InitScript calls below run in this same frame.
		DestroyEnemy ();
		DestroyEnemyBullet ();
		DestroyNPC ();
		DestroyEffect ();
		DestroyShadow ();
		DestroyBackground ();
		DestroyEnemyBullet ();

		// Time.timeScale 0 freezes play while the partnership panel is up, until DisPartnership
		// resets it to 1.
		if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2) {
			partnership.SetActiveRecursively (true);
			Time.timeScale = 0;
		}
		
		// Init Level
		gameTimer.SendMessage ("InitScript");
		// Each manager is reset by a SendMessage call that names its InitScript method.
		managerNPC.SendMessage ("InitScript");
		managerEnemy.SendMessage ("InitScript");
		groundManager.SendMessage ("InitScript");
		fence.SendMessage ("InitScript");
		ItemManager.m_pInstance.InitScript ();
		EffectFactory.m_pInstance.InitScript ();
		
		NPCManager.m_pInstance.CanDrag = true;
		EnemyManager.m_pInstance.m_bGameOver = false;

		GameUIController.usingIn.InitScript ();

		// Only the first matching teaching branch runs. Level 3 with TEACH_7 unset starts the item
		// menu at index 13; level 3 with TEACH_7 set and TEACH_2 unset calls InitGameTeach
		// instead.
		if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_1 == false && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_3 == false) {
			pauseBtn[0].SetActiveRecursively (false);
			pauseBtn[1].SetActiveRecursively (false);
			pauseBtn[2].SetActiveRecursively (false);
			TeachManager.m_pIns.InitGameTeach ();
		}
		
		else if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false) {
			TeachManager.m_pIns.iTeach = 8;
			TeachManager.m_pIns.TeachTalentMenu ();
		}

		else if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false) {
			TeachManager.m_pIns.iItemIndex = 13;
			TeachManager.m_pIns.TeachItemMenu ();
		}

		else if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_2 == false && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == true) {
			TeachManager.m_pIns.InitGameTeach ();
		}

		// A level that unlocks a character shows its card and stops play until the card is tapped.
		if (NPCActiveManager.m_pIns.Trigger (NPCActiveManager.m_pIns.CheckBeActivedNPC (GameRunningData.m_pIns.m_CurrentSelectLevel))) {
			NPCActiveManager.m_pIns.PauseGame (true);
		}
		// Starts the asset unload on this component; it runs over later frames.
		StartCoroutine (UnloadUnuseResource ());
	}

	/// <summary>
	/// Unlike Restart, no equip check is made. isGaming becomes false and useShopJudge becomes
	/// true.
	/// </summary>
	public void Return()
	{
		GameRunningData.m_pIns.isGaming = false;
		GameRunningData.m_pIns.useShopJudge = true;
		if (optionPanle != null)
		{
				optionPanle.SetActiveRecursively(false);
		}
		GameUIController.usingIn.optionFinish.SetActiveRecursively (false);
		GameUIController.usingIn.optionFailed.SetActiveRecursively (false);
		GameUIController.usingIn.optionFailedLevel1.SetActiveRecursively (false);

		menuSceneRoot.SetActiveRecursively (false);
		statusBarUIRoot.SetActiveRecursively (true);
		mainPanle.SetActiveRecursively (false);
		// The true argument is passed to Invoke_OpenTalentPanel on the panel controller.
		panelUIController.SendMessage ("Invoke_OpenTalentPanel",true);
		if (finishPanel != null) {
			finishPanel.SetActiveRecursively(false);
		}
		if (faildPanle != null) {
			faildPanle.SetActiveRecursively(false);
		}
		menuUIController.SendMessage ("Invoke_TalentPanel");
		talentUIController.SendMessage ("InitGame");
		musicController.SendMessage ("InitScript");
		// EffectFactory is reset before the sweep, and unlike Restart this sweep also removes
		// "Item" objects.
		EffectFactory.m_pInstance.ResetState ();
		DestroyEnemy ();
		DestroyEnemyBullet ();
		DestroyNPC ();
		DestroyItem ();
		DestroyEffect ();
		DestroyShadow ();
		DestroyBackground ();

		// On levels 2 and 3 the tutorial resumes on the talent screen, or on the item panel, until
		// its flag is set.
		if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false) {
			TeachManager.m_pIns.InitGameTeach ();
		}

		if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false) {
			panelUIController.SendMessage ("Invoke_OpenItemPanel");
			TeachManager.m_pIns.InitGameTeach ();
		}
		StartCoroutine (UnloadUnuseResource ());
	}
					
	/// <summary>
	/// Polls the unload every 0.1 s. WaitForSeconds follows the scaled clock, so while
	/// Time.timeScale is 0 the loop does not advance.
	/// </summary>
	IEnumerator UnloadUnuseResource()
	{
		var ao  = Resources.UnloadUnusedAssets ();
		while (!ao.isDone) {
			yield return new WaitForSeconds(0.1f);
		}
		Debug.Log ("UnloadUnuseResource Complete!");
	}
	
	/// <summary>
	/// Each Destroy helper removes every active object with one tag, found by
	/// GameObject.FindGameObjectsWithTag; the tags must be defined in the project.
	/// </summary>
	private void DestroyEffect()
	{
		GameObject[] effects = GameObject.FindGameObjectsWithTag ("Effect");
		foreach (GameObject effect in effects) {
			GameObject.Destroy (effect);
		}
	}
	
	private void DestroyShadow()
	{
		GameObject[] shadows = GameObject.FindGameObjectsWithTag ("Shadow");
		foreach (GameObject shadow in shadows) {
			GameObject.Destroy (shadow);
		}
	}
	
	private void DestroyEnemy()
	{
		GameObject[] enemies = GameObject.FindGameObjectsWithTag ("Enemy");
		foreach (GameObject enemy in enemies) {
			GameObject.Destroy (enemy);
		}
	}
	
	private void DestroyEnemyBullet()
	{
		GameObject[] bullets = GameObject.FindGameObjectsWithTag ("EnemyBullet");
		foreach (GameObject bullet in bullets) {
			GameObject.Destroy (bullet);
		}
	}
	
	private void DestroyNPC()
	{
		GameObject[] npcs = GameObject.FindGameObjectsWithTag ("NPC");
		foreach (GameObject NPC in npcs) {
			GameObject.Destroy (NPC);
		}
	}
	
	private void DestroyItem()
	{
		GameObject[] items = GameObject.FindGameObjectsWithTag ("Item");
		foreach (GameObject item in items) {
			GameObject.Destroy (item);
		}
	}
	
	private void DestroyBackground()
	{
		GameObject[] grounds = GameObject.FindGameObjectsWithTag ("GameBackground");
		foreach (GameObject ground in grounds) {
			GameObject.Destroy (ground);
		}
	}
}
