// Stand-in for UnityEngine (Unity 4 API as the game calls it): PlayerPrefs, kept as JSON in the file
// named by the environment variable PLAYERPREFS_FILE (default "playerprefs.json" in the current
// directory). Loaded at first use; written on every Set, Delete and Save.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static string s_Path;

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values == null)
				{
					s_Path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
					if (string.IsNullOrEmpty(s_Path))
						s_Path = "playerprefs.json";
					s_Values = new Dictionary<string, object>();
					if (File.Exists(s_Path))
					{
						JsonData data = JsonMapper.ToObject(File.ReadAllText(s_Path));
						foreach (string key in data.Keys)
						{
							JsonData v = data[key];
							if (v.IsInt) s_Values[key] = (int)v;
							else if (v.IsDouble) s_Values[key] = (float)(double)v;
							else if (v.IsString) s_Values[key] = (string)v;
						}
					}
				}
				return s_Values;
			}
		}

		/// <summary>Stand-in API: forget the in-memory copy; the next access reads the file again.</summary>
		public static void Reload()
		{
			s_Values = null;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		public static void SetInt(string key, int value) { Values[key] = value; Save(); }
		public static void SetFloat(string key, float value) { Values[key] = value; Save(); }
		public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			Values.Remove(key);
			Save();
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		public static void Save()
		{
			JsonWriter writer = new JsonWriter();
			writer.PrettyPrint = true;
			writer.WriteObjectStart();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				writer.WritePropertyName(kv.Key);
				if (kv.Value is int) writer.Write((int)kv.Value);
				else if (kv.Value is float) writer.Write((double)(float)kv.Value);
				else writer.Write((string)kv.Value);
			}
			writer.WriteObjectEnd();
			File.WriteAllText(s_Path, writer.ToString());
		}
	}
}
