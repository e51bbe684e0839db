/*
 * Carries out SMS-billed purchases through a Java activity on Android. Awake registers the
 * singleton, keeps it across scenes and can wipe PlayerPrefs. On Android, outside debug mode,
 * Start fetches the current activity, fills the static SMS_COMMAND table for the chosen
 * payChannel, and calls Init with this GameObject's name and "PurchaseResult" so the result can be
 * routed back to that method by name. BuyItemTrigger allows one purchase at a time: it records the
 * index and callbacks, maps the index to a billing code and calls Billing. PurchaseResult then
 * fires one callback and clears the state.
 */
using UnityEngine;

/************************************************************
  * @brief   SMSIAPManager
  * @details
  *  进行短信支付的相关处理
  * 
  ************************************************************/

public delegate void EventResult(params string [] obj);

/// <summary>
/// Only the first five values have Init and Billing branches; UC and XIAOMI fall into the
/// unknown-channel branches.
/// </summary>
public enum PAY_CHANNEL { PC_MM_WEAK, PC_WOSTORE, PC_LINK, PC_SINGLE_LINK, PC_EGAME_OFFLINE, UC, XIAOMI }

public class SMSIAPManager : MonoBehaviour 
{	
	[HideInInspector] public static SMSIAPManager m_pIns;


	/// <summary>
	/// Serialized field that picks both the code table filled in Start and the form of the Billing
	/// call.
	/// </summary>
	public PAY_CHANNEL 			payChannel;
		
	/// <summary>
	/// When true, Start skips all Java set-up and BuyItemTrigger answers at once, with
	/// m_DebugIsFailed choosing the outcome.
	/// </summary>
	public bool					m_DebugMode = false;
	public bool					m_DebugIsFailed = false;
	
	/// <summary>
	/// When set, Awake deletes every PlayerPrefs key each time this object wakes.
	/// </summary>
	public bool					m_ClearData = false;
	
	private AndroidJavaClass	cls_MsgText = null;
	
	/// <summary>
	/// Activity fetched once in Start and reused for every Billing call; while it is null, every
	/// non-debug purchase reports FAILED.
	/// </summary>
	private AndroidJavaObject	androidObj = null;
	
	private EventResult			successCallBack = null;
	private EventResult			failedCallBack = null;
	
	/// <summary>
	/// Indexed by the typeIndex given to BuyItemTrigger; while it is null, non-debug purchases fail
	/// at once.
	/// </summary>
	static string[] SMS_COMMAND;

    /// <summary>
    /// -1 means idle; any value of 0 or more marks a purchase in flight and blocks new ones until
    /// PurchaseResult resets it.
    /// </summary>
    private int                 currentPurchaseIndex = -1;

	private void Awake() 
	{		
		m_pIns = this;
		
		DontDestroyOnLoad(gameObject);
		
		if(m_ClearData)
		{
			PlayerPrefs.DeleteAll();
		}		
	}
	
