/*
 * Runs the chapter-selection screen. A horizontally dragged panel snaps, on mouse release, to the
 * chapter marker nearest in x. The chosen chapter's object is enlarged, its background is swapped,
 * the two round renderers are tinted and its title sprite is shown. Picking a chapter stores its
 * 1-based number in GameRunningData and loads the level-choice scene, or the story scene before
 * any level is finished. The screen also toggles between the chapter view and the achievement
 * panel.
 */
using UnityEngine;
using EasyMotion2D;

public class ChooseChapterUIController : MonoBehaviour 
{

	public UIPanelManager m_pUIPanelManager;
	
	public GameObject			m_pDragPanel;
	public GameObject[]			m_Chapters;
	public GameObject[]			m_ChapterObjs;
	public GameObject[]			m_Backgrounds;
	
	public MeshRenderer m_Round1;
	public MeshRenderer m_Round2;
	
	/// <summary>
	/// Index into m_Chapters of the chapter the panel is snapping to.
	/// </summary>
	private int					m_CurrentTargetChapter; 
	
	private bool				m_bPanelMoving;
	/// <summary>
	/// Set while the mouse button is held and used up on the first frame after release, so the
	/// nearest-chapter search runs once per drag.
	/// </summary>
	private bool				m_bNeedCheckMove;
	
	/// <summary>
	/// Factor applied to the remaining distance each frame while snapping.
	/// </summary>
	private float				m_MapAutoTransSpeed = 5.0f;
	
	public EasyMotion2D.SpriteRenderer m_pChapterRenderer;
	public EasyMotion2D.Sprite[] ChapterTextArray;
	
	public GameObject			m_pTextBackground;
	public GameObject			m_ArchievementButton;
	
	public BitmapFontTextRenderer		GoldText;
	public BitmapFontTextRenderer		GemText;
	
	void Start () 
	{
		GoldText.text = "" + GameRunningData.m_pIns.m_GlobleMoney;
		GemText.text = "" + GameRunningData.m_pIns.m_GlobleGem;
		
		
		// The screen opens with chapter 0 enlarged and its background shown; the title sprite is
		// not set until the first release.
		MoveToChapter(0);
	}
	
	void Update () 
	{
		ProcessPanelMove();
	}
	
	private void ShowChapterText(int index)
	{
		// An index past the sprite array leaves the current title unchanged.
		if(index < ChapterTextArray.Length)
		{
			EasyMotion2D.SpriteTransform child = null;
			child = m_pChapterRenderer.GetSpriteTransform(0);
			if(child != null)
			{
				child.overrideSprite = ChapterTextArray[index];
			}
		}
	}
	
	private void ChangeBackground(int index)
	{
		for(int i=0;i<m_Backgrounds.Length;i++)
		{
			if(i == index)
			{
				m_Backgrounds[i].active = true;
				// Only the active background sets the round colours.
				ChangeBackgroundColor(i);
			}
			else
			{
				m_Backgrounds[i].active = false;
			}
		}
	}
	
	private void ChangeBackgroundColor(int index)
	{
		
		// Starting from the current colours means an index outside 0-3 leaves them unchanged.
		Color color1 = m_Round1.material.color;
		Color color2 = m_Round2.material.color;
		switch(index)
		{
			case 0:
				// Each component is given on a 0-255 scale and divided by 255 to fit Color's 0-1
				// range.
				color1 = new Color( 175.0f/255.0f , 247.0f/255.0f , 247.0f/255.0f , 114.0f/255.0f ); 
				color2 = new Color (0.0f ,166.0f/255.0f, 234.0f/255.0f , 83.0f/255.0f);   
				break;
				
			case 1:
				color1 = new Color( 2.0f/255.0f , 220.0f/255.0f , 251.0f/255.0f , 1 ); 
				color2 = new Color (171.0f/255.0f ,1.0f, 206.0f/255.0f , 1 );   
				break;
				
			case 2:
				color1 = new Color(178.0f/255.0f , 66.0f/255.0f , 48.0f/255.0f , 1); 
				color2 = new Color (226.0f/255.0f ,142.0f/255.0f, 1.0f , 1 );   
				break;
			case 3:
				color1 = new Color( 0.0f ,206.0f/255.0f , 243.0f/255.0f , 1 );  
				color2 = new Color(145.0f/255.0f ,1.0f , 1.0f , 1 ); 
				break;
				
		}
		m_Round1.material.color = color1;
		m_Round2.material.color = color2;
		
	}
	
	public void MoveToChapter(int chapterIndex)
	{
		for(int i=0;i<m_ChapterObjs.Length;i++)
		{
			if(i == chapterIndex)
			{
				m_ChapterObjs[i].transform.localScale = new Vector3(1.2f,1.2f,1.0f);
			}
			else
			{
				m_ChapterObjs[i].transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			}
		}
		ChangeBackground(chapterIndex);
	}
	
