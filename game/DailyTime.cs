/*
 * Fetches the current date from a time server once at startup and keeps it in a singleton that
 * survives scene loads. Start runs as a coroutine that waits for the request, then parses the JSON
 * reply into a month/day/year string and converts that to a DateTime. Callers should wait until
 * m_getInternetOver is true, then check m_getInternetTimeResult (1 success, -1 failure, 0 pending)
 * before reading m_currentDateTime. With m_bDebug set, failures fall back to the local clock.
 */
using System;
using System.Globalization;
using UnityEngine;
using System.Collections;

using LitJson;


public class DailyTime : MonoBehaviour
{
    public static DailyTime m_pIns;

    public DateTime m_currentDateTime;
    public WWW www;

    public int m_getInternetTimeResult;
    public bool m_getInternetOver;

    public bool m_bDebug;
    public string m_ServerTimeURL = "http://203.0.113.10/plugin/ServerTime.php";

    void Awake()
    {
        m_pIns = this;
        // Kept across scene loads so m_pIns stays valid in later scenes.
        DontDestroyOnLoad(this);

        m_getInternetTimeResult = 0;
        m_getInternetOver = false;

         
    }
    
    IEnumerator Start()
    {
		www = new WWW(m_ServerTimeURL);
        
        while (!www.isDone)
        {
            yield return www;
        }

        if (www.error == null)
        {
            Debug.Log(www.text);
            bool parsed = true;
            try
            {
                m_currentDateTime = GetCurrentDateTime(www);
            }
            catch (Exception e)
            {
                Debug.Log("Read time error: " + e.Message);
                // In debug mode a parse error still counts as success, and the local date replaces
                // the value just below.
                parsed = m_bDebug;
            }
            if (!parsed)
            {
                m_getInternetTimeResult = -1;
                m_getInternetOver = true;
                yield break;
            }
            if (m_bDebug)
            {
                // Takes only today's local date, at midnight, and overrides even a successfully
                // parsed server value.
                m_currentDateTime = DateTime.Parse(DateTime.Now.ToShortDateString());
            }

            m_getInternetTimeResult = 1;
            m_getInternetOver = true;

            Debug.Log("m_currentDateTime: +++++++++++++++++++" + m_currentDateTime);
        }
        else
        {
            Debug.Log("Read time error");
            if(m_bDebug)
            {
                m_currentDateTime = DateTime.Now;
                m_getInternetTimeResult = 1;
            }
            else
            {
                m_getInternetTimeResult = -1;
            }

            m_getInternetOver = true;
        }
    }

    float m_CurrentTimeOut = 0;

    void Update()
    {
    }

    public DateTime GetCurrentDateTime(WWW www)
    {
        string DateTimeString = GetCurrentDateTimeString(www);

        return StringToDateTime(DateTimeString);
    }

    public string GetCurrentDateTimeString(WWW www)
    {
        JSONObject root = new JSONObject(www.text);

        string year = string.Empty;
        string month = string.Empty;
        string day = string.Empty;

        string dateTime = string.Empty;

        // Year, Month and Day may come from different entries, and each keeps its last seen value;
        // the result uses the latest of each. An empty list returns an empty string, which makes
        // Convert.ToDateTime throw, and Start catches that.
        for (int i = 0; i < root.list.Count; i++)
        {
            JSONObject entry = (JSONObject)root.list[i];

            if (entry.HasField("Year"))
            {
                year = entry.GetField("Year").ToString();
                // The field's ToString keeps the JSON quotes, so they are stripped here.
                year = year.Replace("\"", string.Empty);
            }

            if (entry.HasField("Month"))
            {
                month = entry.GetField("Month").ToString();
                month = month.Replace("\"", string.Empty);
            }


            if (entry.HasField("Day"))
            {
                day = entry.GetField("Day").ToString();
                day = day.Replace("\"", string.Empty);
            }

            dateTime = month + "/" + day + "/" + year;
        }

        return dateTime;
    }

    public DateTime StringToDateTime(string dateTimeString)
    {
        // Invariant culture reads the month/day/year order built above.
        return Convert.ToDateTime(dateTimeString, CultureInfo.InvariantCulture);
    }


}
