// Stand-in for EasyMotion2D (the 2D sprite animation package the game uses): the GUI element component
// whose update mode SurviveUIController resets. Nothing is drawn: the mode is held.
using EasyMotion2D;
using UnityEngine;

namespace EasyMotion2D
{
	public class GUIElement : MonoBehaviour
	{
		public SpriteRendererUpdateMode updateMode;
	}
}
