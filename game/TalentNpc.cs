/*
 * Runs one talent upgrade panel for an animal NPC. A UI button calls an Invoke method, which
 * passes the animal's name to HandleUpgradeGold and then to Circle. HandleUpgradeGold calls
 * DisplayUpgradeGold to put the price in iUpgradeGold and takes it from the shared
 * GameRunningData.m_pIns money. If the balance goes negative it refunds the price and opens the
 * purchase panel; otherwise it raises the level. It then updates the lock overlays through
 * LockedJudge and logs an analytics event. Each animal tops out at level 5, and every animal after
 * Dog is gated on another animal's level.
 */
using UnityEngine;

/// <summary>
/// Set up in the inspector with NPCName and the UI references. Most methods take an animal name as
/// an argument instead of reading NPCName, so the same instance updates its widgets for whatever
/// name it is given.
/// </summary>
public class TalentNPC : MonoBehaviour {

    /// <summary>
    /// Price multipliers by tier. DisplayUpgradeGold uses iNPCLevel1 for Dog; iNPCLevel2 for Bird,
    /// Hedgehog and Turtle; iNPCLevel3 for Wolf, Rhino and Cow; iNPCLevel4 for Lion, Bear and
    /// Skunk; and iNPCLevel5 for Elephant. Because these are public fields, inspector values
    /// override the defaults written here.
    /// </summary>
    public int iNPCLevel1 = 1;
    public int iNPCLevel2 = 2;
    public int iNPCLevel3 = 3;
    public int iNPCLevel4 = 4;
    public int iNPCLevel5 = 5;

    /// <summary>
    /// Lock overlays that LockedJudge hides. The Dog case hides indices 0 to 2 and every other case
    /// hides only index 0, so a Dog panel needs at least three entries and other panels need at
    /// least one.
    /// </summary>
    public GameObject[] locked;
    /// <summary>
    /// Marker shown once the displayed animal has reached level 5 and hidden while another upgrade
    /// is still possible.
    /// </summary>
    public GameObject maxLevel;
    /// <summary>
    /// Must carry a StatusTopBarControler, which HandleUpgradeGold asks to redraw the money after
    /// each successful purchase.
    /// </summary>
    public GameObject statusBar;
    /// <summary>
    /// Must carry a PanelUIController, whose purchase panel opens when the price is more than the
    /// player's money.
    /// </summary>
    public GameObject panelUIController;
    /// <summary>
    /// Receives SendMessage calls named DisplayAttackInfo, DisplayMaxInfo and NeedLevel, each with
    /// the animal name as its argument.
    /// </summary>
    public GameObject attackInfo;
    /// <summary>
    /// Hidden in Start and made visible again only by DoUnlockSound.
    /// </summary>
    public GameObject warnFlag; 
    /// <summary>
    /// Level indicators that Circle sets to state 1. Dog panels index up to 8, Lion, Bear and Skunk
    /// panels up to 4, and the other animals up to 2, so the array must be at least that long.
    /// </summary>
    public UIStateToggleBtn[] circleGroup;
    /// <summary>
    /// Level label written after each successful purchase.
    /// </summary>
    public SpriteText levelNPC;
    /// <summary>
    /// Displays the price most recently computed by DisplayUpgradeGold.
    /// </summary>
    public SpriteText upgradeGoldText;
    /// <summary>
    /// The animal this panel represents. Only Start and FixedUpdate read it, so it has an effect
    /// only if it matches one of the case labels.
    /// </summary>
    public string NPCName = string.Empty;
    /// <summary>
    /// Price of the next upgrade. DisplayUpgradeGold writes it and HandleUpgradeGold reads it. It
    /// holds the price of whichever animal was priced last, so it has to be recomputed before every
    /// deduction.
    /// </summary>
    public int iUpgradeGold = 0;
    /// <summary>
    /// Seconds accumulated in FixedUpdate toward the one-time circle refresh.
    /// </summary>
    private float refreshTimeDelta = 0f;
    /// <summary>
    /// Set once the delayed Circle call has run; from then on FixedUpdate does nothing.
    /// </summary>
    private bool refreshed = false;


