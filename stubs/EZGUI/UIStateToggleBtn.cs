// Stand-in for EZGUI (the Unity UI package the game uses): UIStateToggleBtn, a button that shows one of
// several states. Nothing is drawn: the state number is held.
using UnityEngine;

public class UIStateToggleBtn : MonoBehaviour
{
	private int m_State;

	public void SetToggleState(int s)
	{
		m_State = s;
	}

	public void SetState(int s)
	{
		m_State = s;
	}
}
