// Stand-in for UnityEngine (Unity 4 API as the game calls it): renderers, materials, shaders,
// textures, meshes, GUI textures and the legacy Animation component. They hold their values;
// nothing is drawn or animated.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>
		/// Never null here: any name gives a new Shader, unlike Unity, which returns null for a
		/// shader it cannot find.
		/// </summary>
		public static Shader Find(string name)
		{
			Shader shader = new Shader();
			shader.name = name;
			return shader;
		}
	}

	public class Material : Object
	{
		public Shader shader;
		public Color color = Color.white;

		public Material(Shader shader)
		{
			this.shader = shader;
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material m_Material;

		public Material material
		{
			get
			{
				if (m_Material == null)
					m_Material = new Material(null);
				return m_Material;
			}
			set { m_Material = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
		public readonly List<Vector3> positions = new List<Vector3> { Vector3.zero, Vector3.zero };
		public Color startColor = Color.white;
		public Color endColor = Color.white;
		public float startWidth = 1f;
		public float endWidth = 1f;

		public void SetPosition(int index, Vector3 position)
		{
			while (positions.Count <= index)
				positions.Add(Vector3.zero);
			positions[index] = position;
		}

		public void SetColors(Color start, Color end)
		{
			startColor = start;
			endColor = end;
		}

		public void SetWidth(float start, float end)
		{
			startWidth = start;
			endWidth = end;
		}
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];

		public void Clear()
		{
			vertices = new Vector3[0];
			uv = new Vector2[0];
			triangles = new int[0];
		}
	}

	public class MeshFilter : Component
	{
		Mesh m_Mesh;

		public Mesh mesh
		{
			get
			{
				if (m_Mesh == null)
					m_Mesh = new Mesh();
				return m_Mesh;
			}
			set { m_Mesh = value; }
		}
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
	}

	public class AnimationClip : Object
	{
	}

	/// <summary>Legacy animation: keeps the name of the clip that plays.</summary>
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		string m_Playing;

		public bool isPlaying { get { return m_Playing != null; } }

		public bool Play()
		{
			if (clip == null)
				return false;
			m_Playing = clip.name;
			return true;
		}

		/// <summary>
		/// Any name gives true here; Unity returns false when the component holds no clip of that
		/// name.
		/// </summary>
		public bool Play(string animation)
		{
			m_Playing = animation;
			return true;
		}

		public void Stop()
		{
			m_Playing = null;
		}
	}
}