	// Use this for initialization
	public void Start () {

        //warning Flag
        warnFlag.SetActiveRecursively(false);
        // warnFlag is hidden before this call because LockedJudge may call DoUnlockSound, which
        // shows it again. With the order reversed, a flag raised by the unlock would be hidden at
        // once. If the panel's level is exactly at its unlock threshold, the unlock cue can fire
        // here during start-up.
        LockedJudge(NPCName);
		
	}

    private void FixedUpdate()
    {
        // One-shot timer. It adds up fixed-step time, and once at least one second has built up it
        // lights the circles for NPCName and stops.
        if(!refreshed)
        {
            if (refreshTimeDelta >= 1.0f)
            {
                refreshTimeDelta = 0.0f;
                // Passes NPCName, so a name with no case in Circle does nothing here, yet the
                // timer still ends.
                Circle(NPCName);
                // Keeps the refresh to a single run for the life of this component.
                refreshed = true;
            }
            // Still runs on the step that fired, which has no effect because refreshed is already
            // true.
            refreshTimeDelta += Time.deltaTime;
        }
    }

    //Invoke
    public void InvokeNPCDog()
    {
        // The purchase runs first so that Circle sees the new level. Circle only ever turns
        // indicators on, so indicators lit for earlier levels stay lit.
        HandleUpgradeGold("Dog");
		Circle("Dog");
    }

    //Invoke
    public void InvokeNPCBird()
    {
        HandleUpgradeGold("Bird");
        Circle("Bird");
    }

    //Invoke
    public void InvokeNPCHedgehog()
    {
        HandleUpgradeGold("Hedgehog");
        Circle("Hedgehog");
    }

    //Invoke
    public void InvokeNPCTurtle()
    {
        HandleUpgradeGold("Turtle");
        Circle("Turtle");
    }

    //Invoke
    public void InvokeNPCWolf()
    {
        HandleUpgradeGold("Wolf");
        Circle("Wolf");
    }

    //Invoke
    public void InvokeNPCRhino()
    {
        HandleUpgradeGold("Rhino");
        Circle("Rhino");
    }

    //Invoke
    public void InvokeNPCCow()
    {
        HandleUpgradeGold("Cow");
        Circle("Cow");
    }

    //Invoke
    public void InvokeNPCLion()
    {
        HandleUpgradeGold("Lion");
        Circle("Lion");
    }

    //Invoke
    public void InvokeNPCBear()
    {
        HandleUpgradeGold("Bear");
        Circle("Bear");
    }

    //Invoke
    public void InvokeNPCSkunk()
    {
        HandleUpgradeGold("Skunk");
        Circle("Skunk");
    }

    //Invoke
    public void InvokeNPCElephant()
    {
        HandleUpgradeGold("Elephant");
        // Circle has no Elephant case, so for this animal only the purchase step changes what is
        // shown.
        Circle("Elephant");
    }

    /// <summary>
    /// Builds a chapter-level label from the selected chapter and a level number counted globally
    /// in blocks of 16. For chapter 3 and selected level 35, the offset is 2 and the local level is
    /// 35 - 32 = 3. The result is "3-3", or "3 - 3" when hasBlank is true.
    /// </summary>
    public string GetChapterAndLevelString(bool hasBlank)
    {
        int iCurrentChapter = 0;
        int iCurrentLevel = 0;
        string retString;
        // Chapters at or below 1 subtract nothing, so their selected level is used unchanged.
        if (GameRunningData.m_pIns.m_CurrentSelectChapter > 1)
            iCurrentChapter = GameRunningData.m_pIns.m_CurrentSelectChapter - 1;
        else
            iCurrentChapter = 0;
        // Another example: chapter 2 with selected level 20 gives 20 - 16 = 4.
        iCurrentLevel = GameRunningData.m_pIns.m_CurrentSelectLevel - 16 * iCurrentChapter;

        if (hasBlank)
            retString = GameRunningData.m_pIns.m_CurrentSelectChapter.ToString() + " - " + iCurrentLevel.ToString();
        else
            retString = GameRunningData.m_pIns.m_CurrentSelectChapter.ToString() + "-" + iCurrentLevel.ToString();
        return retString;
    }

