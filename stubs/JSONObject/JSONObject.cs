// Stand-in for JSONObject (the JSON tree class DailyTime reads the server date with). Parsing is handed to
// LitJson. An object keeps its values in `list` (with their keys beside them), an array its items; ToString
// gives the node back as JSON text (a string keeps its quotes, as in JSONObject).
using System.Collections;
using LitJson;

public class JSONObject
{
	public ArrayList list = new ArrayList();

	private ArrayList m_Keys = new ArrayList();
	private JsonData m_Data;

	public JSONObject(string str)
		: this(JsonMapper.ToObject(str))
	{
	}

	private JSONObject(JsonData data)
	{
		m_Data = data;
		if (data == null)
			return;
		if (data.IsObject)
		{
			foreach (string key in data.Keys)
			{
				m_Keys.Add(key);
				list.Add(new JSONObject(data[key]));
			}
		}
		else if (data.IsArray)
		{
			for (int i = 0; i < data.Count; i++)
				list.Add(new JSONObject(data[i]));
		}
	}

	public bool HasField(string name)
	{
		return m_Keys.Contains(name);
	}

	public JSONObject GetField(string name)
	{
		int index = m_Keys.IndexOf(name);
		return index < 0 ? null : (JSONObject)list[index];
	}

	public override string ToString()
	{
		return m_Data == null ? "null" : m_Data.ToJson();
	}
}
