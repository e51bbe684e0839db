/*
 * Drives one character-select button that shows a locked or unlocked look and, once unlocked,
 * reports its character type when clicked. On Start, UpdateButtonState reads unlock flags from
 * GameRunningData.m_pIns, stores the result in m_bUnLock and swaps sprite overrides on named parts
 * of the EasyMotion2D renderer. Each frame a left-click is raycast, and the type is sent to the
 * "UIController" object only when m_bUnLock is true and this object is the nearest hit.
 * UpdateButtonState is public, so other code can refresh the button after unlock flags change.
 */
using EasyMotion2D;
using UnityEngine;

public class ManualNPC: MonoBehaviour {

	public NPC_TYPE m_Type;

	public EasyMotion2D.Sprite UnLock_Sprite;

	public EasyMotion2D.Sprite Chain_Sprite;

	public EasyMotion2D.Sprite BG_Sprite;

	public bool m_bUnLock = false;

	public EasyMotion2D.Sprite NoneSprite;

	/// <summary>
	/// Cached in Awake, so ChangeSprite needs an EasyMotion2D.SpriteRenderer on this same
	/// GameObject.
	/// </summary>
	private EasyMotion2D.SpriteRenderer spriteRenderer;

	private void Awake()
	{
		spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
	}

	private void Start()
	{
		Init ();
	}

	private void Update()
	{
		ProcessLogic ();
	}

	/// <summary>
	/// Overrides the sprite on one named part of the renderer; a part name for which the renderer
	/// returns null is skipped without error.
	/// </summary>
	private void ChangeSprite(string SpriteName,EasyMotion2D.Sprite ChangeSprite)
	{
		EasyMotion2D.SpriteTransform spriteTrans = null;
		spriteTrans = spriteRenderer.GetSpriteTransform (SpriteName);
		if (spriteTrans != null) {
			spriteTrans.overrideSprite = ChangeSprite;
		}
	}

	public void UpdateButtonState()
	{
		// Reset first, so any type without a case in the switch, NPC_NONE for example, ends up
		// locked.
		m_bUnLock = false;

		switch (m_Type) {
		case NPC_TYPE.NPC_DOG:
			m_bUnLock = true;
			break;

		case NPC_TYPE.NPC_BEAR:
			if (GameRunningData.m_pIns.m_bUnlock_Pumpkin) {
				m_bUnLock = true;
			}
			break;

		case NPC_TYPE.NPC_TURULE:
			if(GameRunningData.m_pIns.m_bUnlock_Onion)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_CHILI:
			if(GameRunningData.m_pIns.m_bUnlock_Chili)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_SKUNK:
			if(GameRunningData.m_pIns.m_bUnlock_Garlic)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_RHINO:
			if(GameRunningData.m_pIns.m_bUnlock_Potato)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_PEAS:
			if(GameRunningData.m_pIns.m_bUnlock_Peas)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_CHESTNUT:
			if(GameRunningData.m_pIns.m_bUnlock_Chestnut)
			{m_bUnLock = true;}
			break;

		case NPC_TYPE.NPC_HEDGEHOG:
			if(GameRunningData.m_pIns.m_bUnlock_Bamboo)
			{m_bUnLock = true;}
			break;
		}

		// Locked shows the chain, blanks "NPC" and puts UnLock_Sprite on "NPC_B"; unlocked blanks
		// the chain and "NPC_B" and puts UnLock_Sprite on "NPC". "Choose" is blanked only in the
		// locked branch.
		if (!m_bUnLock) {
			ChangeSprite ("Chain",Chain_Sprite);
			ChangeSprite ("NPC",NoneSprite);
			ChangeSprite ("NPC_B",UnLock_Sprite);
			ChangeSprite ("Choose",NoneSprite);
		} 
		else {
			ChangeSprite ("Chain",NoneSprite);
			ChangeSprite ("NPC",UnLock_Sprite);
			ChangeSprite ("NPC_B",NoneSprite);

		}
	}

	private void Init()
	{
		UpdateButtonState ();
	}

	private void ProcessLogic()
	{
		if (Input.GetMouseButtonDown (0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;

			// Physics.Raycast reports only the nearest collider, so anything in front of this
			// button takes the click.
			if (!Physics.Raycast (ray, out hit)) {
				return;
			}

			if (null == hit.collider) {
				return;
			}

			if (!m_bUnLock) {
				return;
			}
            
			if (hit.collider.gameObject == this.gameObject) {
				GameObject uiController = GameObject.FindWithTag ("UIController");
				// SendMessage passes m_Type to a SetSelectNPCType method on the tagged object,
				// found by name at run time.
				uiController.SendMessage ("SetSelectNPCType", m_Type);
				SoundController.m_pIns.PlaySoundByName ("YX001");
			}
		}
	}
}
