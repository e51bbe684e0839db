/*
 * A MonoBehaviour kept alive across scene loads that exposes itself through a static field. It
 * reports the player's name and ID from the stored user info, with fallbacks, and forwards login
 * requests to QiHuSDKManager.m_Ins. When showTestGUI is set, OnGUI draws an immediate-mode
 * scrollable panel of button rows. Each button calls one QiHuSDKManager method with fixed literal
 * arguments. Two label strings at the top of the panel are set only through the private setters,
 * which in the shown code only the clear button calls.
 */
using UnityEngine;

public class QiHuSDKUIController : MonoBehaviour
{
    /// <summary>
    /// Null until Awake runs, so callers must not read it earlier. If several instances exist, the
    /// last one to wake overwrites it.
    /// </summary>
    public static QiHuSDKUIController m_Ins = null;
    public string mLoginTime = null;
    public QiHuUserInfo mPlayerInfo = null;
    /// <summary>
    /// Passed unchanged to both Login calls, from LoginQiHu and from the test panel's Login button.
    /// </summary>
    private string mLoginFrom = "mpc_yxhezi_and_sdk";
	private bool isLoadedStore = false;
	
	private string mPayOrderId = string.Empty;
	
	/// <summary>
	/// OnGUI returns immediately while this is false, so the debug panel costs nothing when it is
	/// hidden.
	/// </summary>
	public  bool showTestGUI = false;
	
	/// <summary>
	/// Kept as a field because IMGUI is redrawn every event; the returned offset must be fed back
	/// next time or the view snaps to the top.
	/// </summary>
	Vector2 mScrollPosition;
    string mStrUserInfo;
    string mStrTryAccount;
    //在界面上显示"字符串"  

    // -------------------------------
    // 1 Unity function 
    // -------------------------------
    void Awake()
    {
        m_Ins = this;
        // Keeps this object, and so m_Ins, valid after scene changes.
        DontDestroyOnLoad(this.gameObject);
    }

    // Use this for initialization
    void Start()
    {
    }

    public string QiHuUserName()
    {
        // Both the info object and its name are checked, so a partially filled user info still
        // falls back.
        if (mPlayerInfo != null && mPlayerInfo.name != null)
        {
            return mPlayerInfo.name;
        }

        // The fallback appends whole seconds since startup, truncated; at Time.time 12.7 the
        // suffix is 12, so calls made at different times can yield different names.
        return "无名大虾" + (int)Time.time;
    }

    public string QiHuUserID()
    {
        if (mPlayerInfo != null && mPlayerInfo.id != null)
        {
            return mPlayerInfo.id;
        }

        // Returns an empty string rather than null, so callers can concatenate or compare without
        // a null check.
        return string.Empty;
    }

    public void LoginQiHu()
    {
        Debug.Log("QiHuSDKUIController LoginQiHu================================================");
        QiHuSDKManager.m_Ins.Login(mLoginFrom, true);
    }

    public void ShowLoginButton()
    {
        // Does nothing when no object carries this tag; SendMessage reaches only the found object.
        GameObject go = GameObject.FindWithTag("LoginUIController");

        if (go != null)
            go.SendMessage("ShowBtn");
    }

    // Update is called once per frame
    void Update()
    {
    }


