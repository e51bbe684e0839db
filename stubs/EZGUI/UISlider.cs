// Stand-in for EZGUI (the Unity UI package the game uses): UISlider, used by the game as a progress bar.
// Nothing is drawn: the value (0..1) is held.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	private float m_Value;

	public float Value
	{
		get { return m_Value; }
		set { m_Value = Mathf.Clamp01(value); }
	}
}
