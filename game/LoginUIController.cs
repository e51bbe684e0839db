/*
 * Keeps the latest started instance in static m_Ins so other code can show or hide LoginBtn and
 * its children; GoLogin starts a login through QiHuSDKManager.
 */
using EasyMotion2D;
using LitJson;

public class LoginUIController : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject LoginBtn;

    public static LoginUIController m_Ins = null;

    // Use this for initialization
    void Start()
    {
        m_Ins = this;
    }

    void GoLogin()
    {
        QiHuSDKManager.m_Ins.Login("WanMei", true);
    }

    public void ShowBtn()
    {
        LoginBtn.SetActiveRecursively(true);
    }

    public void HiddenBtn()
    {
        LoginBtn.SetActiveRecursively(false);
    }
}
