/*
 * Shows a series of logo textures full screen, fading a black overlay between them, then loads
 * MainMenu. Awake scales the texture to the screen and keeps its aspect ratio. Update runs a
 * three-state machine: 0 fades the overlay out, 1 holds the logo, and 2 fades the overlay in and
 * swaps in the next logo. After the last logo, LoadScene waits while an ad object is active, and
 * PGAdCloseNotify resumes the load. A 60-second timeout forces the load in any state.
 */
using UnityEngine;

public class LogoController : MonoBehaviour {
	public Texture2D[] m_Logos;
	private float currentWaitingTime = 0.0f;
	private int currentLogoIndex = 0;
	private float m_WaitingTime = 2.0f;
	private float m_ChangeSpeed = 0.8f;
	private int m_ChangeState = 0;
	public GameObject m_HidenObject;
	float m_CurrentTimeOut = 0.0f;
	bool startLoading;
	bool loadComplete = false;
	void Awake()
	{
	    Rect userRect = new Rect( 0 ,  0,  Screen.width, Screen.height);
		
		if (guiTexture.texture != null)
		{
			
			float userTextureWidth = guiTexture.texture.width;
		    float userTextureHeight = guiTexture.texture.height;
		    
		    float screenRatio = (float)Screen.height / (float)Screen.width;
		    // Screens taller than 1.5:1 fit the width and others fit the height. For example, a
		    // 480x800 screen gives a ratio of 1.67, so the width is 480 and the height is
		    // texH/texW*480, centred by the offsets below.
		    if (screenRatio > 1.5f)
		    {
				userTextureWidth = Screen.width;
		    	userTextureHeight = (float)guiTexture.texture.height / (float)guiTexture.texture.width * userTextureWidth;
		    }
		    else
		    {
				userTextureHeight = Screen.height;
		    	userTextureWidth = (float)guiTexture.texture.width / (float)guiTexture.texture.height * userTextureHeight;
			}
			
			userRect.x = (Screen.width - userTextureWidth) / 2.0f;
			userRect.y = (Screen.height - userTextureHeight) / 2.0f;
			userRect.width = userTextureWidth;
			userRect.height = userTextureHeight;
		}
	    guiTexture.pixelInset = userRect;
		m_HidenObject.guiTexture.pixelInset = new Rect( 0 ,  0,  Screen.width, Screen.height);
		m_HidenObject.guiTexture.color = Color.black;
		// Black starts at alpha 1, so with no logos state 2 passes its 0.5 check at once and the
		// first Update calls LoadScene.
		if (m_Logos.Length == 0)
		{
			loadComplete = true;
			m_ChangeState = 2;
			m_HidenObject.active = false;
		}
	}
	void Start () {
		
	}	
	
	void Update () {
		
		if (guiTexture.texture != null)
		{
			if (m_ChangeState == 0)
			{
				Color nowColor = m_HidenObject.guiTexture.color;
				// At 0.8 per second, fading from alpha 1 down to 0.01 takes about 1.24 seconds.
				nowColor.a -= m_ChangeSpeed * Time.deltaTime;
			    m_HidenObject.guiTexture.color = nowColor;
				if (m_HidenObject.guiTexture.color.a <= 0.01f)
				{
					m_ChangeState = 1;
				}
			}
			else if (m_ChangeState == 1)
			{
				currentWaitingTime += Time.deltaTime;
				if (currentWaitingTime >= m_WaitingTime)
				{
					// The index passes the last logo only after that logo's hold, so this point
					// ends the sequence.
					if (currentLogoIndex >= m_Logos.Length)
					{
						loadComplete = true;
						LoadScene();
					}
					else
					{
					    m_ChangeState = 2;
					    currentWaitingTime = 0.0f;	
					}
				}
			}
			else if (m_ChangeState == 2)
			{
				Color nowColor = m_HidenObject.guiTexture.color;
				nowColor.a += m_ChangeSpeed * Time.deltaTime;
			    m_HidenObject.guiTexture.color = nowColor;
				// The logo swaps while the overlay is half opaque. The last logo cuts the hold to
				// 1 second.
				if (m_HidenObject.guiTexture.color.a >= 0.5f)
				{
					if (currentLogoIndex < m_Logos.Length)
					{
						guiTexture.texture = m_Logos[currentLogoIndex];
						currentLogoIndex++;
						m_ChangeState = 0;
						if (currentLogoIndex >= m_Logos.Length)
						{
							m_WaitingTime = 1f;
						}
					}
					else
					{
						loadComplete = true;
						LoadScene();
					}
				}
			}
		}
		
		// This counter runs even when the texture is null, so a stalled sequence still reaches
		// MainMenu.
		m_CurrentTimeOut += Time.deltaTime;
		if (m_CurrentTimeOut >= 60.0f)
		{
			m_CurrentTimeOut = 0.0f;
			Debug.Log("Load Logo request TimeOut");
			RealLoadScene();
		}
	}
	
	void LoadScene()
	{
		if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.gameObject.active)
		{
			return;
		}
		
		RealLoadScene();
	}
	
	//真正的加载流程
	void RealLoadScene()
	{
		if (startLoading)
		{
			return;
		}
	    
		GameRunningData.m_pIns.LoadSceneDirectly("MainMenu");
	}
	
	public void PGAdOpenNotify(GameObject adObject)
	{
		Debug.Log("PGAdOpenNotify in LogoController");
		Camera.mainCamera.backgroundColor = Color.black;
	}
	
	public void PGAdCloseNotify(GameObject adObject)
	{
		Debug.Log("PGAdCloseNotify in LogoController");
		Camera.mainCamera.backgroundColor = new Color(0.957f, 0.957f, 0.957f);
		// The load resumes only if the logo sequence has already ended. Otherwise Update calls
		// LoadScene later.
		if (loadComplete)
		{
		    RealLoadScene();
	    }
	}
}
