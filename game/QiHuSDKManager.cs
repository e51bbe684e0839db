/*
 * Forwards login, account, friend, rank, message, payment and toast requests from Unity to methods
 * on the current Android activity, calling each one by name. Each public method packs its
 * arguments into an object array, turning ints into strings with "" + value, and hands the array
 * to callAndroidJava. callAndroidJava looks up UnityPlayer.currentActivity on every call and
 * invokes the named Java method. Awake publishes the instance through m_Ins and sets the frame
 * rate. Start keeps the object alive across scene loads and lets the app keep running in the
 * background.
 */
using LitJson;
using UnityEngine;

/************************************************************
  * @brief   QiHuSDKManager
  * @details
  *  进行 QiHuSDKManager 的使用
  * 
  ************************************************************/

public class QiHuSDKManager : MonoBehaviour 
{

	/// <summary>
	/// Static handle set in Awake; it holds whichever instance woke last.
	/// </summary>
	public static QiHuSDKManager m_Ins;
	/// <summary>
	/// Sent to the Java side as a boxed bool, not as a string, by the contact, add-friend and pay
	/// calls.
	/// </summary>
	private bool mIsLandscape;

	void Awake ()
	{
		m_Ins = this;
		Application.targetFrameRate = 60;
	}
	
	void Start ()
	{
		Application.runInBackground    = true;
		
		// Keeps this object, and so the instance behind m_Ins, from being destroyed when a new
		// scene loads.
		DontDestroyOnLoad(gameObject);
	}
	
	public  void Login(string loginFrom,bool isShowCloseIcon=true) 
	{
		// isShowCloseIcon stays a bool here, so the Java method must take a string followed by a
		// boolean.
		object[] args = new object[2] {loginFrom,isShowCloseIcon };
		callAndroidJava("unityCallSdkLogin", args); 
	}
	
	public void SwitchAccount()
	{
		callAndroidJava("unityCallSdkSwitchAccount");
	}
	
	public void Logout()
	{
		callAndroidJava("unityCallSdkLogout");
	}
	
	public void GetFriend()
	{
		callAndroidJava("unityCallSdkGetFriend");
	}
	
	public void GetGameFriend(int start,int count)
	{
		// Numbers cross to Java as text, e.g. start 0 and count 20 become "0" and "20", so the
		// Java side must parse them back.
		object[] args = new object[2] { ""+start, ""+count };
		callAndroidJava("unityCallSdkGetGameFriend",args); 
	}
    public void GetContactContent(int start = 0, int count = 0)
    {
        Debug.Log("GetContactContent: start=" + start + ", count=" + count);

        // A start or count of zero or less is sent as an empty string rather than "0"; e.g. the
        // default call sends "", "" and the landscape flag.
        object[] args = new object[3] 
        {
            (start > 0 ? (""+start) : ""),
            (count > 0 ? (""+count) : ""),
            mIsLandscape
        };

        callAndroidJava("unityCallSdkGetContactContent", args);
    }
	
	public void GetRankFriend(int start,int count,int topNID,int orderBy)
	{
        Debug.Log("GetRankFriend: start=" + start + ", count=" + count + ", topNID=" + topNID + ", orderBy=" + orderBy);

		object[] args = new object[4] { ""+start, ""+count, ""+topNID, ""+orderBy };
        callAndroidJava("unityCallSdkGetRankFriend", args); 
	}
	
	public void GetRankAll(int topNID,int orderBy)
	{
		object[] args = new object[2] { ""+topNID, ""+orderBy };
        callAndroidJava("unityCallSdkGetGetRankAll", args); 
	}
	
	public void InviteFriend(string phone,string qid,string message)
	{
		Debug.Log("InviteFriend:"+phone+", qid="+qid+ ",message:"+message);
		
		object[] args = new object[3] { phone, qid,message };
        callAndroidJava("unityCallSdkInviteFriend", args);
	}
	
	public void AddFriend()
	{
		object[] args = new object[1] { mIsLandscape };
		callAndroidJava("unityCallSdkAddFriend", args);
	}
	
	public void UploadScore(int score,int topNID=0)
	{
        Debug.Log("UploadScore:"+score+", topNID:"+topNID);

        object[] args = new object[2] {""+score, ""+topNID };
        callAndroidJava("unityCallSdkUploadScore", args); 
	}
	
	public void SendQiHuMessage(string userID,string content,string addfield,string msgType)
	{
		object[] args = new object[4]{userID,content,addfield,msgType};
		callAndroidJava("unityCallSdkSendMessage",args);
	}
	
	public void GetMessageList(int start,int count,string msgType)
	{
		object[] args = new object[3]{""+start,""+count,msgType};
		callAndroidJava("unityCallSdkGetMessageList",args);
	}
	
	public void GetMessageNotify(string msgID)
	{
		object[] args = new object[1]{msgID};
		callAndroidJava("unityCallSdkGetMessageNotify",args);
	}
	
	public void GetMessageContent(string msgID)
	{
		object[] args = new object[1]{msgID};
		callAndroidJava("unityCallSdkGetMessageContent",args);
	}

    public void Pay(int moneyAmount, int exchangeRate, string productName, string productID)
    {
        // Here the orientation flag comes first, ahead of amount, rate, product name and id, and
        // this order must match the Java method's parameters.
        object[] args = new object[5] { mIsLandscape, "" + moneyAmount, "" + exchangeRate, productName, productID };
        callAndroidJava("unityCallSdkPay", args);
    }
	
	public void MakeText(string message)
	{
		object[] args = new object[1] {message};
		callAndroidJava("unityCallMakeText",args);
	}
	
	/// <summary>
	/// params lets the calls with no arguments pass nothing. The log line runs only after Call
	/// returns, so an exception thrown from the Java call skips it.
	/// </summary>
	private void callAndroidJava(string methodName,params object[] args) 
	{
        AndroidJavaClass javaUnityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject javaUnityActivityObj = javaUnityClass.GetStatic<AndroidJavaObject>("currentActivity");
        javaUnityActivityObj.Call(methodName, args); 
        
        Debug.Log("[QiHuSDKManager] " + methodName + " Called");
	}
}
