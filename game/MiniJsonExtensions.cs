/*
 * Wraps MiniJSON so callers can use extension syntax: it encodes a Hashtable or a string
 * dictionary to JSON text, and decodes JSON text into an ArrayList or a Hashtable.
 */
using System.Collections;
using System.Collections.Generic;

public static class MiniJsonExtensions
{
	public static string toJson( this Hashtable obj )
	{
		return MiniJSON.jsonEncode(obj);
	}

	public static string toJson( this Dictionary<string, string> obj )
	{
		return MiniJSON.jsonEncode(obj);
	}

	public static ArrayList arrayListFromJson( this string json )
	{
		// The as cast gives null, not an exception, when the top-level JSON value is some other
		// type.
		return MiniJSON.jsonDecode(json)as ArrayList;
	}

	public static Hashtable hashtableFromJson( this string json )
	{
		return MiniJSON.jsonDecode(json) as Hashtable;
	}
}