    /// <summary>
    /// Sends one UpgradeNPC event to both FlurryAndroid and Analytics with the game level, the
    /// animal name and that animal's level. It runs after the purchase attempt, so the level sent
    /// already includes any increment. The event is sent whether or not a purchase happened.
    /// </summary>
    private void FlurryCheckNPCUpgradeInfo(string nameNPC)
    {
        string eventName = "UpgradeNPC";
        string npcLevel = null;
        // A name with no matching case leaves npcLevel null, and that null is stored as the
        // npcLevel value.
        switch(nameNPC)
        {
            case "Dog":
                npcLevel = GameRunningData.m_pIns.levelDog.ToString();
                break;
            case "Bird":
                npcLevel = GameRunningData.m_pIns.levelBird.ToString();
                break;
            case "Hedgehog":
                npcLevel = GameRunningData.m_pIns.levelHedgehog.ToString();
                break;
            case "Turtle":
                npcLevel = GameRunningData.m_pIns.levelTurtle.ToString();
                break;
            case "Wolf":
                npcLevel = GameRunningData.m_pIns.levelWolf.ToString();
                break;
            case "Rhino":
                npcLevel = GameRunningData.m_pIns.levelRhino.ToString();
                break;
            case "Cow":
                npcLevel = GameRunningData.m_pIns.levelCow.ToString();
                break;
            case "Lion":
                npcLevel = GameRunningData.m_pIns.levelLion.ToString();
                break;
            case "Bear":
                npcLevel = GameRunningData.m_pIns.levelBear.ToString();
                break;
            case "Skunk":
                npcLevel = GameRunningData.m_pIns.levelSkunk.ToString();
                break;
            case "Elephant":
                npcLevel = GameRunningData.m_pIns.levelElephant.ToString();
                break;
        }

        if (eventName != null)
        {
            var parameters = new System.Collections.Generic.Dictionary<string, string>();

            // Uses the form without spaces, such as "3-3".
            parameters.Add("gameLevel", GetChapterAndLevelString(false));
            parameters.Add("npcName", nameNPC);
            parameters.Add("npcLevel", npcLevel);
            // Both services are given the same dictionary instance.
            FlurryAndroid.logEvent(eventName, parameters);

            Analytics.Event(eventName, parameters);
        }
    }

