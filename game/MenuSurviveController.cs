/*
 * Switches survival mode between the talent screen and an active run. Start hides the option
 * panel. Restart needs at least one equipped character, shows the fence and survival scene, and
 * destroys objects left from the last run. It then re-initialises the UI and managers through
 * SendMessage("InitScript"). Return hides the scene, brings back the status bar and panels, and
 * clears the same tagged objects plus items. Unlike the demo controller, it runs no teaching steps
 * and does not unload assets or destroy backgrounds.
 */
using UnityEngine;

public class MenuSurviveController:MonoBehaviour {
	/// <summary>
	/// Set in Awake to the most recent instance, for access from other scripts.
	/// </summary>
	public static MenuSurviveController usingIn;

	public GameObject managerNPC = null;

	public GameObject managerEnemy = null;
	
	public GameObject surviveSceneRoot = null;

	public GameObject statusBarUIRoot = null;
	
	public GameObject surviveUIController = null;

	public GameObject talentUIController = null;

	public GameObject fence = null;

	public GameObject mainPanle = null;

	public GameObject shopUIRoot = null;
	
	public GameObject panelUIController = null;

	public GameObject optionPanle = null;

	public GameObject musicController = null;

	public GameObject maskObj;

	public GameObject maskObj2;

	private void Awake()
	{
		usingIn = this;	
	}

	private void Start()
	{
		optionPanle.SetActiveRecursively (false);
	}

	private void Update()
	{                 

	}

	public void Restart()
	{
		// About Shop
		GameRunningData.m_pIns.isGaming = true;

		// isGaming is set before this check, so an early return with all three slots NPC_NONE
		// leaves isGaming true.
		if (GameRunningData.m_pIns.m_EquipNPCs [0].type == NPC_TYPE.NPC_NONE
		    && GameRunningData.m_pIns.m_EquipNPCs [1].type == NPC_TYPE.NPC_NONE
		    && GameRunningData.m_pIns.m_EquipNPCs [2].type == NPC_TYPE.NPC_NONE) {
			PanelUIController.usingIn.SelectNPCJudge ();
			return;
		}

		if (optionPanle != null)
		{
				optionPanle.SetActiveRecursively(true);
		}

		// Needs SurviveUIController.usingIn to exist; pauseJudge is set true here and again after
		// the managers are reset.
		SurviveUIController.usingIn.pauseJudge = true;
		fence.SetActiveRecursively (true);
		shopUIRoot.SetActiveRecursively(false);
		statusBarUIRoot.SetActiveRecursively(false);
		surviveSceneRoot.SetActiveRecursively(true);
		mainPanle.SetActiveRecursively(true);

		// The survival UI is initialised before the old enemies, characters, effects, bullets and
		// shadows are removed.
		surviveUIController.SendMessage ("InitScript");

		DestroyEnemy ();
		DestroyNPC ();
		DestroyEffect ();
		DestroyEnemyBullet ();
		DestroyShadow ();
		
		// Init Level
		managerNPC.SendMessage ("InitScript");
		managerEnemy.SendMessage ("InitScript");
		fence.SendMessage ("InitScript");
		ItemManager.m_pInstance.InitScript ();
		EffectFactory.m_pInstance.InitScript ();
		
		NPCManager.m_pInstance.CanDrag = true;
		EnemyManager.m_pInstance.m_bGameOver = false;
		SurviveUIController.usingIn.pauseJudge = true;
		// maskObj2 is hidden when a run starts, and maskObj is hidden on Return.
		maskObj2.SetActiveRecursively (false);
	}
	
	public void Return()
	{
		GameRunningData.m_pIns.isGaming = false;
		if (optionPanle != null)
		{
				optionPanle.SetActiveRecursively(false);
		}
		fence.SetActiveRecursively (false);
		surviveSceneRoot.SetActiveRecursively(false);
		statusBarUIRoot.SetActiveRecursively(true);
		mainPanle.SetActiveRecursively(false);
		// SendMessage runs the panel controller's Start method again by name to reset it.
		panelUIController.SendMessage ("Start");
		surviveUIController.SendMessage("Invoke_TalentPanel");
		talentUIController.SendMessage ("InitGame");
		musicController.SendMessage ("InitScript");
		maskObj.SetActiveRecursively (false);
		EffectFactory.m_pInstance.ResetState ();
		DestroyEnemy ();
		DestroyEnemyBullet ();
		DestroyNPC ();
		DestroyItem ();
		DestroyEffect ();
		DestroyShadow ();
		// The panel controller's select-character animation is stopped last.
		panelUIController.SendMessage ("StopSelectNPCJudgeAnim");
	}
	
	/// <summary>
	/// Each helper destroys every active object with one tag; Destroy finishes at the end of the
	/// frame.
	/// </summary>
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
}
