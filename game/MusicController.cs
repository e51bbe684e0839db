/*
 * Plays background music through a shared AudioManager singleton, and registers itself as a static
 * instance in Awake. InitScript plays the AudioSource on this GameObject, but only when both the
 * sound and music flags in GameRunningData are on. PlayMusicByIndex picks a source from
 * m_audioSource using a 1-based index. Both play paths clear m_bEnablePlay, hand the source to
 * AudioManager and then call SetPause with the current music flag.
 */
using UnityEngine;


public class MusicController : MonoBehaviour
{ // 背景音乐控制代码

    public AudioSource[] m_audioSource;

    public bool m_bNeedLoop = true;

    // 单例模式的实现列表
    public static MusicController m_pIns = null;

    public void InitScript()
    {
        if ( ! GameRunningData.m_pIns.m_bSoundOn )
        {
            return;
        }

        if ( ! GameRunningData.m_pIns.m_bMusicOn )
        {
            return;
        }

        PlayOriginalMusic();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }


    void Awake()
    {
        m_pIns = this;
    }

    // 加载游戏中的背景音乐（第四首）
    public void InitScriptGameing()
    {
        // Index 4 maps to element 3 of m_audioSource.
        PlayMusicByIndex(4, true);
    }

    // MusicIndex -> 音乐索引
    public void PlayMusicByIndex(int MusicIndex, bool kNeedLoop)
    {
        if (AudioManager.m_pIns != null)
        {
            // MusicIndex is 1-based: index 4 needs at least four entries and uses
            // m_audioSource[3].
            if (m_audioSource.Length >= MusicIndex && m_audioSource[MusicIndex-1] != null)
            {
                // 背景音乐控制
                AudioManager.m_pIns.m_bEnablePlay = false;

                AudioManager.m_pIns.SetSourceAndPlay(m_audioSource[MusicIndex-1], kNeedLoop);

                AudioManager.m_pIns.SetPause(GameRunningData.m_pIns.m_bMusicOn);
            }
        }
    }

    public void PlayOriginalMusic()
    {
        // Uses the AudioSource attached to this GameObject, not an entry of m_audioSource.
        AudioSource kSource = (AudioSource) gameObject.GetComponent(typeof(AudioSource));
        if (kSource != null && AudioManager.m_pIns != null)
        {
            // 背景音乐控制
            AudioManager.m_pIns.m_bEnablePlay = false;

            AudioManager.m_pIns.SetSourceAndPlay(kSource, m_bNeedLoop);

            AudioManager.m_pIns.SetPause(GameRunningData.m_pIns.m_bMusicOn);
        }
    }
}
