/*
 * Builds the chapter background by loading "Prefab/GameBackground" plus the selected chapter
 * number from Resources and instantiating it as a sibling of this object. The prefab keeps its own
 * position. InitScript must be called by other code; Start does nothing.
 */
using UnityEngine;
using EasyMotion2D;

public class GroundManager : MonoBehaviour 
{
    public static GroundManager m_pInstance = null;    

    private void Awake()
    {
        m_pInstance = this;
    }

    public void InitScript()
    {
        string prefabName = "GameBackground" + GameRunningData.m_pIns.m_CurrentSelectChapter;
        if (prefabName != null)
        {
            // Resources.Load returns null if no prefab has that path, and the next line would then
            // throw.
            GameObject obj = (GameObject)Resources.Load("Prefab/" + prefabName, typeof(GameObject));
            GameObject instance = (GameObject)Instantiate(obj, obj.transform.position, Quaternion.identity);
            instance.transform.parent = this.transform.parent;
        }
    }

	void Start () 
    {
	}

	void Update () 
    {
	
	}
}