    /// <summary>
    /// Tries one paid level-up for the named animal. Every case follows the same steps. First it
    /// checks that the level is below 5 and that the prerequisite is met. It then prices the
    /// upgrade and deducts the price. Next it either refunds and opens the purchase panel, or
    /// raises the level and refreshes the UI. Finally it shows the max marker if the level is 5 or
    /// more and updates the lock overlays.
    /// </summary>
    public void HandleUpgradeGold(string animalName)
    {
        switch (animalName)
        {
            case "Dog":
                if (GameRunningData.m_pIns.levelDog < 5)
                {
                    // Priced before the deduction so that iUpgradeGold matches this animal's
                    // current level, not the animal priced last. Example: with iNPCLevel1 = 1 and
                    // levelDog = 2, the price is 100 * 1 * 3 = 300.
                    DisplayUpgradeGold("Dog");
                    // Deducts first and tests afterwards. With 250 money and a price of 300, the
                    // balance briefly reads -50.
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        // Continuing the example with 400 money: the balance becomes 100 and
                        // levelDog goes from 2 to 3.
                        GameRunningData.m_pIns.levelDog++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        // Shows the new level followed by two spaces and 5, for example "3  5".
                        levelNPC.Text = (GameRunningData.m_pIns.levelDog).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        // Redraws the money display so it shows the deduction.
                        s.DisplayMoney();
                        // Prices the upgrade again for the new level so the label shows the next
                        // cost; in the example that is 100 * 1 * 4 = 400. At level 5 it shows the
                        // max marker instead.
                        DisplayUpgradeGold("Dog");
                    }
                }
                // This check sits outside the purchase branch, so the max marker and max info also
                // appear when the button is pressed at level 5. In that case no money is taken.
                if (GameRunningData.m_pIns.levelDog > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Dog");
                    // Shows the marker again when this purchase brought the level to 5, undoing
                    // the hide done a few lines above.
                    maxLevel.SetActiveRecursively(true);
                }
                // At Dog level 3 or more, this hides the first three lock overlays.
                LockedJudge("Dog");
                break;
            case "Bird":
                // Bird, Hedgehog and Turtle, like Bear further down, require Dog above level 2. If
                // that fails, nothing is priced or charged and only the max check and LockedJudge
                // run.
                if (GameRunningData.m_pIns.levelBird < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    DisplayUpgradeGold("Bird");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelBird++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelBird).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Bird");
                    }
                }
                if (GameRunningData.m_pIns.levelBird > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Bird");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Bird");
                break;
            case "Hedgehog":
                if (GameRunningData.m_pIns.levelHedgehog < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    DisplayUpgradeGold("Hedgehog");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelHedgehog++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelHedgehog).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Hedgehog");
                    }
                }
                if (GameRunningData.m_pIns.levelHedgehog > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Hedgehog");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Hedgehog");
                break;
            case "Turtle":
                if (GameRunningData.m_pIns.levelTurtle < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    DisplayUpgradeGold("Turtle");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelTurtle++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelTurtle).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Turtle");
                    }
                }
                if (GameRunningData.m_pIns.levelTurtle > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Turtle");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Turtle");
                break;
            case "Wolf":
                // Wolf requires Bird above level 2. In the same way, Rhino requires Hedgehog and
                // Cow requires Turtle.
                if (GameRunningData.m_pIns.levelWolf < 5 && GameRunningData.m_pIns.levelBird > 2)
                {
                    DisplayUpgradeGold("Wolf");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelWolf++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelWolf).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Wolf");
                    }
                }
                if (GameRunningData.m_pIns.levelWolf > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Wolf");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Wolf");
                break;
            case "Rhino":
                if (GameRunningData.m_pIns.levelRhino < 5 && GameRunningData.m_pIns.levelHedgehog > 2)
                {
                    DisplayUpgradeGold("Rhino");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelRhino++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelRhino).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Rhino");
                    }
                }
                if (GameRunningData.m_pIns.levelRhino > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Rhino");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Rhino");
                break;
            case "Cow":
                if (GameRunningData.m_pIns.levelCow < 5 && GameRunningData.m_pIns.levelTurtle > 2)
                {
                    DisplayUpgradeGold("Cow");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelCow++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelCow).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Cow");
                    }
                }
                if (GameRunningData.m_pIns.levelCow > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Cow");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Cow");
                break;
            case "Lion":
                // Lion requires Wolf above level 2. Further down, Bear requires Dog and Skunk
                // requires Cow.
                if (GameRunningData.m_pIns.levelLion < 5 && GameRunningData.m_pIns.levelWolf > 2)
                {
                    DisplayUpgradeGold("Lion");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelLion++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelLion).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Lion");
                    }
                }
                if (GameRunningData.m_pIns.levelLion > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Lion");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Lion");
                break;
            case "Bear":
                if (GameRunningData.m_pIns.levelBear < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    DisplayUpgradeGold("Bear");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelBear++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelBear).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Bear");
                    }
                }
                if (GameRunningData.m_pIns.levelBear > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Bear");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Bear");
                break;
            case "Skunk":
                if (GameRunningData.m_pIns.levelSkunk < 5 && GameRunningData.m_pIns.levelCow > 2)
                {
                    DisplayUpgradeGold("Skunk");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelSkunk++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelSkunk).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Skunk");
                    }
                }
                if (GameRunningData.m_pIns.levelSkunk > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Skunk");
                    maxLevel.SetActiveRecursively(true);
                }
                LockedJudge("Skunk");
                break;
            case "Elephant":
                // Elephant requires Lion, Bear and Skunk all at level 5 or higher.
                if (GameRunningData.m_pIns.levelElephant < 5 && GameRunningData.m_pIns.levelLion > 4 && GameRunningData.m_pIns.levelBear > 4 && GameRunningData.m_pIns.levelSkunk > 4)
                {
                    DisplayUpgradeGold("Elephant");
                    GameRunningData.m_pIns.m_GlobleMoney -= iUpgradeGold;
                    if (GameRunningData.m_pIns.m_GlobleMoney < 0)
                    {
                        PanelUIController p = panelUIController.GetComponent<PanelUIController>();
                        p.Invoke_OpenIAPPanel();
                        GameRunningData.m_pIns.m_GlobleMoney += iUpgradeGold;
                    }
                    else
                    {
                        GameRunningData.m_pIns.levelElephant++;
                        GameRunningData.m_pIns.LevelLimit();
                        maxLevel.SetActiveRecursively(false);
                        levelNPC.Text = (GameRunningData.m_pIns.levelElephant).ToString() + "  5";
                        StatusTopBarControler s = statusBar.GetComponent<StatusTopBarControler>();
                        s.DisplayMoney();
                        DisplayUpgradeGold("Elephant");
                    }
                }
                if (GameRunningData.m_pIns.levelElephant > 4)
                {
                    attackInfo.SendMessage("DisplayMaxInfo", "Elephant");
                    maxLevel.SetActiveRecursively(true);
                }
                // LockedJudge has no Elephant case and is not called here, so Elephant has no lock
                // step.
                break;
        }

        // When m_bTeachStopGame is set, the analytics event is skipped. Any purchase made above
        // has already been applied.
        if (GameRunningData.m_pIns.m_bTeachStopGame)
            return;
        // Flurry
        FlurryCheckNPCUpgradeInfo(animalName);
    }

    //Compute the upgrade gold and update the GUI
    public void DisplayUpgradeGold(string animalName)
    {
        // Works out the price of the animal's next level as 100 * tier multiplier * (level + 1)
        // and stores it in iUpgradeGold and the gold label. It also tells attackInfo what to show:
        // NeedLevel while the prerequisite is unmet, DisplayAttackInfo while an upgrade is
        // possible, and DisplayMaxInfo at level 5 or more. It never changes money or levels, so
        // calling it only refreshes the panel.
        switch (animalName)
        {
            case "Dog":
                // At level 5 or more pricing is skipped, and iUpgradeGold keeps its previous
                // value.
                if (GameRunningData.m_pIns.levelDog < 5)
                {
                    // Dog is tier 1. With the default multiplier of 1, level 0 costs 100 and level
                    // 4 costs 500.
                    iUpgradeGold = 100 * iNPCLevel1 * (GameRunningData.m_pIns.levelDog + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Dog");
                }
                if (GameRunningData.m_pIns.levelDog > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Dog");
                }
                break;
            case "Bird":
                // The pricing branch below uses the opposite test on Dog. For Bird, NeedLevel and
                // DisplayAttackInfo are therefore never both sent in one call.
                if (GameRunningData.m_pIns.levelDog < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Bird");
                }
                if (GameRunningData.m_pIns.levelBird < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    // Example: with iNPCLevel2 = 2 and levelBird = 2, the price is 100 * 2 * 3 =
                    // 600.
                    iUpgradeGold = 100 * iNPCLevel2 * (GameRunningData.m_pIns.levelBird + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Bird");
                }
                if (GameRunningData.m_pIns.levelBird > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Bird");
                }
                break;
            case "Hedgehog":
                if (GameRunningData.m_pIns.levelDog < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Hedgehog");
                }
                if (GameRunningData.m_pIns.levelHedgehog < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    iUpgradeGold = 100 * iNPCLevel2 * (GameRunningData.m_pIns.levelHedgehog + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Hedgehog");
                }
                if (GameRunningData.m_pIns.levelHedgehog > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Hedgehog");
                }
                break;
            case "Turtle":
                if (GameRunningData.m_pIns.levelDog < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Turtle");
                }
                if (GameRunningData.m_pIns.levelTurtle < 5 && GameRunningData.m_pIns.levelDog > 2)
                {
                    iUpgradeGold = 100 * iNPCLevel2 * (GameRunningData.m_pIns.levelTurtle + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Turtle");
                }
                if (GameRunningData.m_pIns.levelTurtle > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Turtle");
                }
                break;
            case "Wolf":
                if (GameRunningData.m_pIns.levelBird < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Wolf");
                }
                if (GameRunningData.m_pIns.levelWolf < 5 && GameRunningData.m_pIns.levelBird > 2)
                {
                    // Tier 3 with its default multiplier of 3: Wolf at level 0 costs 100 * 3 * 1 =
                    // 300.
                    iUpgradeGold = 100 * iNPCLevel3 * (GameRunningData.m_pIns.levelWolf + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Wolf");
                }
                if (GameRunningData.m_pIns.levelWolf > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Wolf");
                }
                break;
            case "Rhino":
                if (GameRunningData.m_pIns.levelHedgehog < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Rhino");
                }
                if (GameRunningData.m_pIns.levelRhino < 5 && GameRunningData.m_pIns.levelHedgehog > 2)
                {
                    iUpgradeGold = 100 * iNPCLevel3 * (GameRunningData.m_pIns.levelRhino + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Rhino");
                }
                if (GameRunningData.m_pIns.levelRhino > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Rhino");
                }
                break;
            case "Cow":
                if (GameRunningData.m_pIns.levelTurtle < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Cow");
                }
                if (GameRunningData.m_pIns.levelCow < 5 && GameRunningData.m_pIns.levelTurtle > 2)
                {
                    iUpgradeGold = 100 * iNPCLevel3 * (GameRunningData.m_pIns.levelCow + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Cow");
                }
                if (GameRunningData.m_pIns.levelCow > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Cow");
                }
                break;
            case "Lion":
                if (GameRunningData.m_pIns.levelWolf < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Lion");
                }
                if (GameRunningData.m_pIns.levelLion < 5 && GameRunningData.m_pIns.levelWolf > 2)
                {
                    // Tier 4 with its default multiplier of 4: Lion at level 2 costs 100 * 4 * 3 =
                    // 1200.
                    iUpgradeGold = 100 * iNPCLevel4 * (GameRunningData.m_pIns.levelLion + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Lion");
                }
                if (GameRunningData.m_pIns.levelLion > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Lion");
                }
                break;
            case "Bear":
                // For Bear, NeedLevel here depends on Rhino's level. The pricing below checks only
                // Bear's own level; the Dog requirement is applied by HandleUpgradeGold when
                // buying.
                if (GameRunningData.m_pIns.levelRhino < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Bear");
                }
                if (GameRunningData.m_pIns.levelBear < 5)
                {
                    iUpgradeGold = 100 * iNPCLevel4 * (GameRunningData.m_pIns.levelBear + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Bear");
                }
                if (GameRunningData.m_pIns.levelBear > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Bear");
                }
                break;
            case "Skunk":
                if (GameRunningData.m_pIns.levelCow < 3)
                {
                    attackInfo.SendMessage("NeedLevel", "Skunk");
                }
                // Priced on Skunk's own level only. The Cow requirement for buying is checked in
                // HandleUpgradeGold.
                if (GameRunningData.m_pIns.levelSkunk < 5)
                {
                    iUpgradeGold = 100 * iNPCLevel4 * (GameRunningData.m_pIns.levelSkunk + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Skunk");
                }
                if (GameRunningData.m_pIns.levelSkunk > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Skunk");
                }
                break;
            case "Elephant":
                // NeedLevel is sent only while Lion, Bear and Skunk are all below 5.
                if (GameRunningData.m_pIns.levelLion < 5 && GameRunningData.m_pIns.levelBear < 5 && GameRunningData.m_pIns.levelSkunk < 5)
                {
                    attackInfo.SendMessage("NeedLevel", "Elephant");
                }
                if (GameRunningData.m_pIns.levelElephant < 5)
                {
                    // Tier 5 with its default multiplier of 5: Elephant at level 4 costs 100 * 5 *
                    // 5 = 2500.
                    iUpgradeGold = 100 * iNPCLevel5 * (GameRunningData.m_pIns.levelElephant + 1);
                    upgradeGoldText.Text = iUpgradeGold.ToString();
                    maxLevel.SetActiveRecursively(false);
                    attackInfo.SendMessage("DisplayAttackInfo", "Elephant");
                }
                if (GameRunningData.m_pIns.levelElephant > 4)
                {
                    maxLevel.SetActiveRecursively(true);
                    attackInfo.SendMessage("DisplayMaxInfo", "Elephant");
                }
                break;
        }
    }

    //Check the Lock
    public void LockedJudge(string animalName)
    {
        // Hides lock overlays once the named animal has progressed far enough. The unlock cue
        // plays only at the exact level where the threshold is crossed, so calls at higher levels
        // stay silent. The method keeps no state, so calling it again at the threshold level plays
        // the cue again.
        switch (animalName)
        {
            case "Dog":
                // Dog's threshold is level 3. At levels 3, 4 and 5, overlays 0 to 2 are hidden,
                // but the cue plays only at exactly 3.
                if (GameRunningData.m_pIns.levelDog > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    locked[1].SetActiveRecursively(false);
                    locked[2].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelDog == 3)
                        DoUnlockSound();
                }
                break;
            case "Bird":
                // Bird through Cow each clear only overlay 0, at level 3 or above.
                if (GameRunningData.m_pIns.levelBird > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelBird == 3)
                        DoUnlockSound();
                }
                break;
            case "Hedgehog":
                if (GameRunningData.m_pIns.levelHedgehog > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelHedgehog == 3)
                        DoUnlockSound();
                }
                break;
            case "Turtle":
                if (GameRunningData.m_pIns.levelTurtle > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelTurtle == 3)
                        DoUnlockSound();
                }
                break;
            case "Wolf":
                if (GameRunningData.m_pIns.levelWolf > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelWolf == 3)
                        DoUnlockSound();
                }
                break;
            case "Rhino":
                if (GameRunningData.m_pIns.levelRhino > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelRhino == 3)
                        DoUnlockSound();
                }
                break;
            case "Cow":
                if (GameRunningData.m_pIns.levelCow > 2)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelCow == 3)
                        DoUnlockSound();
                }
                break;
            case "Lion":
                // Lion, Bear and Skunk share one condition: none of their overlays clear until all
                // three are above 4. The cue plays when the named animal's own level is exactly 5.
                if (GameRunningData.m_pIns.levelLion > 4 && GameRunningData.m_pIns.levelBear > 4 && GameRunningData.m_pIns.levelSkunk > 4)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelLion == 5)
                        DoUnlockSound();
                }
                break;
            case "Bear":
                if (GameRunningData.m_pIns.levelLion > 4 && GameRunningData.m_pIns.levelBear > 4 && GameRunningData.m_pIns.levelSkunk > 4)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelBear == 5)
                        DoUnlockSound();
                }
                break;
            case "Skunk":
                if (GameRunningData.m_pIns.levelLion > 4 && GameRunningData.m_pIns.levelBear > 4 && GameRunningData.m_pIns.levelSkunk > 4)
                {
                    locked[0].SetActiveRecursively(false);
                    if (GameRunningData.m_pIns.levelSkunk == 5)
                        DoUnlockSound();
                }
                break;
        }
    }

    /// <summary>
    /// When PanelUIController.usingIn.talentSwitchJudge is false, shows warnFlag and plays the
    /// btn_active sound; otherwise it does nothing.
    /// </summary>
    private void DoUnlockSound()
    {
        if (!PanelUIController.usingIn.talentSwitchJudge)
        {
            warnFlag.SetActiveRecursively(true);
            SoundController.m_pIns.PlaySoundByName("btn_active");
        }
    }

    /// <summary>
    /// Lights the named animal's level indicators by setting toggles to state 1. It never sets any
    /// other state, so indicators already lit stay lit.
    /// </summary>
    public void Circle(string animalName)
    {
        // Names with no case here, Elephant among them, change nothing.
        switch (animalName)
        {
            case "Dog":
                // Dog lights three toggles per level. Level 1 lights indices 0 to 2, level 2 adds
                // 3 to 5, and level 3 or more adds 6 to 8. So at level 2, six toggles are lit.
                if (GameRunningData.m_pIns.levelDog > 2)
                {
                    circleGroup[8].SetState(1);
                    circleGroup[7].SetState(1);
                    circleGroup[6].SetState(1);
                }
                if (GameRunningData.m_pIns.levelDog > 1)
                {
                    circleGroup[5].SetState(1);
                    circleGroup[4].SetState(1);
                    circleGroup[3].SetState(1);
                }
                if (GameRunningData.m_pIns.levelDog > 0)
                {
                    circleGroup[2].SetState(1);
                    circleGroup[1].SetState(1);
                    circleGroup[0].SetState(1);
                }
                break;
            case "Bird": 
                // Bird through Cow light one toggle per level, up to three. For example, level 2
                // lights indices 0 and 1.
                if (GameRunningData.m_pIns.levelBird > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBird > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBird > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Hedgehog":
                if (GameRunningData.m_pIns.levelHedgehog > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelHedgehog > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelHedgehog > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Turtle":
                if (GameRunningData.m_pIns.levelTurtle > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelTurtle > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelTurtle > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Wolf":
                if (GameRunningData.m_pIns.levelWolf > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelWolf > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelWolf > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Rhino":
                if (GameRunningData.m_pIns.levelRhino > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelRhino > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelRhino > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Cow":
                if (GameRunningData.m_pIns.levelCow > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelCow > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelCow > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Lion":
                // Lion, Bear and Skunk light one toggle per level, up to five; level 5 lights
                // indices 0 to 4.
                if (GameRunningData.m_pIns.levelLion > 4)
                {
                    circleGroup[4].SetState(1);
                }
                if (GameRunningData.m_pIns.levelLion > 3)
                {
                    circleGroup[3].SetState(1);
                }
                if (GameRunningData.m_pIns.levelLion > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelLion > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelLion > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Bear":
                if (GameRunningData.m_pIns.levelBear > 4)
                {
                    circleGroup[4].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBear > 3)
                {
                    circleGroup[3].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBear > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBear > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelBear > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
            case "Skunk":
                if (GameRunningData.m_pIns.levelSkunk > 4)
                {
                    circleGroup[4].SetState(1);
                }
                if (GameRunningData.m_pIns.levelSkunk > 3)
                {
                    circleGroup[3].SetState(1);
                }
                if (GameRunningData.m_pIns.levelSkunk > 2)
                {
                    circleGroup[2].SetState(1);
                }
                if (GameRunningData.m_pIns.levelSkunk > 1)
                {
                    circleGroup[1].SetState(1);
                }
                if (GameRunningData.m_pIns.levelSkunk > 0)
                {
                    circleGroup[0].SetState(1);
                }
                break;
           
        }
    }
}
