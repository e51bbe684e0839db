// Stand-in for the Flurry analytics plugin for Unity on Android: FlurryAndroid. Nothing is sent: each call
// prints its name and parameters.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class FlurryAndroid
{
	public static void logEvent(string eventName)
	{
		Debug.Log("[Flurry] logEvent " + eventName);
	}

	public static void logEvent(string eventName, Dictionary<string, string> parameters)
	{
		StringBuilder sb = new StringBuilder("{");
		foreach (KeyValuePair<string, string> pair in parameters)
		{
			if (sb.Length > 1)
				sb.Append(", ");
			sb.Append(pair.Key).Append('=').Append(pair.Value);
		}
		Debug.Log("[Flurry] logEvent " + eventName + " " + sb.Append('}'));
	}

	public static void onEndSession()
	{
		Debug.Log("[Flurry] onEndSession");
	}
}
