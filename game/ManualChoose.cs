/// <summary>
/// Turns a press and release on this object into a tap that plays a sound and asks the
/// UIController-tagged object to open the NPC or the enemy choose panel, as m_bNPC selects. The
/// press state lives in m_bClick and is shown by enlarging x and y to 1.2 while z stays 1.
/// </summary>
public class ManualChoose : UnityEngine.MonoBehaviour
{
    private bool m_bClick = false;
    public bool m_bNPC = false;

    // Update is called once per frame
    void Update()
    {
        ProcessLogic();
    }

    void ProcessLogic()
    {
        // A press on this object starts a tap; a press that lands elsewhere cancels a pending one.
        if (UnityEngine.Input.GetMouseButtonDown(0))//按键按下
        {
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
            UnityEngine.RaycastHit hit;

            // A raycast miss returns at once, so the reset at the end of the method waits for the
            // next frame.
            if (UnityEngine.Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            //goHit
            if (null == hit.collider)
            {
                return;
            }
            if (hit.collider.gameObject == this.gameObject)
            {
                m_bClick = true;
                transform.localScale = new UnityEngine.Vector3(1.2f, 1.2f,1f);
            }
            else
            {
                if (m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
                }
            }
        }
        else if (UnityEngine.Input.GetMouseButtonUp(0))
        {
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
            UnityEngine.RaycastHit hit;

            if (UnityEngine.Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            //goHit
            if (null == hit.collider)
            {
                return;
            }
            // The tap fires only when the release hits the same object that was pressed and
            // m_bClick is still set.
            if (hit.collider.gameObject == this.gameObject)
            {
                if (m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
 
                    SoundController.m_pIns.PlaySoundByName("YX001");
                    if (m_bNPC)
                    {
                        UnityEngine.GameObject UIObj = UnityEngine.GameObject.FindWithTag("UIController");
                        UIObj.SendMessage("Invoke_OpenChooseNPCPanel");
                    }
                    else
                    {
                        UnityEngine.GameObject UIObj = UnityEngine.GameObject.FindWithTag("UIController");
                        UIObj.SendMessage("Invoke_OpenChooseEnemyPanel");
                    }
                }
            }
            else
            {
                // A release over another collider cancels without firing.
                m_bClick = false;
                this.gameObject.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
            }
        }


        // While the button is up, any leftover press is cleared; this catches releases whose
        // raycast hit nothing.
        if (UnityEngine.Input.GetMouseButton(0) == false)
        {
            if (m_bClick == false)
            {
                return;
            }
            m_bClick = false;
            this.gameObject.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
        }
    }
}
