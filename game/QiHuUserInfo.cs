/*
 * Holds one user's profile read from an SDK JSON object. Each field is filled in its own try
 * block, so a bad or missing key leaves only that field at its default.
 */
using UnityEngine;
using LitJson;

/************************************************************
  * @brief   QiHuUserInfo
  * @details
  *  个用户信息
  * 
  ************************************************************/

public class QiHuUserInfo
{
	public string id;
	public string name;
	public string nick;
	public string avatar;
	public string sex;
	public string area;
	public string phone;
	public int isFriend;
	public int isInvited;
	public string lastInvitedTime;
	
	public QiHuUserInfo(JsonData jsData )
	{
		try{
			this.id = jsData["id"]==null?null:jsData["id"].ToString();
		}catch{
				
		}
		
		// Runs after the id read, so a qid value replaces id. If qid holds JSON null, id becomes
		// null; if this lookup throws, id keeps the earlier value.
		try{
			this.id = jsData["qid"]==null?null:jsData["qid"].ToString();
		}catch{
				
		}

		try{
			this.name = jsData["name"]==null?null:jsData["name"].ToString();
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
			this.sex = jsData["sex"]==null?null:jsData["sex"].ToString();
		}catch{
				
		}

		try{
			this.phone = jsData["phone"]==null?null:jsData["phone"].ToString();
		}catch{
				
		}

		try{
			this.area = jsData["area"]==null?null:jsData["area"].ToString();
		}catch{
				
		}

		try{
			this.isFriend = jsData["is_friend"]==null?0:int.Parse(jsData["is_friend"].ToString());
			// The log line runs only when the parse succeeds, because an exception skips the rest
			// of the block.
			Debug.Log("isFriend:"+this.isFriend);
		}catch{
				
		}

		try{
			this.isInvited = jsData["is_invited"]==null?0:int.Parse(jsData["is_invited"].ToString());
			Debug.Log("isInvited:"+this.isInvited);
		}catch{
				
		}

		try{
			// Stored as raw text; it is not parsed as a time.
			this.lastInvitedTime = jsData["last_invited_time"]==null?null:jsData["last_invited_time"].ToString();
			Debug.Log("last_invited_time:"+this.lastInvitedTime);
		}catch{
				
		}
	}
}
