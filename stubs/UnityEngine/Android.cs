// Stand-in for UnityEngine (Unity 4 API as the game calls it): AndroidJavaClass / AndroidJavaObject,
// standing in for the phone and the SDKs behind it. Every Call is recorded in AndroidJavaObject.Calls
// and printed "Android: Class.method(args)" (strings in quotes, so "" and "1" show as sent). SMS billing: "Init" names the callback object and method
// (its last two arguments); every "Billing" is answered on the next frame by sending "FAILED" there,
// unless a test has called AndroidJavaObject.AnswerNextBillingPaid(result) for that one answer.
// Sign-in: a plain stand-in with one test user; "unityCallSdkLogin" and "unityCallSdkSwitchAccount" are answered on
// the next frame by sending "setUserInfo" with that user's JSON to the QiHuSDKUIController object, as the phone does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidCall
	{
		public string className;
		public string method;
		public object[] args;
	}

	public class AndroidJavaObject
	{
		/// <summary>Stand-in API: every call made through the bridge, in order.</summary>
		public static readonly List<AndroidCall> Calls = new List<AndroidCall>();

		static string s_BillingObject;
		static string s_BillingMethod;
		static string s_NextBillingAnswer;

		/// <summary>Stand-in API for tests only: the next Billing is answered with paidResult.</summary>
		public static void AnswerNextBillingPaid(string paidResult)
		{
			s_NextBillingAnswer = paidResult;
		}

		protected readonly string m_ClassName;

		public AndroidJavaObject(string className, params object[] args)
		{
			m_ClassName = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Calls.Add(new AndroidCall { className = m_ClassName, method = methodName, args = args });
			Console.WriteLine("Android: " + m_ClassName + "." + methodName + "(" + string.Join(", ", Array.ConvertAll(args, a => a is string ? "\"" + a + "\"" : a + "")) + ")");

			if (methodName == "Init" && args.Length >= 2)
			{
				s_BillingObject = (string)args[args.Length - 2];
				s_BillingMethod = (string)args[args.Length - 1];
			}
			else if (methodName == "Billing" && s_BillingObject != null)
			{
				string answer = s_NextBillingAnswer ?? "FAILED";
				s_NextBillingAnswer = null;
				Answer(s_BillingObject, s_BillingMethod, answer);
			}
			else if (methodName == "unityCallSdkLogin" || methodName == "unityCallSdkSwitchAccount")
				Answer("QiHuSDKUIController", "setUserInfo", TestUser);
		}

		/// <summary>The sign-in stand-in's one user, with the fields the game's QiHuUserInfo reads.</summary>
		const string TestUser = "{\"id\":\"10001\",\"qid\":\"10001\",\"name\":\"testuser\",\"nick\":\"Test User\",\"avatar\":\"\",\"sex\":\"m\",\"area\":\"\",\"phone\":\"\",\"is_friend\":\"0\",\"is_invited\":\"0\",\"last_invited_time\":\"\"}";

		/// <summary>The phone answers asynchronously: the result arrives on the next frame.</summary>
		static void Answer(string target, string method, string result)
		{
			GameObject go = new GameObject("AndroidAnswer");
			Object.DontDestroyOnLoad(go);
			AndroidBillingAnswer sender = go.AddComponent<AndroidBillingAnswer>();
			sender.target = target;
			sender.method = method;
			sender.result = result;
		}

		public T GetStatic<T>(string fieldName)
		{
			if (typeof(T) == typeof(AndroidJavaObject) && fieldName == "currentActivity")
				return (T)(object)new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
			return default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}

	/// <summary>Delivers one answer (a billing result, a signed-in user) to the game's callback object on its first Update.</summary>
	public class AndroidBillingAnswer : MonoBehaviour
	{
		public string target;
		public string method;
		public string result;

		void Update()
		{
			GameObject go = GameObject.Find(target);
			if (go != null)
				go.SendMessage(method, result);
			Destroy(gameObject);
		}
	}
}
