/*
 * Data holders for user, score and message records that the SDK returns as JSON. QiHuScoreInfo and
 * QiHuMessageInfo fill their fields from a LitJson JsonData object one key at a time. Each read
 * sits in its own try block, so a missing key, a wrong node type or an unparsable number only
 * leaves that one field at its default while the rest still load. QiHuAddFriendInfo has public
 * fields only and does no parsing of its own.
 */
using UnityEngine;
using LitJson;

/************************************************************
  * @brief   QiHuAddFriendInfo
  * @details
  *  个用户信息
  * 
  ************************************************************/

public class QiHuAddFriendInfo
{
	public string id;
	public string nick;
	public string no_self_display_nick;
	public string inviters;
	public string app_inviters;
}


/************************************************************
  * @brief   QiHuScoreInfo
  * @details
  *  分数用户信息
  * 
  ************************************************************/
public class QiHuScoreInfo
{
	public string id;
	public string nick;
	public string phone;
	public string avatar;
	/// <summary>
	/// rank, score and isFriend stay 0 when the key holds JSON null or when its read or parse
	/// throws.
	/// </summary>
	public int rank;
	public int score;
	public int isFriend;
	
	public QiHuScoreInfo(JsonData jsData )
	{
		try{
			this.id = jsData["id"]==null?null:jsData["id"].ToString();
		}catch{
				
		}

		try{
			this.nick = jsData["nick"]==null?null:jsData["nick"].ToString();
		}catch{
				
		}

		try{
			this.avatar = jsData["avatar"]==null?null:jsData["avatar"].ToString();
		}catch{
				
		}

		try{
			this.phone = jsData["phone"]==null?null:jsData["phone"].ToString();
		}catch{
				
		}

		try{
			// Parses the node's text: "12" gives 12, but "12.5" makes int.Parse throw, so rank
			// keeps 0.
			this.rank = jsData["rank"]==null?0:int.Parse(jsData["rank"].ToString());
		}catch{
				
		}

		try{
			this.score = jsData["score"]==null?0:int.Parse(jsData["score"].ToString());
		}catch{
				
		}

		try{
			// Read from the key is_friend; any integer is kept as given, not squeezed to 0 or 1.
			this.isFriend = jsData["is_friend"]==null?0:int.Parse(jsData["is_friend"].ToString());
		}catch{
				
		}

	}
}


/************************************************************
  * @brief   QiHuMessageInfo
  * @details
  *  消息内容
  * 
  ************************************************************/

public class QiHuMessageInfo
{
	public string msgid;
	public string type;
	
	public string appid;
	public string touid;
	public string content;
	public string addfield;
	public string create_time;
	public string pname;

	public string soft_id;
	public string name;
	public string logo_url;
	/// <summary>
	/// Filled from the JSON key from, not from a key named msgfrom.
	/// </summary>
	public string msgfrom;
	
	public string fromid;
	public string fromphone;
	public string fromface;
	/// <summary>
	/// Kept as the node's text, e.g. a JSON number 1 is stored as "1".
	/// </summary>
	public string read;

	public QiHuMessageInfo(JsonData jsData )
	{
		try{
			// The null test catches keys holding JSON null; any exception from the lookup is
			// swallowed and the field stays null.
			this.msgid = jsData["msgid"]==null?null:jsData["msgid"].ToString();
		}catch{
				
		}

		try{
			this.type = jsData["type"]==null?null:jsData["type"].ToString();
		}catch{
				
		}
		
		try{
			this.touid = jsData["touid"]==null?null:jsData["touid"].ToString();
		}catch{
				
		}
		try{
			this.content = jsData["content"]==null?null:jsData["content"].ToString();
		}catch{
				
		}

		try{
			this.addfield = jsData["addfield"]==null?null:jsData["addfield"].ToString();
		}catch{
				
		}

		try{
			this.create_time = jsData["create_time"]==null?null:jsData["create_time"].ToString();
		}catch{
				
		}

		try{
			this.pname = jsData["pname"]==null?null:jsData["pname"].ToString();
		}catch{
				
		}

		try{
			this.soft_id = jsData["soft_id"]==null?null:jsData["soft_id"].ToString();
		}catch{
				
		}
		
		try{
			this.name = jsData["name"]==null?null:jsData["name"].ToString();
		}catch{
				
		}

		try{
			this.logo_url = jsData["logo_url"]==null?null:jsData["logo_url"].ToString();
		}catch{
				
		}

		try{
			this.msgfrom = jsData["from"]==null?null:jsData["from"].ToString();
		}catch{
				
		}

		try{
			this.fromid = jsData["fromid"]==null?null:jsData["fromid"].ToString();
		}catch{
				
		}

		try{
			this.fromphone = jsData["fromphone"]==null?null:jsData["fromphone"].ToString();
		}catch{
				
		}

		try{
			this.fromface = jsData["fromface"]==null?null:jsData["fromface"].ToString();
		}catch{
				
		}

		try{
			this.read = jsData["read"]==null?null:jsData["read"].ToString();
		}catch{
				
		}
	}
}
