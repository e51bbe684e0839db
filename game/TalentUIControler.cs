/*
 * Runs the talent (upgrade) menu for eleven NPC kinds, numbered 0 for Dog through 10 for Elephant.
 * The parallel arrays groupNPC, statusNPC, beSelectedJudge and levelNPCText share that numbering.
 * Tapping an NPC selects its index, lights its toggle, shows the attack-info object and sends
 * DisplayUpgradeGold with the NPC's name to its object. Invoke_Upgrade then sends InvokeNPC plus
 * that name to the selected NPC. The "need" buttons instead clear the selection and show the
 * need-info object. In the Demo scene at level 2, while m_bUnlock_NPC_TEACH_4 is false, some taps
 * advance TeachManager tutorial steps 1 to 3.
 */
using UnityEngine;

public class TalentUIControler : MonoBehaviour {

	/// <summary>
	/// Element 0 is the attack-info object and element 1 the need-info object; after a tap only one
	/// of them is active.
	/// </summary>
	public GameObject[] attackInfoNeedinfo;
	public GameObject[] groupNPC;
	public UIStateToggleBtn[] statusNPC;
	/// <summary>
	/// After SelectNPCJudge at most one entry is true; Invoke_Upgrade scans the entries in index
	/// order.
	/// </summary>
	public bool[] beSelectedJudge;
	/// <summary>
	/// Index of the last tapped NPC; Invoke_Upgrade sends its message to groupNPC at this index.
	/// </summary>
	public int iCurrentNumNPC;
	public SpriteText[] levelNPCText;

	public GameObject needInfo;

	/// <summary>
	/// Loop bound for the selection arrays, so beSelectedJudge and statusNPC need at least this
	/// many elements.
	/// </summary>
	public int iTotalNumNPC = 11;

	void Start(){
		InitGame();
	}

	public void InitGame(){
		// Init activates both info objects, so the hiding below must come after it; otherwise both
		// would stay visible until the first tap.
		Init();

		NoNPCSelected();

		attackInfoNeedinfo[0].SetActiveRecursively(false);
		attackInfoNeedinfo[1].SetActiveRecursively(false);
	}

	void Update(){
	}
	
	//-----------------------------------------
	// Use on every NPC.Dog.					|
	
	public void Invoke_Dog(){	
		//---------------- teach start ----------------[
		if (GameRunningData.m_pIns.m_CurrentSceneName.Equals("Demo"))
		{
			if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
			{
				if (GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false)
				{
					TeachManager.m_pIns.iTeach = 1;
					TeachManager.m_pIns.TeachTalentMenu();
				}
			}
		}
		//---------------- teach end ----------------]

		attackInfoJudge();
		
		iCurrentNumNPC = 0;
		
		SelectNPCJudge(iCurrentNumNPC);

		SelectNPCStatusJudge(iCurrentNumNPC);
		
		// SendMessage calls a method named DisplayUpgradeGold on the NPC object's components and
		// passes the NPC name as a string.
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Dog");
	}
	
	//-----------------------------------------
	// Use on every NPC.Bird.					|
	
	public void Invoke_Bird(){
		attackInfoJudge();

		iCurrentNumNPC = 1;

		SelectNPCJudge(iCurrentNumNPC);

		SelectNPCStatusJudge(iCurrentNumNPC);

		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Bird");
	}

	//-----------------------------------------
	// Use on every NPC.Hedgehog.					|
	
	public void Invoke_Hedgehog(){
		//---------------- teach start ----------------[
		if (GameRunningData.m_pIns.m_CurrentSceneName.Equals("Demo"))
		{
			if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
			{
				if (GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false)
				{
					TeachManager.m_pIns.iTeach = 1;
					TeachManager.m_pIns.TeachTalentMenu();
				}
			}
		}
		//---------------- teach end ----------------]

		attackInfoJudge();

		iCurrentNumNPC = 2;

		SelectNPCJudge(iCurrentNumNPC);

		SelectNPCStatusJudge(iCurrentNumNPC);

		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Hedgehog");
	}
	
	//-----------------------------------------
	// Use on every NPC.Turtle.					|
	
	public void Invoke_Turtle(){
		attackInfoJudge();
		
		iCurrentNumNPC = 3;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Turtle");
	}
	
	//-----------------------------------------
	// Use on every NPC.Wolf.					|
	
	public void Invoke_Wolf(){
		attackInfoJudge();
		
		iCurrentNumNPC = 4;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Wolf");
	}
	
	//-----------------------------------------
	// Use on every NPC.Rhino.					|
	
