// Stand-in for EZGUI (the Unity UI package the game uses): UIPanelManager, which shows one panel of a set
// at a time. Nothing is drawn: the panel brought in is recorded and printed.
using UnityEngine;

public class UIPanelManager : MonoBehaviour
{
	private string m_CurrentPanel;

	/// <summary>Name of the panel last brought in (null before any).</summary>
	public string CurrentPanelName
	{
		get { return m_CurrentPanel; }
	}

	public void BringIn(string panelName)
	{
		m_CurrentPanel = panelName;
		Debug.Log("UIPanelManager " + name + ": BringIn " + panelName);
	}
}
