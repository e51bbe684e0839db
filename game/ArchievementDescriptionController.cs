/*
 * Shows the description pop-up for one achievement and hides it again. ShowDescription enables the
 * renderer and collider, plays the full or text-only animation depending on m_ShowAllUI, and puts
 * AchievementSprites[index] into the "des" part. In timed mode Update hides the pop-up after 3
 * seconds; in full-UI mode a click on this object, when it is named "AchievementNotify", hides it.
 * HideDescription turns the pop-up off at once, but m_IsShowing only drops 0.5 seconds later
 * through ResetShowState, and a new ShowDescription cancels that pending reset.
 */
using UnityEngine;
using EasyMotion2D;

public class ArchievementDescriptionController : MonoBehaviour {
	public bool m_IsShowing = false;
	float m_CurrentShowTime = 0.0f;
	float m_ShowDesTime = 3.0f;
	public bool m_ShowAllUI=false;
	
	SpriteRenderer spriteRenderer=null;
	SpriteAnimation spriteAnimation=null;
	
	public Sprite[] AchievementSprites;
		 
	/// <summary>
	/// Calls Start before Awake, so the component lookups and initial hide run and the static
	/// instance is registered without waiting for Unity to call them.
	/// </summary>
	public void InitScript()
	{
		Start();
		Awake();
	}
	
	public static ArchievementDescriptionController m_pInstance=null;
	
	void Awake()
	{
		m_pInstance = this;
	}
	
	// Use this for initialization
	void Start () {
		
		spriteRenderer = (SpriteRenderer)gameObject.GetComponent("SpriteRenderer");
		
		spriteAnimation = (SpriteAnimation) gameObject.GetComponent("SpriteAnimation");
		HideDescription();
	}
	
	// Update is called once per frame
	void Update () {
		// The timer only runs in timed mode, and ShowDescription resets it to zero, so each new
		// description gets the full 3 seconds.
		if(m_IsShowing && !m_ShowAllUI)
		{
			m_CurrentShowTime += Time.deltaTime;
			if(m_CurrentShowTime >= m_ShowDesTime)
			{
				HideDescription();
			}
		}
		
		if(m_ShowAllUI)
		{
			if(Input.GetMouseButtonDown(0))
			{
				// 射线检测碰撞
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
	
				if(Physics.Raycast(ray,out hit))
				{
					if(null == hit.collider) return;
	
					if(hit.collider.gameObject == gameObject && hit.collider.gameObject.name == "AchievementNotify")
					{
						HideDescription();
					}
				}
			}
		}
	}
	
	public void HideDescription()
	{
		m_CurrentShowTime = 0.0f;
		if(spriteRenderer != null)
		{
			spriteRenderer.enabled = false;			
		}
		
		collider.enabled = false;
		// m_IsShowing stays true for half a second after hiding, and during that window Update
		// keeps adding time to the timer.
		Invoke("ResetShowState",0.5f);
		
	}
	
	public void ShowDescription(int index)
	{
		
		Debug.Log("Description:" + index + ",m_IsShowing:" + m_IsShowing);
		
		// An index at or beyond the end of AchievementSprites is ignored and leaves the pop-up
		// unchanged.
		if(AchievementSprites.Length > index)
		{
			spriteRenderer.enabled = true;
			collider.enabled = true;
			CancelInvoke("ResetShowState");
			m_IsShowing = true;
			m_CurrentShowTime = 0.0f;
			spriteAnimation.StopAll();
			
			if(m_ShowAllUI)
			{
				spriteAnimation.Play("AchievementText");
			}
			else
			{
				spriteAnimation.Play("AchievementTextOnly");				
			}
			
			ChangeLevelSprite("des",AchievementSprites[index]);
		}
	}
	
	void ResetShowState()
	{
		m_IsShowing = false;
	}
	//修改动画中指定部分的图片
	void ChangeLevelSprite(string SpriteName, Sprite LevelSprite)
	{
		SpriteTransform spriteT = null;
		spriteT = spriteRenderer.GetSpriteTransform(SpriteName);
		if (spriteT != null)
		{
			spriteT.overrideSprite = LevelSprite;
		}
	}
}
