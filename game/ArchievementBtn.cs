/*
 * Shows one achievement tile whose look reflects whether that achievement is unlocked, and reacts
 * to mouse presses by restoring its normal size. On Start it reads its components, plays the
 * per-slot animation and tints itself from GameRunningData's achievement state. Each frame
 * ProcessLogic raycasts from the mouse on press or release. It clears the pressed flag and resets
 * the scale to 1 when the click lands elsewhere, when an open tile is released, or when the button
 * is no longer held.
 */
using UnityEngine;
using EasyMotion2D;

public class ArchievementBtn : MonoBehaviour {
	string m_ArchievementName = "";
	public int m_PositionIndex=0;
	bool m_IsOpen=false;
	bool m_bBtnDown=false;
	SpriteRenderer spriteRenderer=null;
	SpriteAnimation spriteAnimation=null;
	
	// Use this for initialization
	void Start () {
		spriteRenderer = (SpriteRenderer)gameObject.GetComponent("SpriteRenderer");
		spriteAnimation = (SpriteAnimation) gameObject.GetComponent("SpriteAnimation");
		InitData();
	}
	
	void InitData()
	{
		
			// Only a positive slot picks an animation, named from the slot number, e.g. slot 3
			// plays "Arch3".
			if(m_PositionIndex > 0)
			{
				m_ArchievementName = "Arch"+m_PositionIndex;
				
				spriteAnimation.StopAll();
				spriteAnimation.Play(m_ArchievementName);
			}
			// Slot N reads state element N-1, e.g. slot 3 reads element 2; a value of zero counts
			// as locked and any other value as unlocked.
			int unlockState = GameRunningData.m_pIns.m_ArchievementsState[m_PositionIndex-1];
			if(unlockState == 0)
			{
				ChangeState(false);
			}
			else
			{
				ChangeState(true);
			}
	}
	
	// Update is called once per frame
	void Update () {
		ProcessLogic();
	}
	/// <summary>
	/// Locked tiles are tinted black and unlocked ones white; m_IsOpen also gates the release
	/// handling in ProcessLogic.
	/// </summary>
	void ChangeState(bool state)
	{
		m_IsOpen = state;
		if(state == false)
		{
			spriteRenderer.color = Color.black;
		}
		else
		{
			spriteRenderer.color = Color.white;
		}
	
	}
	
	void ShowDescription()
	{
		
	}

	void ProcessLogic()
	{
		 
		// check collision
		if(Input.GetMouseButtonDown(0))
		{
			// 射线检测碰撞
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;

			if(Physics.Raycast(ray,out hit))
			{
				if(null == hit.collider) return;

				if(hit.collider.gameObject == gameObject && hit.collider.gameObject.tag == "ArchievementBtn")
				{
					
				}
				else
				{
					if(m_bBtnDown)
					{
						m_bBtnDown = false;
						transform.localScale = new Vector3(1.0f,1.0f,1.0f);
					}	
				}
			}
			else
			{
				return;
			}
		}
		// check collision
		else if(Input.GetMouseButtonUp(0))
		{
			// 射线检测碰撞
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;

			if(Physics.Raycast(ray,out hit))
			{
				if(null == hit.collider) return;

				if(hit.collider.gameObject == gameObject && hit.collider.gameObject.tag == "ArchievementBtn")
				{
					if(m_IsOpen)
					{
						if(m_bBtnDown)
						{
							m_bBtnDown = false;
							transform.localScale = new Vector3(1.0f,1.0f,1.0f);
							
						}
					}
				}
				else
				{
					m_bBtnDown = false;
					transform.localScale = new Vector3(1.0f,1.0f,1.0f);
				}
			}
			else
			{
				return;
			}
		}
		
		// When the raycast misses on a press or release, ProcessLogic returns early and this step
		// does not run in that frame.
		if(!Input.GetMouseButton(0))
		{
			if(!m_bBtnDown)
			{
				return;
			}
			m_bBtnDown = false;
			gameObject.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			
		}
	}
}