	public void Invoke_Rhino(){
		attackInfoJudge();
		
		iCurrentNumNPC = 5;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Rhino");
	}
	
	//-----------------------------------------
	// Use on every NPC.Cow.					|
	
	public void Invoke_Cow(){
		attackInfoJudge();
		
		iCurrentNumNPC = 6;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Cow");
	}
	
	//-----------------------------------------
	// Use on every NPC.Lion.					|
	
	public void Invoke_Lion(){
		attackInfoJudge();
		
		iCurrentNumNPC = 7;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Lion");
	}
	
	//-----------------------------------------
	// Use on every NPC.Bear.					|
	
	public void Invoke_Bear(){
		attackInfoJudge();
		
		iCurrentNumNPC = 8;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Bear");
	}
	
	//-----------------------------------------
	// Use on every NPC.Skunk.					|
	
	public void Invoke_Skunk(){
		attackInfoJudge();
		
		iCurrentNumNPC = 9;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Skunk");
	}
	
	//-----------------------------------------
	// Use on every NPC.Elephant.					|
	
	public void Invoke_Elephant(){
		attackInfoJudge();
		
		iCurrentNumNPC = 10;
		
		SelectNPCJudge(iCurrentNumNPC);
		
		SelectNPCStatusJudge(iCurrentNumNPC);
		
		groupNPC[iCurrentNumNPC].SendMessage("DisplayUpgradeGold","Elephant");
	}
	
	//-----------------------------------------
	// Invoke upgrade.							|
	
	public void Invoke_Upgrade(){
		// Plays the click sound and clears PanelUIController's talentSwitchJudge before any
		// upgrade message is sent.
		SoundController.m_pIns.PlaySoundByName("YX001");
		PanelUIController.usingIn.talentSwitchJudge = false;
		
		// The first true entry decides which message is sent; if none is true, as after a need
		// button, nothing is sent.
		if(beSelectedJudge[0] == true){
			//---------------- teach start ----------------[
			if (GameRunningData.m_pIns.m_CurrentSceneName.Equals("Demo"))
			{
				if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
				{
					if (GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false)
					{
						// Tutorial step 2 starts when the Dog is at level 2 at the moment of the
						// upgrade tap, before the upgrade message goes out.
						if (GameRunningData.m_pIns.levelDog == 2)
						{
							TeachManager.m_pIns.iTeach = 2;
							TeachManager.m_pIns.TeachTalentMenu();
						}
					}
				}
			}
			//---------------- teach end ----------------]

			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCDog");

		}
		
		else if(beSelectedJudge[1] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCBird");

		}
		
		else if(beSelectedJudge[2] == true){
			//---------------- teach start ----------------[
			if (GameRunningData.m_pIns.m_CurrentSceneName.Equals("Demo"))
			{
				if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
				{
					if (GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false)
					{
						// Tutorial step 3 starts when the Hedgehog is still at level 0 at the
						// upgrade tap.
						if (GameRunningData.m_pIns.levelHedgehog == 0)
						{
							TeachManager.m_pIns.iTeach = 3;
							TeachManager.m_pIns.TeachTalentMenu();
						}
					}
				}
			}
			
			//---------------- teach end ----------------]

			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCHedgehog");
		}
		
		else if(beSelectedJudge[3] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCTurtle");
		}
		
		else if(beSelectedJudge[4] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCWolf");
		}
		
		else if(beSelectedJudge[5] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCRhino");
		}
		
		else if(beSelectedJudge[6] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCCow");
		}
		
		else if(beSelectedJudge[7] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCLion");
		}
		
		else if(beSelectedJudge[8] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCBear");
		}
		
		else if(beSelectedJudge[9] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCSkunk");
		}
		
		else if(beSelectedJudge[10] == true){
			groupNPC[iCurrentNumNPC].SendMessage("InvokeNPCElephant");
		}
	}
	
	//-----------------------------------------
	// Invoke need.								|
	
	public void Invoke_NeedBird(){
		// Need handlers exist for every NPC except Dog. Each clears all selections, so a later
		// upgrade tap sends nothing, and passes the NPC name to needInfo.
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Bird");
	}
	
	public void Invoke_NeedHedgehog(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Hedgehog");
	}
	
	public void Invoke_NeedTurtle(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Turtle");
	}
	
	public void Invoke_NeedWolf(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Wolf");
	}
	
	public void Invoke_NeedRhino(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Rhino");
	}
	
	public void Invoke_NeedCow(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Cow");
	}
	
	public void Invoke_NeedLion(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Lion");
	}
	
