/*
 * Shows a card announcing a newly unlocked NPC and hides it after a click. Other code calls
 * CheckBeActivedNPC with a level to claim that level's NPC, then Trigger to play the start
 * animation with the NPC's card image. The StartAnimtionOver event lets clicks through. A click on
 * an object with this object's tag plays the end animation, and EndAnimtionOver hides the card
 * through PauseGame(false), which Start also calls.
 */
using UnityEngine;
using EasyMotion2D;

public class NPCActiveManager : MonoBehaviour {
	
	/// <summary>
	/// Card images indexed by GetIndexByNPCType, so element 0 is the bear card and element 7 the
	/// chestnut card.
	/// </summary>
	public Sprite[] NPCCard_Sprite =null;
	private SpriteRenderer spriteRenderer = null;
	private SpriteAnimation spriteAnimation = null;
	/// <summary>
	/// Singleton set in Awake; the last instance to wake replaces any earlier one.
	/// </summary>
	public static NPCActiveManager m_pIns = null;
	
	/// <summary>
	/// Set only by the StartAnimtionOver event and cleared by the first accepted click, so a click
	/// counts once per showing.
	/// </summary>
	private bool m_bCanClick = false;
	
	private int m_CurrentActiveIndex = 0;
	
	
	void Awake()
	{
		m_pIns = this;
		spriteRenderer = GetComponent<SpriteRenderer>();
		spriteAnimation = GetComponent<SpriteAnimation>();
	}

	void Start() {
		PauseGame(false);
	}
	
	void Update () {
		ProcessLogic();
	}
	
	/// <summary>
	/// Swaps the image on the named sprite part; if no part has that name nothing changes.
	/// </summary>
	void ChangeSprite(string SpriteName, Sprite ChangeSprite)
	{
		SpriteTransform CurrentChange = null;
		CurrentChange = spriteRenderer.GetSpriteTransform(SpriteName);
		if (CurrentChange != null)
		{
			CurrentChange.overrideSprite = ChangeSprite;
		}
	}
	
	/// <summary>
	/// The unlock flag is set here, so the first call for a level returns its NPC and later calls
	/// return NPC_NONE; level 2 yields NPC_BEAR once. Unlisted levels give NPC_NONE.
	/// </summary>
	public NPC_TYPE CheckBeActivedNPC(int currentLevel)
	{
		NPC_TYPE npcType = NPC_TYPE.NPC_NONE;
		switch(currentLevel)
		{
		case 2:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Pumpkin)
				{
					GameRunningData.m_pIns.m_bUnlock_Pumpkin=true;
					npcType = NPC_TYPE.NPC_BEAR;
				}
			}
			break;
		case 5:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Onion)
				{
					GameRunningData.m_pIns.m_bUnlock_Onion=true;
					npcType = NPC_TYPE.NPC_TURULE;
				}
			}
			break;
		case 8:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Chili)
				{
					GameRunningData.m_pIns.m_bUnlock_Chili=true;
					npcType = NPC_TYPE.NPC_CHILI;
				}
			}
			break;
        case 16:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Peas)
				{
					GameRunningData.m_pIns.m_bUnlock_Peas=true;
					npcType = NPC_TYPE.NPC_PEAS;
				}
			}
			break;
		case 21:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Garlic)
				{
					GameRunningData.m_pIns.m_bUnlock_Garlic=true;
					npcType = NPC_TYPE.NPC_SKUNK;
				}
			}
			break;
		case 26:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Potato)
				{
					GameRunningData.m_pIns.m_bUnlock_Potato=true;
					npcType = NPC_TYPE.NPC_RHINO;
				}
			}
			break;
		case 32:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Bamboo)
				{
					GameRunningData.m_pIns.m_bUnlock_Bamboo=true;
					npcType = NPC_TYPE.NPC_HEDGEHOG;
				}
			}
			break;
		case 55:
			{
				if(!GameRunningData.m_pIns.m_bUnlock_Chestnut)
				{
					GameRunningData.m_pIns.m_bUnlock_Chestnut=true;
					npcType = NPC_TYPE.NPC_CHESTNUT;
				}
			}
			break;
		    default: break;
		}
		return npcType;
	}

	private int GetIndexByNPCType(NPC_TYPE npcType)
	{
		int ret = -1;
		switch(npcType)
		{
		case NPC_TYPE.NPC_BEAR: ret=0; break;
		case NPC_TYPE.NPC_TURULE: ret=1; break;
		case NPC_TYPE.NPC_CHILI: ret=2; break;
		case NPC_TYPE.NPC_PEAS: ret=3; break;
		case NPC_TYPE.NPC_SKUNK: ret=4; break;
		case NPC_TYPE.NPC_RHINO: ret=5; break;
		case NPC_TYPE.NPC_HEDGEHOG: ret=6; break;
		case NPC_TYPE.NPC_CHESTNUT: ret=7; break;
		    default: break;
		}
		return ret;
	}

	public bool Trigger(NPC_TYPE type)
	{
		m_CurrentActiveIndex = GetIndexByNPCType(type);
		// Returns false without animating when the type has no index or no card image is assigned
		// for it.
		if(m_CurrentActiveIndex > -1 && m_CurrentActiveIndex < NPCCard_Sprite.Length)
		{
			spriteAnimation.Play("NPCActiveStart"); 
			ChangeSprite("card",NPCCard_Sprite[m_CurrentActiveIndex]);
			return true;
		}
		return false;
	}

	void ProcessLogic()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			
			if (!Physics.Raycast (ray, out hit)) {
				return;  
			}
			if(null == hit.collider  )  					return;
			if(! m_bCanClick )  					return;
			// Matches by tag, so the ray's first hit must be tagged like this object.
			if(hit.collider.gameObject.tag == this.gameObject.tag )  				
			{		
				m_bCanClick = false;
				spriteAnimation.Play("NPCActiveEnd");   
				ChangeSprite("card",NPCCard_Sprite[m_CurrentActiveIndex]);
				SoundController.m_pIns.PlaySoundByName("YX001");
			}
		}
	}
	
	/// <summary>
	/// True shows the card, makes it clickable and sets the game-wide teaching stop flag; false
	/// hides it and clears the flag.
	/// </summary>
	public void PauseGame(bool bPause)
	{
		GameRunningData.m_pIns.m_bTeachStopGame = bPause;
		this.collider.enabled = bPause;
		spriteRenderer.enabled = bPause;
	}
	
	public void OnAnimEventTrigger(SpriteAnimationEvent evt)
	{
		if (evt.stringParameter == "StartAnimtionOver")
		{
			print("StartAnimtionOver");
			m_bCanClick = true;
		}
		if (evt.stringParameter == "EndAnimtionOver")
		{
			print("EndAnimtionOver");
			PauseGame(false);
		}
	}
}
