// Stand-in for EasyMotion2D (the 2D sprite animation package the game uses): SpriteRenderer, its named
// sprite parts (SpriteTransform), sprites and the update-mode enum. Nothing is drawn: colour, depth and
// the sprite set on each part are held.
using System.Collections.Generic;
using UnityEngine;

namespace EasyMotion2D
{
	/// <summary>A sprite image asset; the game only holds and assigns them.</summary>
	public class Sprite : Object
	{
	}

	/// <summary>One named part of a renderer's sprite tree.</summary>
	public class SpriteTransform
	{
		public string name;
		public Sprite overrideSprite;
	}

	public enum SpriteRendererUpdateMode
	{
		None,
		WholeAABBIntersection,
	}

	public class SpriteRenderer : MonoBehaviour
	{
		public Color color = Color.white;
		public int depth;

		// The art defines the parts; here a part is made the first time it is asked for, by name or index.
		private readonly List<SpriteTransform> m_Parts = new List<SpriteTransform>();

		public SpriteTransform GetSpriteTransform(string name)
		{
			foreach (SpriteTransform part in m_Parts)
			{
				if (part.name == name)
					return part;
			}
			SpriteTransform added = new SpriteTransform();
			added.name = name;
			m_Parts.Add(added);
			return added;
		}

		public SpriteTransform GetSpriteTransform(int index)
		{
			while (m_Parts.Count <= index)
			{
				SpriteTransform added = new SpriteTransform();
				added.name = m_Parts.Count.ToString();
				m_Parts.Add(added);
			}
			return m_Parts[index];
		}
	}
}