	private void ProcessPanelMove()
	{
		// While the button is held this method only raises the flag and does no snapping.
		if(Input.GetMouseButton(0)) 
		{
			m_bNeedCheckMove = true;
			return;
		}
		
		if(m_bNeedCheckMove == true)
		{
			m_bNeedCheckMove = false;
			// Starts from 10000, larger than the expected offsets. The strict comparison keeps the
			// first of equal distances. MoveToChapter runs for each closer marker found, so the
			// last call wins.
			float nearestDistance = 10000.0f;
			for(int i=0;i<m_Chapters.Length;i++)
			{
				float offsetX = m_Chapters[i].transform.position.x - m_pDragPanel.transform.position.x;
				if(nearestDistance > Mathf.Abs(offsetX))
				{
					nearestDistance = Mathf.Abs(offsetX);
					m_CurrentTargetChapter = i;
					MoveToChapter(m_CurrentTargetChapter);
					ShowChapterText(m_CurrentTargetChapter);
				}	
			}
			
			// Within 1 unit the panel stays where it was released; farther away, easing starts.
			if(nearestDistance > 1)
			{
				m_bPanelMoving = true;
			}
		}
		
		if(m_bPanelMoving == true)
		{
			float offsetX = m_Chapters[m_CurrentTargetChapter].transform.position.x - m_pDragPanel.transform.position.x;
			
			if(Mathf.Abs(offsetX) <= 1.0f)
			{
				m_pDragPanel.transform.position = new Vector3(m_Chapters[m_CurrentTargetChapter].transform.position.x,0,0);
				m_bPanelMoving = false;
			}
			else
			{
				// The step is proportional to the remaining distance, so the panel slows as it
				// nears. Example: offset 4 at speed 5 with dt 0.02 moves 0.4 units. Within 1 unit
				// it snaps exactly and y and z become 0.
				m_pDragPanel.transform.Translate(offsetX*m_MapAutoTransSpeed*Time.deltaTime,0,0);
			}
		}
	}
	
	public void ChooseChapter(int ChapterIndex)
	{
		// Chapter numbers here are 1-based, and any other value does nothing; MoveToChapter is
		// 0-based.
		switch(ChapterIndex)
		{
			case 1:
				Invoke_Chapter1();
				break;
			
			case 2:
				Invoke_Chapter2();
				break;
			
			case 3:
				Invoke_Chapter3();
				break;
			
			case 4:
				Invoke_Chapter4();
				break;
		}
	}

	public void Invoke_Chapter1()
	{
		GameRunningData.m_pIns.m_CurrentSelectChapter = 1;
		//------------------------------------------------------------------teach start
		if (GameRunningData.m_pIns.m_FinalLevel == 1)
		{
			GameRunningData.m_pIns.LoadScene("Story");
		}
		else
		{
			GameRunningData.m_pIns.LoadScene("ChooseLevel");
		}
		//------------------------------------------------------------------teach end
	}
	
	public void Invoke_Chapter2()
	{
		GameRunningData.m_pIns.m_CurrentSelectChapter = 2;
		GameRunningData.m_pIns.LoadScene("ChooseLevel");
	}
	
	public void Invoke_Chapter3()
	{
		GameRunningData.m_pIns.m_CurrentSelectChapter = 3;
		GameRunningData.m_pIns.LoadScene("ChooseLevel");
	}
	
	public void Invoke_Chapter4()
	{
		GameRunningData.m_pIns.m_CurrentSelectChapter = 4;
		GameRunningData.m_pIns.LoadScene("ChooseLevel");
	}
	
	public void Invoke_MainMenu()
	{
		GameRunningData.m_pIns.LoadScene("MainMenu");
	}
	
	public void Invoke_OpenAchievement()
	{
		// Hides the chapter title, its background and the achievement button while the achievement
		// panel is shown.
		m_pChapterRenderer.enabled = false;
		m_pTextBackground.active = false;
		m_ArchievementButton.active = false;
		m_pUIPanelManager.BringIn("AchievementPanel");
		ArchievementDescriptionController.m_pInstance.HideDescription();
	}
	
	public void Invoke_BackMain()
	{
		// The first back press closes an open achievement description; the next one returns to the
		// chapter view.
		if(ArchievementDescriptionController.m_pInstance.m_IsShowing == true)
		{
			ArchievementDescriptionController.m_pInstance.HideDescription();
		}
		else
		{
			m_pChapterRenderer.enabled = true;
			m_pTextBackground.active = true;
			m_ArchievementButton.active = true;
			m_pUIPanelManager.BringIn("DragPanel");
		}
	}
}
