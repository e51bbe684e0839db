using UnityEngine;

/// <summary>
/// The level select's UI controller (its betting panel is BettingUIController on the same object):
/// an open level button opens the level, whose pre-level panels are in Demo.
/// </summary>
public class ChooseLevelUIController : MonoBehaviour
{
	public void Invoke_OpenEquipPanel()
	{
		GameRunningData.m_pIns.m_CurrentSceneName = "Demo";
		GameRunningData.m_pIns.LoadScene("Demo");
	}
}
