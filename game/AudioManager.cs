using System.Collections;
using UnityEngine;

/// <summary>
/// Persistent owner of the background music source and of the music and effect volumes.
/// GameRunningData.ChangeMusic / ChangeSound write the volumes and then call SetPause with the
/// on-state; the volumes are kept in PlayerPrefs so the switches survive a restart.
/// </summary>
public class AudioManager : MonoBehaviour
{
	public static AudioManager m_pIns = null;

	public float m_MusicVolume = 1.0f;
	public float m_SoundVolume = 1.0f;

	// MusicController clears this while it switches tracks; SetSourceAndPlay sets it again.
	public bool m_bEnablePlay = true;

	private AudioSource m_MusicSource = null;

	const string MusicVolumeKey = "AudioManager_MusicVolume";
	const string SoundVolumeKey = "AudioManager_SoundVolume";

	void Awake()
	{
		m_pIns = this;
		DontDestroyOnLoad(gameObject);

		m_MusicVolume = PlayerPrefs.GetFloat(MusicVolumeKey, 1.0f);
		m_SoundVolume = PlayerPrefs.GetFloat(SoundVolumeKey, 1.0f);
	}

	IEnumerator Start()
	{
		// GameRunningData reads the profile in its own Start; one frame later the saved
		// switches are handed to it.
		yield return null;
		GameRunningData.m_pIns.m_bMusicOn = m_MusicVolume > 0.0f;
		GameRunningData.m_pIns.m_bSoundOn = m_SoundVolume > 0.0f;
	}

	// 设置当前背景音乐并播放
	public void SetSourceAndPlay(AudioSource source, bool loop)
	{
		if (m_MusicSource != null && m_MusicSource != source)
		{
			m_MusicSource.Stop();
		}
		m_MusicSource = source;
		m_MusicSource.loop = loop;
		m_MusicSource.volume = m_MusicVolume;
		m_MusicSource.Play();
		m_bEnablePlay = true;
	}

	// bOn: true = 可以听到
	public void SetPause(bool bOn)
	{
		PlayerPrefs.SetFloat(MusicVolumeKey, m_MusicVolume);
		PlayerPrefs.SetFloat(SoundVolumeKey, m_SoundVolume);

		if (m_MusicSource == null)
		{
			return;
		}
		m_MusicSource.volume = m_MusicVolume;
		if (bOn)
		{
			if (!m_MusicSource.isPlaying)
			{
				m_MusicSource.Play();
			}
		}
		else
		{
			m_MusicSource.Stop();
		}
	}
}
