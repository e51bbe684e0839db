/// <summary>
/// Writes the selected level as "chapter-level" text. The level is the global level minus 16 for
/// each earlier chapter, so global 19 in chapter 2 shows "2-3"; a result of zero or less leaves the
/// text as it was.
/// </summary>
public class MainLevel : UnityEngine.MonoBehaviour
{
    public SpriteText mainLevelText = null;

    public void DisplayLevel()
    {
        int iChapter = GameRunningData.m_pIns.m_CurrentSelectChapter - 1;
        int iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel - iChapter*16;

        if (iLevel > 0)
        {
            mainLevelText.Text = GameRunningData.m_pIns.m_CurrentSelectChapter + "-" + iLevel;
        }
        else
        {
            iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
        }
    }

	// Use this for initialization
	void Start () 
    {
        DisplayLevel();
	}

	// Update is called once per frame
	void Update () 
    {

	}

    
}
