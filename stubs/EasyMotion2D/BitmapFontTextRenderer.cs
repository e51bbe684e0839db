// Stand-in for EasyMotion2D (the 2D sprite animation package the game uses): BitmapFontTextRenderer, a
// bitmap-font text label. Nothing is drawn: the text is held.
using UnityEngine;

namespace EasyMotion2D
{
	public class BitmapFontTextRenderer : MonoBehaviour
	{
		public string text = string.Empty;
	}
}
