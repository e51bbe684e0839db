/*
 * Runs a two-page story, then loads a level or the menu. While the first page's Story animation
 * runs, clicks only speed it up; its AnimtionOver event enables advancing. A click on this object
 * or a five-second tick then plays Story2. After Story2's AnimtionOver, a click or tick loads Demo
 * for level 1 and MainMenu otherwise.
 */
using UnityEngine;
using EasyMotion2D;

public class Story : MonoBehaviour {
	private SpriteRenderer spriteRenderer = null;
	private SpriteAnimation spriteAnimation = null;
	/// <summary>
	/// 0 is the first page, 1 the second, 3 once a scene load has been requested.
	/// </summary>
	private int indexStory = 0;
	private bool m_bCanClick = false;
	private bool m_bCanClick2 = false;
	/// <summary>
	/// Resets every five seconds whether or not a page changed; a page ready at 3.2 s advances at
	/// the 5 s tick, 1.8 s later.
	/// </summary>
	float currentDetlaTime = 0;
	bool isLoadingScene = false;
	
	void Awake()
	{
		spriteRenderer = GetComponent<SpriteRenderer>();
		spriteAnimation = GetComponent<SpriteAnimation>();
	}
	
	void Start()
	{
		Init();
		indexStory = 0;
	}
	
	void Update()
	{
		ProcessLogic();
		currentDetlaTime+=Time.deltaTime;
		if(currentDetlaTime >= 5.0f)
		{
			currentDetlaTime =0;

			if( 0 == indexStory  )    //第一张图片 时间到之后，自动跳到第二张图片
			{
				if(m_bCanClick)    //将图片放大好之后
				{
					spriteAnimation.StopAll();    //停掉动作
					spriteAnimation.Play("Story2");   //开始动画
					indexStory = 1;   
				}
			}

			else if(1 == indexStory)   //第二张图片 时间到之后，自动返回demo
			{
				if(m_bCanClick2)   //需要将图片放大好之后才行
				{

					if (isLoadingScene == true)
					{
						return;
					}


					if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1)  //如果第一关
					{
						GameRunningData.m_pIns.LoadSceneDirectly("Demo");
						GameRunningData.m_pIns.m_CurrentSceneName = "Demo";
					}
					else
					{
						GameRunningData.m_pIns.LoadSceneDirectly("MainMenu");
					}
					
					
					indexStory = 3;
					isLoadingScene = true;
				}

			}
		}

	}
	
	void ChangeSprite(string SpriteName, Sprite ChangeSprite)
	{
		SpriteTransform CurrentChange = null;
		CurrentChange = spriteRenderer.GetSpriteTransform(SpriteName);
		if (CurrentChange != null)
		{
			CurrentChange.overrideSprite = ChangeSprite;
		}
	}
	
	void Init()
	{
		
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
			Debug.Log ("gagaga");
			if (null == hit.collider)            return;
			

			// Before the first page is ready, a click on any collider, not only this one, plays
			// Story at fifteen times speed.
			if (!m_bCanClick)
			{
				spriteAnimation["Story"].speed = 15.0f;
				return ;   
			}  
			

			if(  hit.collider.gameObject  ==   gameObject  )				    
			{
				if(null != SoundController.m_pIns){

				SoundController.m_pIns.PlaySoundByName("YX001");
				}

				Debug.Log("indexStory:"+indexStory+", m_bCanClick:"+m_bCanClick+", m_bCanClick2:"+m_bCanClick2);
				
				if( 0 == indexStory  )    //第一张图片
				{
					if(m_bCanClick)    //将图片放大好之后
					{
						Debug.Log ("dddddddd");
						spriteAnimation.StopAll();    //停掉动作
						spriteAnimation.Play("Story2");   //开始动画
						indexStory = 1;   
						return;
					}
				}
				
				else if(1 == indexStory)   //第二张图片
				{
					if(m_bCanClick2)   //需要将图片放大好之后才行
					{
						if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1)  //如果第一关
						{
							Debug.Log("m_bCanClick2"+m_bCanClick2);
							Debug.Log("demo:"+Time.time);
							GameRunningData.m_pIns.LoadSceneDirectly("Demo");
							GameRunningData.m_pIns.m_CurrentSceneName = "Demo";
						}
						else
						{
							Debug.Log("main:"+Time.time);
							GameRunningData.m_pIns.LoadSceneDirectly("MainMenu");
						}
						
						
						indexStory = 3;
					}
					
				}

				// Reached while the second page is still animating, and then speeds Story2 up; the
				// page switch above returns first.
				if (m_bCanClick && indexStory < 3)
				{
					spriteAnimation ["Story2"].speed = 15.0f;
				}
				
			}
			
		}
	}

	
	public void OnAnimEventTrigger(SpriteAnimationEvent evt)
	{
		
		// Story and Story2 both send this event; m_bCanClick2 is set only when it arrives on the
		// second page.
		if (evt.stringParameter == "AnimtionOver")
		{
			m_bCanClick = true;
			if (indexStory == 1)
			{
				m_bCanClick2 = true;
			}
		}
	} 
}
