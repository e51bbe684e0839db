// Stand-in for UnityEngine (Unity 4 API as the game calls it): AudioSource, AudioClip and
// AudioListener. They hold their values; nothing sounds.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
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

		public void Pause()
		{
			m_Playing = false;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
		}
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}
}
