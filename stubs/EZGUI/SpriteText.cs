// Stand-in for EZGUI (the Unity UI package the game uses): SpriteText, a text label. Nothing is drawn:
// text and colour are held. `text` is the label's text field, `Text` the property over it.
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public string text = string.Empty;

	private Color m_Color = Color.white;

	public string Text
	{
		get { return text; }
		set { text = value; }
	}

	public Color Color
	{
		get { return m_Color; }
		set { m_Color = value; }
	}
}
