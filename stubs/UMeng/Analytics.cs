// Stand-in for the UMeng analytics SDK for Unity: Analytics and GA (global, as the game calls them). Nothing is sent: each call prints its
// name and parameters.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class Analytics
{
	private static string m_AppKey;
	private static string m_ChannelId;

	public static string AppKey
	{
		get { return m_AppKey; }
	}

	public static string ChannelId
	{
		get { return m_ChannelId; }
	}

	public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
	{
		m_AppKey = appKey;
		m_ChannelId = channelId;
		Debug.Log("[UMeng] StartWithAppKeyAndChannelId " + appKey + " " + channelId);
	}

	public static void SetLogEnabled(bool value)
	{
		Debug.Log("[UMeng] SetLogEnabled " + value);
	}

	public static void onResume(string appKey, string channelId)
	{
		Debug.Log("[UMeng] onResume " + appKey + " " + channelId);
	}

	public static void onPause()
	{
		Debug.Log("[UMeng] onPause");
	}

	public static void onKillProcess()
	{
		Debug.Log("[UMeng] onKillProcess");
	}

	public static void Event(string eventId)
	{
		Debug.Log("[UMeng] Event " + eventId);
	}

	public static void Event(string eventId, Dictionary<string, string> attributes)
	{
		Debug.Log("[UMeng] Event " + eventId + " " + Format(attributes));
	}

	internal static string Format(Dictionary<string, string> attributes)
	{
		StringBuilder sb = new StringBuilder("{");
		foreach (KeyValuePair<string, string> pair in attributes)
		{
			if (sb.Length > 1)
				sb.Append(", ");
			sb.Append(pair.Key).Append('=').Append(pair.Value);
		}
		return sb.Append('}').ToString();
	}
}

public class GA : Analytics
{
	public static void StartLevel(string level)
	{
		Debug.Log("[UMeng] GA.StartLevel " + level);
	}

	public static void FinishLevel(string level)
	{
		Debug.Log("[UMeng] GA.FinishLevel " + level);
	}

	public static void FailLevel(string level)
	{
		Debug.Log("[UMeng] GA.FailLevel " + level);
	}
}
