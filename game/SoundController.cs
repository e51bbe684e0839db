/*
 * Plays named sound effects through a pool of AudioSource components on this GameObject, and
 * registers itself as a static instance in Awake. PlaySoundByName first finds the clip in
 * m_SoundArray by name. While an active EnemyManager exists, it restarts a source already playing
 * that clip. Otherwise it takes the first idle source, and when every source is busy it interrupts
 * one that was not used last. Volume comes from AudioManager when that instance exists, and
 * m_LastSoundUsePlayerIndex records which source started the newest sound.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{

    public AudioClip[] m_SoundArray;    // 方便在游戏中添加已设置好的脚步音效
    private AudioSource[] m_SoundSources;

    /// <summary>
    /// -1 means no source has played yet, so the busy-pool fallback can pick index 0.
    /// </summary>
    private int m_LastSoundUsePlayerIndex = -1;

    // 单例模式的实现列表
    public static SoundController m_pIns = null;

    void Awake()
    {
        m_pIns = this;

        // Collected once, so AudioSources added to the object later are not part of the pool.
        m_SoundSources = gameObject.GetComponents<AudioSource>();
    }

    void Update()
    {

    }

    public void PlaySoundByName(string SoundName)
    {
        if (!GameRunningData.m_pIns.m_bSoundOn)
        {
            return;
        }

        if (m_SoundArray == null)
        {
            return;
        }

        AudioClip RequestClip = null;

        // The loop does not break, so when several clips share a name the last one wins.
        for (int i = 0; i < m_SoundArray.Length; i++)
        {
            if (m_SoundArray[i].name == SoundName)
            {
                RequestClip = m_SoundArray[i];
            }
        }

        if (null == RequestClip)
        {
            return;
        }

        // Restarting the matching source stops the same effect from stacking on several sources.
        if (EnemyManager.m_pInstance != null && EnemyManager.m_pInstance.gameObject.active == true)
        {
            // 用最后播放的音乐进行接续播放
            for (int i = 0; i < m_SoundSources.Length; i++)
            {
                if (m_SoundSources[i].isPlaying)
                {
                    if (m_SoundSources[i].clip.name == SoundName)
                    {
                        if (AudioManager.m_pIns != null)
                        {
                            m_SoundSources[i].volume = AudioManager.m_pIns.m_SoundVolume;
                        }


                        m_SoundSources[i].clip = RequestClip;

                        m_SoundSources[i].Play();

                        m_LastSoundUsePlayerIndex = i;

                        return;
                    }
                }
            }
        }

        // 依次检索控制列表
        for (int i = 0; i < m_SoundSources.Length; i++)
        {
            // A busy source is skipped and the next one is checked.
            if (m_SoundSources[i].isPlaying)
            {
                // 还在播放音乐的话直接用下一个
            }
            else
            {
                if (AudioManager.m_pIns != null)
                {
                    m_SoundSources[i].volume = AudioManager.m_pIns.m_SoundVolume;
                }

                m_SoundSources[i].clip = RequestClip;
                m_SoundSources[i].Play();

                m_LastSoundUsePlayerIndex = i;

                return;
            }

            // 检索全部列表的话就从空余的音效里筛选
            if (i == m_SoundSources.Length - 1)
            {
                // Takes the first source other than the last used one: with three busy sources and
                // last index 0, source 1 is interrupted. With one source that was used last, no
                // source is chosen and the sound is not played.
                for (int k = 0; k < m_SoundSources.Length; k++)
                {
                    if (k != m_LastSoundUsePlayerIndex)
                    {
                        if (AudioManager.m_pIns != null)
                        {
                            m_SoundSources[k].volume = AudioManager.m_pIns.m_SoundVolume;
                        }

                        m_SoundSources[k].clip = RequestClip;
                        m_SoundSources[k].Play();

                        m_LastSoundUsePlayerIndex = k;

                        return;
                    }
                }
            }
        }
    }
}
