// Stand-in for MiniJSON (the small JSON helper the game calls as MiniJSON.jsonDecode / jsonEncode). Parsing
// is handed to LitJson; the result is given in MiniJSON's shapes: objects as Hashtable, arrays as ArrayList,
// numbers as double, then string, bool and null. jsonDecode answers null on bad JSON.
using System;
using System.Collections;
using System.Globalization;
using LitJson;

public class MiniJSON
{
	public static object jsonDecode(string json)
	{
		if (json == null)
			return null;
		try
		{
			return Convert(JsonMapper.ToObject(json));
		}
		catch (JsonException)
		{
			return null;
		}
	}

	public static string jsonEncode(object json)
	{
		JsonWriter writer = new JsonWriter();
		Write(writer, json);
		return writer.ToString();
	}

	private static object Convert(JsonData data)
	{
		if (data == null)
			return null;
		IJsonWrapper value = data;
		switch (data.GetJsonType())
		{
			case JsonType.Object:
				Hashtable table = new Hashtable();
				foreach (string key in data.Keys)
					table[key] = Convert(data[key]);
				return table;
			case JsonType.Array:
				ArrayList list = new ArrayList();
				for (int i = 0; i < data.Count; i++)
					list.Add(Convert(data[i]));
				return list;
			case JsonType.String:
				return value.GetString();
			case JsonType.Int:
				return (double)value.GetInt();
			case JsonType.Long:
				return (double)value.GetLong();
			case JsonType.Double:
				return value.GetDouble();
			case JsonType.Boolean:
				return value.GetBoolean();
			default:
				return null;
		}
	}

	private static void Write(JsonWriter writer, object value)
	{
		if (value == null)
		{
			writer.Write((string)null);
		}
		else if (value is string)
		{
			writer.Write((string)value);
		}
		else if (value is bool)
		{
			writer.Write((bool)value);
		}
		else if (value is IDictionary)
		{
			writer.WriteObjectStart();
			foreach (DictionaryEntry entry in (IDictionary)value)
			{
				writer.WritePropertyName(entry.Key.ToString());
				Write(writer, entry.Value);
			}
			writer.WriteObjectEnd();
		}
		else if (value is IList)
		{
			writer.WriteArrayStart();
			foreach (object item in (IList)value)
				Write(writer, item);
			writer.WriteArrayEnd();
		}
		else if (value is char)
		{
			writer.Write(value.ToString());
		}
		else if (value is int || value is long || value is short || value is byte || value is sbyte || value is uint || value is ushort)
		{
			writer.Write(System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
		}
		else if (value is float || value is double || value is decimal || value is ulong)
		{
			// Whole numbers are written without a fraction, as MiniJSON does.
			double number = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
			if (number == Math.Floor(number) && Math.Abs(number) < 9e15)
				writer.Write((long)number);
			else
				writer.Write(number);
		}
		else
		{
			writer.Write(value.ToString());
		}
	}
}