	public void Invoke_NeedBear(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Bear");
	}
	
	public void Invoke_NeedSkunk(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Skunk");
	}
	
	public void Inboke_NeedElephant(){
		needInfoJudge();
		
		SelectNPCJudgeFalse();
		
		needInfo.SendMessage("DisplayNeedInfo","Elephant");
	}
	
	//-----------------------------------------
	// Reset the beSelectedJudge.				|
	
	public void NoNPCSelected(){
		// Clears every selection and returns each toggle to state 0; InitGame uses this so the
		// menu opens with nothing selected.
		for(int i=0;i<iTotalNumNPC;i++){
			beSelectedJudge[i] = false;
			
			statusNPC[i].SetState(0);
		}
	}
	
	//-----------------------------------------
	// Judge which NPC has been invoked,		|
	// and set the others beSelectedJudge false	|
	
	public void SelectNPCJudge(int selectedIndex){
		for(int i=0;i<iTotalNumNPC;i++){
			if(i != selectedIndex){
				beSelectedJudge[i] = false;
			}
			else if(i == selectedIndex){
				beSelectedJudge[selectedIndex] = true;
			}
		}
		// The click sound plays on every selection, including ones made from Invoke_Upgrade's own
		// flow.
		SoundController.m_pIns.PlaySoundByName("YX001");
	}
	
	//-----------------------------------------
	// Set the beSelectedJudge all false.		|
	
	public void SelectNPCJudgeFalse(){
		for(int i=0;i<iTotalNumNPC;i++){
			beSelectedJudge[i] = false;
				
			statusNPC[i].SetState(0);
		}
	}

	//-----------------------------------------
	// Judge which NPC has been invoked,		|
	// and change the current status of NPC.	|
	
	public void SelectNPCStatusJudge(int selectedIndex){
		for(int i=0;i<iTotalNumNPC;i++){
			if(i != selectedIndex){
				// State 1 highlights the selected NPC's toggle and state 0 shows the others as
				// normal.
				statusNPC[i].SetState(0);
			}
			else if(i == selectedIndex){
				statusNPC[selectedIndex].SetState(1);
			}
		}
	}
	//---------------------------------------
	//show each NPC's level
	//-----------
	public void Init(){
		// Each label is the stored level, two spaces, then 5. Example: level 3 shows "3  5".
		levelNPCText[0].Text = GameRunningData.m_pIns.levelDog.ToString()+"  5";
		levelNPCText[1].Text = GameRunningData.m_pIns.levelBird.ToString()+"  5";
		levelNPCText[2].Text = GameRunningData.m_pIns.levelHedgehog.ToString()+"  5";
		levelNPCText[3].Text = GameRunningData.m_pIns.levelTurtle.ToString()+"  5";
		levelNPCText[4].Text = GameRunningData.m_pIns.levelWolf.ToString()+"  5";
		levelNPCText[5].Text = GameRunningData.m_pIns.levelRhino.ToString()+"  5";
		levelNPCText[6].Text = GameRunningData.m_pIns.levelCow.ToString()+"  5";
		levelNPCText[7].Text = GameRunningData.m_pIns.levelLion.ToString()+"  5";
		levelNPCText[8].Text = GameRunningData.m_pIns.levelBear.ToString()+"  5";
		levelNPCText[9].Text = GameRunningData.m_pIns.levelSkunk.ToString()+"  5";
		levelNPCText[10].Text = GameRunningData.m_pIns.levelElephant.ToString()+"  5";

		for(int i=0;i<11;i++){
			// Each TalentNPC's Start is called directly to refresh it whenever Init runs; the loop
			// uses a fixed 11 rather than iTotalNumNPC.
			groupNPC[i].GetComponent<TalentNPC>().Start();
		}

		// Both info objects are left active; InitGame hides them again afterwards.
		attackInfoNeedinfo[0].SetActiveRecursively(true);
		attackInfoNeedinfo[1].SetActiveRecursively(true);
	}
	//---------------------------------------
	//judge and display the attack info
	//-----------
	public void attackInfoJudge(){
		// SetActiveRecursively sets the object and all of its children active or inactive.
		attackInfoNeedinfo[0].SetActiveRecursively(true);
		attackInfoNeedinfo[1].SetActiveRecursively(false);
	}
	
	//---------------------------------------
	//judge and display the player need info
	//-----------
	public void needInfoJudge(){
		attackInfoNeedinfo[0].SetActiveRecursively(false);
		attackInfoNeedinfo[1].SetActiveRecursively(true);
	}
}