	void Start ()
	{
		// Off Android nothing is set up, so non-debug purchases report FAILED.
		if(Application.platform != RuntimePlatform.Android)
        {
            return;
        }
		
		if(m_DebugMode)
		{
			return;
		}
                		
		
		cls_MsgText = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		
		androidObj = cls_MsgText.GetStatic<AndroidJavaObject>("currentActivity");
			
		if(androidObj != null)
		{
			if(payChannel == PAY_CHANNEL.PC_MM_WEAK)
			{
				string appid  = "YOUR_MM_APP_ID";
				string appkey = "YOUR_MM_APP_KEY";
				
				// Position in this array is the purchase index, so the ninth code here is bought
				// with typeIndex 8.
				SMS_COMMAND =  
				new string[] {
					"30000845004401",
					"30000845004403",
					"30000845004404",
		            "30000845004405",
			        "30000845004406",
			        "30000845004407",
			        "30000845004408",
			        "30000845004409",
					"30000845004402",
				};
				
				//初始化
				androidObj.Call("Init", appid, appkey, gameObject.name, "PurchaseResult"); 	
			}
			else if(payChannel == PAY_CHANNEL.PC_WOSTORE)
			{
				SMS_COMMAND =  
				new string[] {
					"001", 
					"003",
					"004",
					"005",
					"006",
					"007",
					"008",
					"009",
					"002",
				};
				
				string pay_logo = ""; //计费CP 区分大小写： 计费CP CM0003 \ 手机阅读
				
				string isDebug  = "0";//1调试模式， 0正式计费
				
				//初始化
				androidObj.Call("Init", pay_logo, isDebug, gameObject.name, "PurchaseResult"); 
				
			}
			else if(payChannel == PAY_CHANNEL.PC_LINK)
			{
                // Each entry holds four semicolon-separated fields and is passed whole to Billing,
                // e.g. typeIndex 1 sends the second string unchanged.
                SMS_COMMAND =
                    new string[] {
                        "0108198006;开启全部关卡;8;1234567891012345",
						"0201198006;购买500金币;1;1234567891012345",
			            "0103198006;购买2000金币;3;1234567891012345",
			            "0110198006;购买10000金币;10;1234567891012345",
			            "0301198006;购买20个宝石;1;1234567891012345",
			            "0203198006;购买80个宝石;3;1234567891012345",
			            "0210198006;购买400个宝石;10;1234567891012345",
			            "0401198006;购买1个狂轰滥炸;1;1234567891012345",
			            "0101198006;购买1个新手礼包;1;1234567891012345",
				};
				
				Debug.Log("SMSIAPManager Start: real call init method!");
								
	            string cpid = "YOUR_LINK_CP_ID";                   		//应用编码 结算给爱游戏的每个产品的编号，请看结算邮件
				string apptitle = "动物大联萌";        		//应用名字
				string cpname = "示例游戏工作室"; //公司名字
				string cpkey = "YOUR_CP_KEY";		//财务分配的一个key
				string dealphone = "000-00000000";              //计费咨询电话
				string logoType = "0";       					//短信LOGO样式  取值说明：0-联动优势 ，1-易酷
		
				// The six values joined with semicolons, in this order, form the single Init
				// argument.
				string init_argv = cpid + ";" + apptitle + ";" + cpname + ";" + cpkey + ";" + dealphone + ";" + logoType;
			
				//初始化
				androidObj.Call("Init", init_argv, gameObject.name, "PurchaseResult"); 
			}
            else if (payChannel == PAY_CHANNEL.PC_SINGLE_LINK)
            {
                SMS_COMMAND =
                    new string[] {
                        "0108198008;开启全部关卡;8;1234567891012345",
						"0201198008;购买500金币;1;1234567891012345",
			            "0103198008;购买2000金币;3;1234567891012345",
			            "0110198008;购买10000金币;10;1234567891012345",
			            "0301198008;购买20个宝石;1;1234567891012345",
			            "0203198008;购买80个宝石;3;1234567891012345",
			            "0210198008;购买400个宝石;10;1234567891012345",
			            "0401198008;购买狂轰滥炸;1;1234567891012345",
			            "0101198008;1元新手礼包;1;1234567891012345",
				};

                string cpid = "YOUR_SINGLE_LINK_CP_ID";           //应用编码(长度不得大于10)等于 结算给爱游戏公司的设备码,  结算邮件中的，productId 还是使用原计费代码，没有区别。
                string apptitle = "动物大联萌";        //应用的名称 不得大于10字
                string cpname = "示例游戏工作室";        //最终结算主体（渠道商）
                string cpkey = "YOUR_CP_KEY";             //计费key，爱游戏财务同事单独发给你的key。
                string dealphone = "000-00000000";        //计费咨询电话 
                string logoType = "0";                //短信LOGO样式。0：联大款式1；4：慧农款式   5：易酷款式。
                string init_argv = cpid + ";" + apptitle + ";" + cpname + ";" + cpkey + ";" + dealphone + ";" + logoType ;
                androidObj.Call("Init", init_argv, gameObject.name, "PurchaseResult");
            }
			else if(payChannel == PAY_CHANNEL.PC_EGAME_OFFLINE)
			{
                // Thirteen entries but only two distinct codes, so several indices bill the same
                // code.
                SMS_COMMAND =
                    new string[] {
						"108462",
                        "108462",
                        "108462",
                        "108462",
			            "108463",
						"108463",
			            "108463",
			            "108463",
			            "108463",
						"108463",
			            "108463",
			            "108463",
			            "108463",
				};
				
				androidObj.Call("Init", string.Empty, gameObject.name, "PurchaseResult");
			}
			else
			{
				// SMS_COMMAND is not assigned on this path.
				Debug.Log("PayChannel is unknown:" + payChannel);
			}
			
		}
		else
		{			
			Debug.Log("SMSIAPManager Start: androidObj is null:" + payChannel);
		}
	}									
					
