/*
 * Drives panel navigation on the manual screen. Picking an NPC or enemy brings in the image panel
 * and has ManualImages show that character. m_bNPCPanel records which chooser list was opened
 * last, so Invoke_OpenChoosePanel goes back to it.
 */
using UnityEngine;
using EasyMotion2D;

public class ManualUIController : MonoBehaviour {
    public UIPanelManager m_pUIPanelManager;
    public NPC_TYPE m_CurrentSelectNPC;
    public ENEMY_TYPE m_CurrentSelectEnemy;
    private bool m_bNPCPanel = true;
    public ManualImages CharactorImage;
    
    public void SetSelectNPCType(NPC_TYPE type)
    {
    	m_pUIPanelManager.BringIn("ShowImagesPanel");
        m_CurrentSelectNPC = type;
        CharactorImage.ChangeNPC(type);
    }
    
    public void SetSelectEnemyType(ENEMY_TYPE type)
    {
      	m_pUIPanelManager.BringIn("ShowImagesPanel");
        m_CurrentSelectEnemy = type;
        CharactorImage.ChangeEnemy(type);
    }
    
    public void Invoke_OpenChooseTypePanel()
    {
        m_pUIPanelManager.BringIn("ChooseTypePanel");
    }
    
    public void Invoke_OpenChooseNPCPanel()
    {
    	m_pUIPanelManager.BringIn("ChooseNPCPanel");
        m_bNPCPanel = true;
    }
    
    public void Invoke_OpenChooseEnemyPanel()
    {
        m_pUIPanelManager.BringIn("ChooseEnemyPanel");
        m_bNPCPanel = false;
    }
    
    /// <summary>
    /// The flag starts true, so the NPC list opens if neither chooser has been opened yet.
    /// </summary>
    public void Invoke_OpenChoosePanel()
    {
    	if (m_bNPCPanel)
    	{
    		m_pUIPanelManager.BringIn("ChooseNPCPanel");
    	}
    	else
    	{
    	    m_pUIPanelManager.BringIn("ChooseEnemyPanel");
        }
    }
    
    public void Invoke_MainMenu()
    {
    	GameRunningData.m_pIns.LoadScene("MainMenu");
    }
}
