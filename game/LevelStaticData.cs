/*
 * Keeps level logic data keyed by level ID plus one survive logic entry, filled once when the
 * lazily created singleton is constructed.
 */
using System.Collections.Generic;

public partial class LevelStaticData
{
    Dictionary<int, LevelLogicInfo> m_LevelLogicMap;
    LevelLogicInfo m_SurviveLogicInfo;

    int topY1 = Common.ENEMY_SPAWN_TOP;
    int topY2 = 170;
    int topY3 = -30;

    private LevelStaticData()
    {
        m_LevelLogicMap = new Dictionary<int, LevelLogicInfo>();

        //init level data
        InitLevelInfo();

        //init survive data
        InitSurviveInfo();
    }

    private static LevelStaticData m_pInstance = null;

    /// <summary>
    /// The first call builds the instance; later calls return that same one.
    /// </summary>
    public static LevelStaticData GetSingleton()
    {
        if (m_pInstance == null)
        {
            m_pInstance = new LevelStaticData();
        }

        return m_pInstance;
    }

    public LevelLogicInfo GetLevelLogicInfo(int levelID)
    {
        // Unknown IDs yield null instead of throwing, so callers must check the result.
        if (!m_LevelLogicMap.ContainsKey(levelID))
        {
            return null;
        }

        return m_LevelLogicMap[levelID];
    }

    public LevelLogicInfo GetSurviveLogicInfo()
    {
        return m_SurviveLogicInfo;
    }
}
