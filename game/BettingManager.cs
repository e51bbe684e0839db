/*
 * Runs one timed betting round. Start builds a schedule of item spawns for the selected level.
 * Each frame while the round runs, Update advances the clock, spawns at most one item whose time
 * has come, and shrinks the countdown bar. It ends the round once Common.BETTING_TIME seconds have
 * passed. Speed pickups arrive as messages that change the shared multiplier m_SpeedAdjust and use
 * Invoke to schedule their own undo. The clock runs only while m_bGameStart is true, and nothing
 * here sets it, so other code must start the round.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Other scripts reach this component through the static m_pInstance. Its public fields are written
/// from the inspector or from other code, and they share state with the Invoke timers below.
/// </summary>
public class BettingManager : MonoBehaviour {

	/// <summary>
	/// Set in Awake. If several BettingManager objects exist, the one whose Awake runs last is the
	/// one stored here.
	/// </summary>
	public static BettingManager m_pInstance		= null;
	/// <summary>
	/// Template object cloned once for each spawned item. It must carry a component named
	/// BettingItem, because ProcessSpawn looks that component up by name on every clone.
	/// </summary>
	public GameObject m_pBettingItemModel			= null;
	/// <summary>
	/// Pending spawn entries for this round. ProcessSpawn removes each entry as it spawns, so the
	/// list only shrinks, and by the end it holds only entries whose time never came.
	/// </summary>
	private List<BettingData> m_ItemSpawnData		= null;

	/// <summary>
	/// Seconds elapsed in the round. It only grows while m_bGameStart is true and m_bGameOver is
	/// false, and it uses scaled frame time.
	/// </summary>
	public float m_GameTime = 0;
	public bool m_bGameStart = false;
	/// <summary>
	/// Optional countdown bar. It goes from 1 at the start of the round to about 0 at the end.
	/// </summary>
	public UISlider TimeProgressBar = null;
	public bool m_bGameOver = false;
	public Transform m_pMoveTarget					= null;
	/// <summary>
	/// 1, 2 or 3, chosen from the selected level in InitBettingData. If the selected level matches
	/// none of the three cases, it keeps the value it had before Start.
	/// </summary>
	public int m_BettingLevel						= 1;
	/// <summary>
	/// Speed multiplier shared by the speed messages. It starts at 1. Each speed-up adds 0.5 and
	/// each speed-down subtracts 0.5, so 1 becomes 1.5 after one speed-up. A stop holds it at 0.
	/// </summary>
	public float m_SpeedAdjust						= 1.0f;
	/// <summary>
	/// The speed saved when the first of a run of overlapping stops begins. ResetSpeed copies it
	/// back when the last stop ends. Speed changes that land during a stop are applied to this
	/// value instead.
	/// </summary>
	private float m_SpeedBeforeStop					= 1.0f;
	/// <summary>
	/// Number of stops still running. msg_Stop adds one, and the ResetSpeed scheduled with it
	/// removes one 5 s later.
	/// </summary>
	private int m_StopCount							= 0;
	/// <summary>
	/// Runs before any Start in the scene, so other scripts can use m_pInstance from their own
	/// Start.
	/// </summary>
	private void Awake()
	{
		m_pInstance = this;
	}
	// Use this for initialization
	void Start () {
		// The schedule is built here, before any Update can call ProcessSpawn, so the list is
		// never null when it is scanned.
		InitBettingData();
		// Invoke calls by name, so the string must match the method below exactly. The half-second
		// delay lets the rest of the scene finish starting up first.
		Invoke("Invoke_OpenTeachPanel", 0.5f);
	}

	void Invoke_OpenTeachPanel(){
		// An active object tagged UIController must exist when this fires. Otherwise no receiver
		// is found for the message.
		GameObject pUIController = GameObject.FindWithTag("UIController");
		pUIController.SendMessage("Invoke_OpenTeachPanel");
	}
	// Update is called once per frame
	void Update () {
		// Once GameOver has run, Update does nothing at all. The clock, the spawning and the
		// progress bar all freeze at their last values.
		if ( m_bGameOver == true ){
			return;
		}
		if ( m_bGameStart == true ){
			// Scaled frame time, so a change to Time.timeScale also changes how fast the round
			// runs out.
			m_GameTime += Time.deltaTime;
			// Spawning runs before the end check, so an item that is due on the final frame still
			// appears on that frame.
			ProcessSpawn ();
			// GameOver sets m_bGameOver, so this branch fires only once. Later frames return at
			// the first check.
			if ( m_GameTime >= Common.BETTING_TIME ){
				GameOver();
			}

			if ( TimeProgressBar != null ){
				// The bar shows the share of time left. For example, 30 s into a 60 s round it
				// shows 1 - 30/60 = 0.5. On the final frame m_GameTime can pass BETTING_TIME by
				// part of a frame, so the last value can dip just below 0.
				TimeProgressBar.Value = 1 - m_GameTime / Common.BETTING_TIME;
			}
		}
	}

	#region Message

	/// <summary>
	/// Applies +0.5 now and schedules the matching -0.5 ten seconds later, so the net change after
	/// both is zero. If a stop is running at either moment, that half of the change goes into
	/// m_SpeedBeforeStop instead, and the pair still cancels out.
	/// </summary>
	public void msg_SpeedUp(){
		SpeedUp ();
		Invoke ("SpeedDown", 10.0f);
	}

	/// <summary>
	/// Mirror of msg_SpeedUp: -0.5 now and +0.5 ten seconds later. Overlapping calls stack, so two
	/// calls within 10 s take the multiplier from 1 to 0 until their undos run.
	/// </summary>
	public void msg_SpeedDown(){
		SpeedDown ();
		Invoke ("SpeedUp", 10.0f);
	}

	/// <summary>
	/// Zeroes the speed for 5 s, then restores the earlier value. Speed-up or speed-down timers
	/// that fire during a stop adjust the value to be restored. Overlapping stops keep the speed
	/// at 0 until the last one ends.
	/// </summary>
	public void msg_Stop(){
		// Only the first of overlapping stops records the speed, because a later stop would
		// otherwise save the 0 set by the earlier one. Example: the speed is 1.5, and stops arrive
		// at t=0 and t=3. The saved value stays 1.5. The reset at t=5 leaves the count at 1, so
		// the speed stays 0. The reset at t=8 brings the count to 0 and restores 1.5.
		if ( m_StopCount == 0 ){
			m_SpeedBeforeStop = m_SpeedAdjust;
		}
		m_StopCount++;
		m_SpeedAdjust = 0;
		// Each stop schedules its own reset, so every increment here is matched by exactly one
		// decrement.
		Invoke ("ResetSpeed", 5.0f);
	}

	private void SpeedUp(){
		// While a stop is running, the change goes into the value to be restored, so it takes
		// effect when the stop ends and is not overwritten by the restore.
		if ( m_StopCount > 0 ){
			m_SpeedBeforeStop += 0.5f;
			return;
		}
		m_SpeedAdjust += 0.5f;
	}

	private void SpeedDown(){
		// Same rule as SpeedUp. A speed-down that lands during a stop lowers the restored speed
		// instead of the current 0.
		if ( m_StopCount > 0 ){
			m_SpeedBeforeStop -= 0.5f;
			return;
		}
		m_SpeedAdjust -= 0.5f;
	}

	private void ResetSpeed(){
		// Must run exactly once per msg_Stop. Only the call that brings the count back to 0
		// restores the speed.
		m_StopCount--;
		if ( m_StopCount == 0 ){
			m_SpeedAdjust = m_SpeedBeforeStop;
		}
	}
	#endregion

	#region Data

	/// <summary>
	/// Chooses a schedule from GameRunningData.m_pIns.m_CurrentSelectLevel, which must already
	/// exist when Start runs. Only 9, 21 and 40 have schedules. Any other level leaves the list
	/// empty, so no item ever spawns and the round just counts down to GameOver.
	/// </summary>
	void InitBettingData(){
		
		// The list is created before the level check, so ProcessSpawn always finds a list, empty
		// or not.
		m_ItemSpawnData = new List<BettingData>();
		int SelectLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
		if ( SelectLevel == 9 ){
			m_BettingLevel = 1;
			InitBettingLevel1();
		}
		else if ( SelectLevel == 21 ){
			m_BettingLevel = 2;
			InitBettingLevel2();
		}
		else if ( SelectLevel == 40 ){
			m_BettingLevel = 3;
			InitBettingLevel3();
		}
	}


	/// <summary>
	/// Scans the pending entries in the order they were added, not sorted by time. It spawns the
	/// first entry whose effect time has passed, removes it and returns. So each call spawns at
	/// most one item. Other entries that are already due wait for later frames, one per frame, in
	/// list order.
	/// </summary>
	public void ProcessSpawn(){
		
		for ( int i = 0; i < m_ItemSpawnData.Count; i++ ){
			if ( m_GameTime > m_ItemSpawnData[i].m_EffectTime ){
				// Reseeds Unity's global random generator, which also affects any other code that
				// draws from it. The seed comes from the entry index and the current frame time.
				// For example, i=3 and deltaTime 0.02 give seed 3*0.02*500 = 30. For i=0 the seed
				// is always 0.
				UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
				// Vertical jitter of up to 50 units either way, added to the start position chosen
				// below.
				float yOffset = UnityEngine.Random.Range(-50.0f, 50.0f);
				// The clone is first placed at a fixed point. Its real start position is chosen
				// below and applied once the component fields are filled in.
				GameObject item = (GameObject)Instantiate(m_pBettingItemModel, Common.BETTING_ITEM_START_LAYER_1_LEFT, Quaternion.identity);
				BettingItem pBettingItem = (BettingItem)item.GetComponent("BettingItem");
				pBettingItem.m_Type = m_ItemSpawnData[i].m_Type;
				pBettingItem.m_LineNumber = m_ItemSpawnData[i].m_LineNumber;
				pBettingItem.m_MoveDirection = m_ItemSpawnData[i].m_MoveDirection;
				if ( pBettingItem.m_LineNumber == 1 ){
					if ( pBettingItem.m_MoveDirection == 1 ){
						pBettingItem.m_StartPosition = Common.BETTING_ITEM_START_LAYER_1_LEFT + new Vector3(0, yOffset, 0);
					}
					else{
						pBettingItem.m_StartPosition = Common.BETTING_ITEM_START_LAYER_1_RIGHT + new Vector3(0, yOffset, 0);
					}
				}
				else {
					if ( pBettingItem.m_MoveDirection == 1 ){
						pBettingItem.m_StartPosition = Common.BETTING_ITEM_START_LAYER_2_LEFT + new Vector3(0, yOffset, 0);
					}
					else{
						pBettingItem.m_StartPosition = Common.BETTING_ITEM_START_LAYER_2_RIGHT + new Vector3(0, yOffset, 0);
					}
				}
				// Moves the clone from its placement point to the chosen start, so it appears on
				// the right layer and side with its vertical jitter.
				item.transform.position = pBettingItem.m_StartPosition;
				pBettingItem.m_MoveMode = m_ItemSpawnData[i].m_MoveMode;
				pBettingItem.m_MoveSpeed = m_ItemSpawnData[i].m_MoveSpeed;
				pBettingItem.m_Score = m_ItemSpawnData[i].m_Score;
				// Called after type, line, direction, mode, speed and score have all been copied,
				// so it sees the final values for this item.
				pBettingItem.InitRenderData();
				// Removing the entry ensures it spawns only once. The break that follows matters
				// because RemoveAt shifts later entries down by one, so the loop index would skip
				// an entry if the loop went on.
				m_ItemSpawnData.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// Builds level 1 as blocks of up to 20 entries, one block per item kind. In each block, entry
	/// i is due near i times the block's spacing plus the block's start offset. A block stops
	/// adding entries once i*RespawnTime exceeds the round length. Blocks are appended one after
	/// another, so the list is grouped by block rather than ordered by time.
	/// </summary>
	void InitBettingLevel1(){
		// Each entry's spacing and effect time are jittered by up to 2 s either way.
		float randomtime = 2.0f;
		float RespawnTime = 0;
		float EffectTime = 0;
		for ( int i=0; i < 20; i++ ){
			RespawnTime = 6.8f;
			EffectTime = 0;
			// The cut-off uses the spacing before jitter. An entry can therefore be added with an
			// effect time a little past the round's end, and it simply never spawns because
			// GameOver comes first.
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Coin;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_SLOW;
			// Runs during Start, so Time.deltaTime is that frame's value and is the same for every
			// block. Each block reseeds with the same formula, so within one call the i-th entry
			// of each block gets the same two jitter values.
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			// Example: spacing 6.8 with jitter 0.5 gives a respawn interval of 7.3.
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			// A second seed, with a different multiplier, gives the effect time its own jitter,
			// separate from the spacing jitter.
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			// Entry i is due at i times its own jittered spacing, plus the block offset (0 here),
			// plus a second jitter. Example: i=2, spacing 7.3, jitter -1 gives 2*7.3 + 0 - 1 =
			// 13.6 s. For i=0 the result can be negative, and such an entry spawns on the first
			// running frame.
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			// Score copied onto the spawned item. In the level 1 blocks, Evil and Demon items
			// carry negative scores.
			data.m_Score = 10;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 12.0f;
			// The 14.2 s offset delays this whole block, so its first entry falls near 14.2 s,
			// give or take the jitter.
			EffectTime = 14.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Coin;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 10;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 11.8f;
			EffectTime = 20.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gem;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 50;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			// With a 37.5 s spacing this block adds only a few entries, each worth 250.
			RespawnTime = 37.5f;
			EffectTime = 16.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gold;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 250;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 11.0f;
			EffectTime = 7.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Evil;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_SLOW;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -10;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 18.0f;
			EffectTime = 13.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Evil;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -10;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 22.0f;
			EffectTime = 20.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Demon;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_SLOW;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -50;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			// A 60 s spacing with a 28.4 s offset. The speed blocks set no score, so m_Score keeps
			// whatever a new BettingData starts with.
			RespawnTime = 60.0f;
			EffectTime =  28.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedUp;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 60.0f;
			EffectTime =  42.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedDown;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

	}

	/// <summary>
	/// Level 2 builds its blocks the same way as level 1, with different spacings, offsets, speeds
	/// and scores. It also uses direction 2, which starts items from the right, move mode 3, and
	/// the Double and Stop item types.
	/// </summary>
	void InitBettingLevel2(){
		float randomtime = 2.0f;
		float RespawnTime = 0;
		float EffectTime = 0;
		for ( int i=0; i < 20; i++ ){
			RespawnTime = 6.0f;
			EffectTime = 0;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Coin;
			data.m_LineNumber = 1;
			// Direction 2 makes ProcessSpawn start these coins from the layer-1 right point
			// instead of the left one.
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 50;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 12.0f;
			EffectTime = 13.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gem;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 17.0f;
			EffectTime = 21.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gem;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 20.0f;
			EffectTime = 26.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gold;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 400;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 11.0f;
			EffectTime = 14.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Evil;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 17.0f;
			EffectTime = 21.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Evil;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 15.0f;
			EffectTime = 27.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Demon;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -200;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 15.0f;
			EffectTime = 35.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Demon;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -200;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 23.0f;
			EffectTime =  47.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Double;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 2;
			// Move mode 3 is copied as-is onto the item. This class does not read it itself.
			data.m_MoveMode = 3;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			// The Double block's score is 0.
			data.m_Score = 0;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 17.2f;
			EffectTime =  19.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedUp;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 26.0f;
			EffectTime =  19.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedDown;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 60.0f;
			EffectTime =  32.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			// Stop items start from the right with a 60 s spacing and a 32.2 s offset, and like
			// the speed items they set no score.
			data.m_Type = BETTING_ITEM_TYPE.Item_Stop;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}
	}

	/// <summary>
	/// Level 3 follows the same block pattern, with higher scores such as 800 for Diamond and -500
	/// for Skull. It has more right-starting blocks and adds the Diamond and Skull types.
	/// </summary>
	void InitBettingLevel3(){
		float randomtime = 2.0f;
		float RespawnTime = 0;
		float EffectTime = 0;
		for ( int i=0; i < 20; i++ ){
			RespawnTime = 6.0f;
			EffectTime = 0;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gem;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 17.6f;
			EffectTime = 12.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gold;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			// Gold in this block starts from the layer-1 right point and uses move mode 3.
			data.m_MoveMode = 3;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 200;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 24.0f;
			EffectTime = 14.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Gold;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 200;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 15.0f;
			EffectTime = 17.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Diamond;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 3;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 800;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 11.0f;
			EffectTime = 9.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Evil;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -100;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 19.0f;
			EffectTime = 16.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Demon;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -300;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 16.0f;
			EffectTime = 13.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Skull;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 1;
			// The two Skull blocks share the 13.4 s offset but use different spacings, lines and
			// speeds, so their items drift apart over the round.
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -500;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 17.0f;
			EffectTime = 13.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Skull;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 1;
			data.m_MoveMode = 1;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = -500;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 23.0f;
			EffectTime =  30.4f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Double;
			data.m_LineNumber = 2;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			data.m_Score = 0;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 15.0f;
			EffectTime =  21.0f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedUp;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 20.7f;
			EffectTime =  21.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_SpeedDown;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			data.m_MoveMode = 2;
			data.m_MoveSpeed = Common.BETTING_SPEED_NORMAL;
			// This block seeds with 400 and 900 instead of 500 and 1000, so its entries get
			// different jitter from the same-index entries of the other blocks.
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 400);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 900);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}

		for ( int i=0; i < 20; i++ ){
			RespawnTime = 26.0f;
			EffectTime =  19.2f;
			if ( (i * RespawnTime) > Common.BETTING_TIME ){
				break;
			}
			BettingData data = new BettingData();
			data.m_Type = BETTING_ITEM_TYPE.Item_Stop;
			data.m_LineNumber = 1;
			data.m_MoveDirection = 2;
			// Stop items in level 3 use move mode 3 and start from the right.
			data.m_MoveMode = 3;
			data.m_MoveSpeed = Common.BETTING_SPEED_FAST;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 500);
			float randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_ReSpawnTime = RespawnTime + randomtime2;
			UnityEngine.Random.seed = (int)(i * Time.deltaTime * 1000);
			randomtime2 = UnityEngine.Random.Range(-randomtime, randomtime);
			data.m_EffectTime = i * data.m_ReSpawnTime + EffectTime + randomtime2;
			m_ItemSpawnData.Add(data);
		}
	}
	#endregion

	/// <summary>
	/// Ends the round. It plays a sound and sets m_bGameOver, which freezes Update, then tells the
	/// UI controller the round is over. Update calls it only once, but other code can call it
	/// directly because it is public.
	/// </summary>
	public void GameOver(){
		// Requires SoundController.m_pIns to exist when the round ends.
		SoundController.m_pIns.PlaySoundByName("YX022");
		m_bGameOver = true;
		GameObject pUIController = GameObject.FindWithTag("UIController");
		// SendMessage matches by exact name, so the receiver must define a method spelled exactly
		// "msg_FnishGame".
		pUIController.SendMessage("msg_FnishGame");
		Debug.Log("pass the Betting stage!");
	}
}