    void OnGUI()
    {
		// Unity calls OnGUI several times per frame, once per GUI event, so this check runs on
		// each call.
		if(!showTestGUI)
		{
			return;
		}

        // Minimum button width is a third of the screen, for example 360 on a 1080-wide screen;
        // ExpandWidth(true) lets buttons grow past it to fill the row.
        int btnWidth = Screen.width/3;
        int btnHeight = Screen.width/4;

        // Every button uses this fixed height, not one scaled from the screen.
        int csBtnHeight = 80;

        int btnPaddingX = Screen.width / 5;
        int btnPaddingY = 50;

        // 按钮样式
        GUIStyle styleButton = new GUIStyle(GUI.skin.GetStyle("Button"));
        styleButton.fontSize = 18;

        // 输入框样式
        GUIStyle styleTextField = new GUIStyle(GUI.skin.GetStyle("TextField"));
        styleTextField.fontSize = 18;
        styleTextField.alignment = TextAnchor.MiddleLeft;

        // 文本框样式
        GUIStyle styleLabel = new GUIStyle(GUI.skin.GetStyle("Label"));
        styleLabel.fontSize = 22;
        styleLabel.alignment = TextAnchor.MiddleCenter;

        // 滑动视图
        mScrollPosition = GUILayout.BeginScrollView(mScrollPosition, GUILayout.Width(Screen.width));


        // These overwrite the values set above before any label is drawn, so both labels render at
        // size 18, left-aligned.
        styleLabel.fontSize = 18;
        styleLabel.alignment = TextAnchor.MiddleLeft;

        // 文本
        GUILayout.Label(mStrUserInfo, styleLabel);
        GUILayout.Label(mStrTryAccount, styleLabel);

        // 清除, 填成空值
        GUILayout.BeginHorizontal();
        {
            // Clears both label strings through the setters, which also write a log line.
            if (GUILayout.Button("clear", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                this.setUserInfo(string.Empty);
                this.setTryAccount(string.Empty);
            }
        }
        GUILayout.EndHorizontal();


        // Login
        GUILayout.BeginHorizontal();
        {
            // GUILayout.Button both draws and reports a click. With else-if, the buttons after a
            // clicked one in the same row are not drawn during that event only; every other event
            // draws them all.
            if (GUILayout.Button("Login", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.Login(mLoginFrom, true);
            }
            else if (GUILayout.Button("SwitchAccount", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.SwitchAccount();
            }
            else if (GUILayout.Button("Logout", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.Logout();
            }
        }




        //获取联系人信息
        GUILayout.EndHorizontal();
        // Each row's EndHorizontal comes right after the group comment, so that comment heads the
        // next row. Begin and End calls must stay balanced across all rows.
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("GetFriend", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetFriend();
            }
            else if (GUILayout.Button("GetGameFriend", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetGameFriend(1,10);
            }
        }

        //添加联系人
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("InviteFriend", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.InviteFriend("10000000000", string.Empty, "哈哈，邀请来了！！");
            }
            else if (GUILayout.Button("AddFriend", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.AddFriend();
            }
            else if (GUILayout.Button("GetContact", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetContactContent(0, 0);
            }
        }

        //上传分数
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("UploadScore", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.UploadScore(1234, 0);
            }
        }

        //消息
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("SendGift", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.SendQiHuMessage("360U000000001", "送礼物", "附加消息111", "gift");
            }
            else if (GUILayout.Button("SendMSG", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.SendQiHuMessage("360U000000001", "发送普通消息", "附加消息222", "chat");
            }
            else if (GUILayout.Button("GetMSGNotify", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetMessageNotify("1");
            }
        }

        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("GetMessageContent", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetMessageContent("1");
            }
            else if (GUILayout.Button("GetMessageList", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.GetMessageList(1,20,"gift,chat");
            }
        }

        //支付
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
        {
            if (GUILayout.Button("PurchaseTest", styleButton, GUILayout.Width(btnWidth), GUILayout.Height(csBtnHeight), GUILayout.ExpandWidth(true)))
            {
                QiHuSDKManager.m_Ins.Pay(1800, 500, "500个轮胎", "1");
            }
        }

        GUILayout.EndHorizontal();
        // Closes the scroll view opened above; the preceding EndHorizontal closes the last row
        // first, keeping the nesting order correct.
        GUILayout.EndScrollView();
    }


    /// <summary>
    /// Stores the text shown by the first label in the panel and logs it with a fixed prefix.
    /// </summary>
    private void setUserInfo(string strUserInfo)
    {
		Debug.Log("setUserInfo"+strUserInfo);
        mStrUserInfo = strUserInfo;
    }

    /// <summary>
    /// Same pattern as setUserInfo, feeding the second label.
    /// </summary>
    private void setTryAccount(string strTryAccount)
    {
		Debug.Log("setTryAccount"+strTryAccount);
        mStrTryAccount = strTryAccount;
    }
}
