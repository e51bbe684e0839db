// Stand-in for UnityEngine (Unity 4 API as the game calls it): AudioSource and AudioClip.
// They hold their values; nothing sounds.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		bool m_Playing;

		public bool isPlaying { get { return m_Playing; } }

		public void Play()
		{
			m_Playing = true;
		}

		public void Stop()
		{
			m_Playing = false;
		}
	}
}
