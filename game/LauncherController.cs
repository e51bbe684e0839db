/*
 * Draws a slingshot's two bands and drives the launcher's look. Start uses the launcher type in
 * GameRunningData to pick the band anchor positions and override sprites, gives each band a
 * LineRenderer, and spawns a shadow under the pad. Each frame, Update stretches both bands from
 * their anchors to their end objects, keeps the shadow under the pad and, while flashing is on,
 * toggles the sprite tint. Awake must run before ClearBandedObject and SetChangeColor, because it
 * fetches the sprite renderer they use.
 */
using UnityEngine;

public class LauncherController : MonoBehaviour 
{
	public GameObject m_pLeftBand;
	public GameObject m_pRightBand;
	public GameObject m_pLeftBandEnd;
	public GameObject m_pRightBandEnd;
	public GameObject m_pLauncherPad;
	public GameObject m_pGameCamera;
	private LineRenderer LeftBandRenderer;
	private LineRenderer RightBandRenderer;
	public EasyMotion2D.Sprite SpriteLauncher21;
	public EasyMotion2D.Sprite SpriteLauncher22;
	public EasyMotion2D.Sprite SpriteLauncher31;
	public EasyMotion2D.Sprite SpriteLauncher32;
	public EasyMotion2D.SpriteRenderer spriteRenderer;
	public EasyMotion2D.SpriteAnimation spriteAnimation;

    public GameObject m_ShadowPrefab = null;
    private Transform m_Shadow = null;

    public float m_ShadowPositionY = 70.0f;

	public static LauncherController m_pInstance = null;

	public Color c1 = Color.yellow;
	public Color c2 = Color.red;

	/// <summary>
	/// These are the default anchors; a launcher type other than 1 to 3 leaves both bands at local
	/// (0, 0, -10). Update later reuses these fields as scratch values.
	/// </summary>
	private Vector3 LeftBandStart = new Vector3(0, 0, -10);
	private Vector3 RightBandStart = new Vector3(0, 0, -10);
	private Vector3 LeftBandEnd = new Vector3(0, 0, -10);
	private Vector3 RightBandEnd = new Vector3(0, 0, -10);

    private Color m_NormalColor;
    private Color m_ChangedColor;
    public bool m_IsChangingColor = false;
    private float m_ChangeColorTime = 0.2f;
    private float m_CurrentUpdateTime;

    /// <summary>
    /// Looks up a named part of the sprite rig and swaps the sprite it draws. A name that is not
    /// found changes nothing.
    /// </summary>
    public void changeEquipment(string equipname, EasyMotion2D.Sprite equipSprite)
	{
		EasyMotion2D.SpriteTransform spriteTransform = null;
		spriteTransform = spriteRenderer.GetSpriteTransform(equipname);
		if(spriteTransform != null) spriteTransform.overrideSprite = equipSprite;
	}

	void Awake() 
	{
		m_pInstance = this;
		spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
		spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation>();
        m_ChangedColor = new Color(0.75f, 0.75f, 0.75f, 0.75f);

        spriteRenderer.color = m_NormalColor; 

        m_NormalColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	}
	// Use this for initialization
	void Start () 
	{
		// Resetting first also stops any flashing and restores the normal tint, which needs the
		// spriteRenderer fetched in Awake.
		ClearBandedObject();
		LeftBandRenderer = m_pLeftBand.AddComponent<LineRenderer>();
		LeftBandRenderer.material = new Material(Shader.Find("Diffuse"));
		LeftBandRenderer.SetColors(c1, c2);
		LeftBandRenderer.SetWidth(4, 4);
		
		RightBandRenderer = m_pRightBand.AddComponent<LineRenderer>();
		RightBandRenderer.material = new Material(Shader.Find("Diffuse"));
		RightBandRenderer.SetColors(c1, c2);
		RightBandRenderer.SetWidth(4,4);

		// Type 1 keeps the default sprites and only moves the anchors; types 2 and 3 also swap the
		// left and right sprite parts.
		if( GameRunningData.m_pIns.m_LauncherType == 1)
		{
			LeftBandStart.x = -48.16326f;
			LeftBandStart.y = 16.70695f;

			RightBandStart.x = 47.36004f;
			RightBandStart.y = 17.125f;
		}
		else if( GameRunningData.m_pIns.m_LauncherType == 2)
		{
			changeEquipment("left", SpriteLauncher21);
			changeEquipment("right", SpriteLauncher22);
            m_ShadowPositionY = 70.0f;

			LeftBandStart.x = -48.16326f;
			LeftBandStart.y = 15.25893f;

			RightBandStart.x = 47.43004f;
			RightBandStart.y = 17.05987f;
		}
		else if( GameRunningData.m_pIns.m_LauncherType == 3)
		{
			changeEquipment("left", SpriteLauncher31);
			changeEquipment("right", SpriteLauncher32);
            m_ShadowPositionY = 70.0f;

			LeftBandStart.x = -48.16326f;
			LeftBandStart.y = 22.73256f;

			RightBandStart.x = 53.35007f;
			RightBandStart.y = 25.7894f;
		}

		m_pLeftBand.transform.localPosition = LeftBandStart;
		m_pRightBand.transform.localPosition = RightBandStart;


        if (null != m_ShadowPrefab && null != m_pLauncherPad)
        {
            // The shadow is placed at the launcher's x, m_ShadowPositionY below the pad. With the
            // default 70 and the pad at y 100, it sits at y 30, z 0.
            Vector3 pos= new Vector3(transform.position.x, m_pLauncherPad.transform.position.y - m_ShadowPositionY, 0);
            GameObject sd = Instantiate(m_ShadowPrefab, pos, Quaternion.identity) as GameObject;
            m_Shadow = sd.transform;
        }
	}
	