	/* 功能：流程入口
	 * 参数：
	 *  @typeIndex: 道具项索引
	 *  @success: 短信通道返回成功的情况下，提供给cp的回调方法
	 *  @failed: 短信通道返回失败的情况下，提供给cp的回调方法
	 * 返回值：
	 * 
	 */
	/// <summary>
	/// /* 功能：流程入口
	 /// *  @typeIndex: 道具项索引
	 /// *  @success: 短信通道返回成功的情况下，提供给cp的回调方法
	 /// *  @failed: 短信通道返回失败的情况下，提供给cp的回调方法
	/// </summary>

	public void BuyItemTrigger(int typeIndex, EventResult success, EventResult failed)
	{
        // Rejects overlapping purchases; the rejected call returns without running either
        // callback.
        if(currentPurchaseIndex >= 0)
        {
            Debug.LogWarning("BuyItemTrigger: is buying!!!!try it later. Buy Index:" +  typeIndex + ", currentPurchaseIndex:" + currentPurchaseIndex);
            return;
        }

        // Set before the debug and error paths, because PurchaseResult ignores results while the
        // index is -1.
        currentPurchaseIndex = typeIndex;

		successCallBack = success;
		failedCallBack = failed;

        Debug.Log("BuyItemTrigger: typeIndex=" + typeIndex);
		
        // 调试代码
        if (m_DebugMode)
        {
          // PurchaseResult runs synchronously here, so the callback fires before BuyItemTrigger
          // returns.
          if(m_DebugIsFailed)
                PurchaseResult("FAILED");
            else
                PurchaseResult("SUCCESS");

            return;
        }

        // An index past the table end fails at once, e.g. typeIndex 9 against the nine-entry MM
        // table reports FAILED.
        if (SMS_COMMAND == null || typeIndex >= SMS_COMMAND.Length)
        {
            PurchaseResult("FAILED");
            return;
        }

		Debug.Log("BuyItemTrigger: itemID=" + SMS_COMMAND[typeIndex]);
		
		if(androidObj != null)
		{
			if(payChannel == PAY_CHANNEL.PC_MM_WEAK)
			{
				// MM billing passes an extra int 1 after the code; the other channels send only
				// the code.
				androidObj.Call("Billing", SMS_COMMAND[typeIndex], 1);
			}
			else if(payChannel == PAY_CHANNEL.PC_WOSTORE)
			{
				androidObj.Call("Billing", SMS_COMMAND[typeIndex]);
			}
			else if(payChannel == PAY_CHANNEL.PC_LINK)
			{
                androidObj.Call("Billing", SMS_COMMAND[typeIndex]);
			}
            else if (payChannel == PAY_CHANNEL.PC_SINGLE_LINK)
            {
                androidObj.Call("Billing", SMS_COMMAND[typeIndex]);
            }
            else if (payChannel == PAY_CHANNEL.PC_EGAME_OFFLINE)
			{
				androidObj.Call("Billing", SMS_COMMAND[typeIndex]);
			}
			else
			{
				Debug.Log("PayChannel is unknown:" + payChannel);
				
				// An unknown channel fails at once so that the in-flight index is released.
				PurchaseResult("FAILED");
			}
		}
		else
		{			
			Debug.Log("SMSIAPManager BuyItem: androidObj is null");
			
			PurchaseResult("FAILED");
		}
	}
		
    /* 功能：支付结果
	 * 参数：
	 *  @result: 支付结果
	 * 返回值：
	 * 
	 */
	public void PurchaseResult(string result)
	{		
		Debug.Log("Unity PurchaseResult:" + result + ",currentPurchaseIndex:" + currentPurchaseIndex);
		
        // Drops results that arrive while no purchase is in flight, e.g. a repeated call after the
        // state was cleared.
        if (currentPurchaseIndex < 0)
        {
            return;
        }

		// If either callback is null, no callback runs, but the state below is still reset.
		if(successCallBack != null  && failedCallBack != null)
        {
            // Matches on the prefix, so "SUCCESS:detail" counts as success, and text starting with
            // neither prefix is treated as failure.
            if (result.StartsWith("FAILED"))
            {
                failedCallBack(currentPurchaseIndex.ToString());
            }
            else if (result.StartsWith("SUCCESS"))
            {
                successCallBack(currentPurchaseIndex.ToString());
            }
            else
            {
                failedCallBack(currentPurchaseIndex.ToString());
            }
        }

        // Reset only after the callback, so a callback that starts a new purchase is rejected as
        // still buying.
        currentPurchaseIndex = -1;
        successCallBack = null;
        failedCallBack = null;
	}
}
