/*
 * Counts down one game turn. InitScript sets it to Common.TimePerGameTurn seconds, and each frame
 * writes the remaining minutes:seconds to the bitmap text on the same object.
 */
using UnityEngine;
using EasyMotion2D;

public class GameTimer : MonoBehaviour
{
    public static GameTimer m_pInstance = null;

    public float m_GameTime;

    //还剩。。。分、。。秒
    public string m_GameTimeString;
    private BitmapFontTextRenderer text;

    public void InitScript()
    {
        m_GameTime = Common.TimePerGameTurn;
    }

    private void Awake()
    {
        m_pInstance = this;
        text = GetComponent<BitmapFontTextRenderer>();
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (m_GameTime < 0)
        {
            return;
        }

        m_GameTime -= Time.deltaTime;

        // For example, 125.7 s truncates to 125, which gives 2 minutes and 5 seconds and the text
        // 02:05.
        int wholeSeconds = (int)m_GameTime;
        int mOfTime = wholeSeconds / 60;
        int sOfTime = wholeSeconds - (mOfTime * 60);
        if (sOfTime > 9)
        {
            m_GameTimeString = "0" + mOfTime + ":" + sOfTime;
            text.text = m_GameTimeString;
        }
        else
        {
            m_GameTimeString = "0" + mOfTime + ":0" + sOfTime;
            text.text = m_GameTimeString;
        }
    }
}