	public void SetBandedObjectTransform(Transform trans)
	{
		m_pLauncherPad.transform.position = trans.position;
		m_pLauncherPad.transform.rotation = trans.rotation;
	}

	public void ClearBandedObject()
	{
        SetChangeColor(false);
		m_pLauncherPad.transform.localPosition = Vector3.zero;
		m_pLauncherPad.transform.rotation = new Quaternion(0.0f,0.0f,0.0f,1.0f);
	}

	// Update is called once per frame
	void Update () 
	{
		// Each endpoint is the object's world position shifted by the camera's x and y, with z
		// forced to -5. The same offset is applied to both ends of both bands.
		LeftBandStart = m_pLeftBand.transform.position;
		LeftBandStart.x += m_pGameCamera.transform.position.x;
		LeftBandStart.y += m_pGameCamera.transform.position.y;
		LeftBandStart.z = -5;

		RightBandStart = m_pRightBand.transform.position;
		RightBandStart.x += m_pGameCamera.transform.position.x;
		RightBandStart.y += m_pGameCamera.transform.position.y;
		RightBandStart.z = -5;

		LeftBandEnd = (m_pLeftBandEnd).transform.position;
		LeftBandEnd.x += m_pGameCamera.transform.position.x;
		LeftBandEnd.y += m_pGameCamera.transform.position.y;
		LeftBandEnd.z = -5;

		RightBandEnd = (m_pRightBandEnd).transform.position;
		RightBandEnd.x += m_pGameCamera.transform.position.x;
		RightBandEnd.y += m_pGameCamera.transform.position.y;
		RightBandEnd.z = -5;

		LeftBandRenderer.SetPosition(0, LeftBandStart);
		LeftBandRenderer.SetPosition(1, LeftBandEnd);
		
		RightBandRenderer.SetPosition(0, RightBandStart);
		RightBandRenderer.SetPosition(1, RightBandEnd);

        if(m_IsChangingColor)
        {
            // Every 0.2 seconds the tint flips, and the red channel tells the two states apart.
            // Grey has r 0.75, which is below 0.8, so it goes back to white; white has r 1, so it
            // goes to grey.
            m_CurrentUpdateTime += Time.deltaTime;
            if(m_CurrentUpdateTime >= m_ChangeColorTime)
            {
                m_CurrentUpdateTime = 0.0f;
                if (spriteRenderer.color.r < 0.8f)
                {
                    spriteRenderer.color = m_NormalColor;
                }
                else
                {
                    spriteRenderer.color = m_ChangedColor;
                }
            }
        }

        if ( null != m_Shadow && null != m_pLauncherPad )
         {
             // Keeps the shadow a fixed distance below the pad. It follows the pad's x here, not
             // the launcher's x as it did at spawn.
             m_Shadow.transform.position = new Vector3(m_pLauncherPad.transform.position.x, m_pLauncherPad.transform.position.y - m_ShadowPositionY, 0);
         }
	}
	
    public void SetChangeColor(bool isChange)
    {
        if (isChange)
        {
            // Asking to flash while already flashing does nothing, so the timer is not restarted
            // and the current tint stays.
            if (!m_IsChangingColor)
            {
                spriteRenderer.color = m_ChangedColor;
                m_IsChangingColor = isChange;
            }
        }
        else
        {
             // Turning flashing off always zeroes the timer and restores white. The next flash
             // therefore starts with a full 0.2-second grey phase.
             m_IsChangingColor = isChange;
             m_CurrentUpdateTime = 0.0f;
             spriteRenderer.color = m_NormalColor;
        }
    }

    public void ShakeLauncherPad()
    {
        // The shake is delegated by message, so a component on the pad with a ShakeLauncherPad
        // method runs it.
        m_pLauncherPad.SendMessage("ShakeLauncherPad");
    }
}
