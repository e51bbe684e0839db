// Stand-in for EZGUI (the Unity UI package the game uses): UIPanelManager, which shows one panel of a set
// at a time. Nothing is drawn: the panel brought in is printed.
using UnityEngine;

public class UIPanelManager : MonoBehaviour
{
	public void BringIn(string panelName)
	{
		Debug.Log("UIPanelManager " + name + ": BringIn " + panelName);
	}
}
