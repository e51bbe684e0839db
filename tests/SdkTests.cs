/*
 * Exercises billing, the QiHu SDK, analytics and the JSON helpers against the AndroidJavaObject
 * call log. Each test notes the log's length, acts, then reads only the calls made since. Billing
 * is unpaid unless AnswerNextBillingPaid is set first, so most purchase tests expect nothing to be
 * granted.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using UnityEngine;
using Xunit;

/// <summary>Phone SDK, SMS billing, analytics and JSON helpers, against the Android bridge stand-in.</summary>
public class SdkTests
{
	/// <summary>
	/// Skips the calls logged before the mark, leaving only those the test caused.
	/// </summary>
	static List<AndroidCall> CallsSince(int mark) { return AndroidJavaObject.Calls.Skip(mark).ToList(); }

	static Session MainMenu()
	{
		Session s = new Session();
		s.Run("scene MainMenu");
		return s;
	}

	[Fact]
	public void NewPlayerGiftGoesToBillingAndFailsUnpaidGrantingNothing()
	{
		Session s = MainMenu();
		GameRunningData d = Session.Data;
		int gold = d.m_GlobleMoney, gems = d.m_GlobleGem, bombs = d.ItemBombNum, mark = AndroidJavaObject.Calls.Count;

		s.Run("press Ivoke_Buy1", "wait 0.2");

		// Exactly one Billing call goes out, carrying the gift's billing code and a count of 1.
		AndroidCall billing = Assert.Single(CallsSince(mark), c => c.method == "Billing");
		Assert.Equal(new object[] { "30000845004402", 1 }, billing.args);
		Assert.Equal(new[] { gold, gems, bombs }, new[] { d.m_GlobleMoney, d.m_GlobleGem, d.ItemBombNum });
		// The value under BoughtNewerGift is written only on a paid answer.
		Assert.NotEqual(3453456 + 999, PlayerPrefs.GetInt("BoughtNewerGift", 0));
	}

	[Fact]
	public void PaidAnswerFromTheTestsOwnCallGrantsTheGift()
	{
		Session s = MainMenu();
		GameRunningData d = Session.Data;
		int gold = d.m_GlobleMoney, gems = d.m_GlobleGem, bombs = d.ItemBombNum;

		// Marks the next billing answer as paid, so the gift grants 800 gold, 5 gems and 2 bombs.
		AndroidJavaObject.AnswerNextBillingPaid("SUCCESS");
		s.Run("press Ivoke_Buy1", "wait 0.2");

		Assert.Equal(new[] { gold + 800, gems + 5, bombs + 2 }, new[] { d.m_GlobleMoney, d.m_GlobleGem, d.ItemBombNum });
		Assert.Equal(3453456 + 999, PlayerPrefs.GetInt("BoughtNewerGift", 0));
	}

	[Fact]
	public void OnePurchaseAtATimeAndAnUnknownChannelFails()
	{
		Session s = new Session();
		SMSIAPManager sms = SMSIAPManager.m_pIns;
		List<string> results = new List<string>();
		int mark = AndroidJavaObject.Calls.Count;

		// The second request arrives while the first is pending and is dropped, with no callback
		// and no second Billing call; the first then fails unpaid.
		sms.BuyItemTrigger(1, a => results.Add("paid " + a[0]), a => results.Add("failed " + a[0]));
		sms.BuyItemTrigger(2, a => results.Add("paid " + a[0]), a => results.Add("failed " + a[0]));
		s.Run("wait 0.1");

		Assert.Equal(new[] { "failed 1" }, results);
		Assert.Single(CallsSince(mark), c => c.method == "Billing");

		// With the pending state cleared, the next request goes out; a channel without a branch fails at once.
		sms.payChannel = PAY_CHANNEL.UC;
		sms.BuyItemTrigger(3, a => results.Add("paid " + a[0]), a => results.Add("failed " + a[0]));
		Assert.Equal(new[] { "failed 1", "failed 3" }, results);
		Assert.Single(CallsSince(mark), c => c.method == "Billing");
	}

	[Fact]
	public void LoginIsAnsweredWithTheSignedInUsersJson()
	{
		Session s = MainMenu();
		System.IO.TextWriter old = System.Console.Out;
		System.IO.StringWriter printed = new System.IO.StringWriter();
		System.Console.SetOut(printed);
		// The console is captured because the login answer is read from its Log: setUserInfo line,
		// whose JSON starts at the first brace.
		try { s.Run("click Login", "wait 1"); } finally { System.Console.SetOut(old); }
		string line = printed.ToString().Split('\n').Single(l => l.StartsWith("Log: setUserInfo"));
		QiHuUserInfo user = new QiHuUserInfo(JsonMapper.ToObject(line.Substring(line.IndexOf('{'))));
		Assert.False(string.IsNullOrEmpty(user.id));
		Assert.False(string.IsNullOrEmpty(user.nick));
	}

	[Fact]
	public void QiHuCallsReachTheBridgeInTheirJavaForms()
	{
		Session s = MainMenu();
		int mark = AndroidJavaObject.Calls.Count;

		s.Run("click GetContact");
		// Calls the manager directly, with no button.
		QiHuSDKManager.m_Ins.GetRankAll(3, 1);

		List<AndroidCall> calls = CallsSince(mark);
		Assert.Equal(new[] { "unityCallSdkGetContactContent", "unityCallSdkGetGetRankAll" }, calls.Select(c => c.method));
		// GetContact sends two empty strings and false, and GetRankAll's ints go over as strings.
		Assert.Equal(new object[] { "", "", false }, calls[0].args);
		Assert.Equal(new object[] { "3", "1" }, calls[1].args);

		// The panel's ShowLoginButton reaches the login controller's ShowBtn.
		s.Run("press HiddenBtn", "press ShowLoginButton");
		Assert.True(LoginUIController.m_Ins.LoginBtn.activeSelf);
	}

	[Fact]
	public void ShopPurchaseEventReachesBothAnalyticsWithItsParameter()
	{
		Session s = new Session();
		s.Run("scene Shop", "tap -300 150");
		// The bomb tile at (-300, 150) logs the same event and parameter to both analytics.
		string printed = s.Printed(() => s.Run("press Invoke_Buy"));
		Assert.Contains("[Flurry] logEvent PurchaseMadeShop {Item=ZombieBomb}", printed);
		Assert.Contains("[UMeng] Event PurchaseMadeShop {Item=ZombieBomb}", printed);
	}

	[Fact]
	public void TheAnalyticsSessionResumesAtStartAndPausesWhenTheAppIsLeft()
	{
		Session s = new Session();
		// Restart quits and then boots, so a pause is expected before the last resume and none
		// after it.
		string printed = s.Printed(() => s.Restart());
		int resumed = printed.LastIndexOf("[UMeng] onResume");
		Assert.InRange(printed.IndexOf("[UMeng] onPause"), 0, resumed);
		Assert.DoesNotContain("[UMeng] onPause", printed.Substring(resumed));
	}

	[Fact]
	public void InfoParsersReadFullAndPartialJson()
	{
		QiHuUserInfo full = new QiHuUserInfo(JsonMapper.ToObject(
			"{\"id\":\"1\",\"qid\":\"360U9\",\"name\":\"n\",\"nick\":\"k\",\"avatar\":\"a\",\"sex\":\"m\",\"area\":\"bj\",\"phone\":\"p\",\"is_friend\":1,\"is_invited\":\"1\",\"last_invited_time\":\"t\"}"));
		// When both are present, id comes from qid, so "1" is replaced by "360U9"; is_friend as a
		// number and is_invited as a string both read as 1.
		Assert.Equal(new[] { "360U9", "n", "k", "a", "m", "bj", "p", "t" },
			new[] { full.id, full.name, full.nick, full.avatar, full.sex, full.area, full.phone, full.lastInvitedTime });
		Assert.Equal(new[] { 1, 1 }, new[] { full.isFriend, full.isInvited });

		// Missing keys give null strings, and a non-numeric is_friend reads as 0.
		QiHuUserInfo part = new QiHuUserInfo(JsonMapper.ToObject("{\"id\":\"7\",\"is_friend\":\"yes\"}"));
		Assert.Equal("7", part.id);
		Assert.Null(part.name);
		Assert.Equal(0, part.isFriend);

		QiHuScoreInfo score = new QiHuScoreInfo(JsonMapper.ToObject("{\"id\":\"5\",\"nick\":\"k\",\"rank\":\"2\",\"score\":1234}"));
		// The string rank "2" becomes 2, and the absent phone and is_friend give null and 0.
		Assert.Equal(new object[] { "5", "k", null, 2, 1234, 0 }, new object[] { score.id, score.nick, score.phone, score.rank, score.score, score.isFriend });

		QiHuMessageInfo msg = new QiHuMessageInfo(JsonMapper.ToObject("{\"msgid\":\"9\",\"type\":\"gift\",\"from\":\"360U1\",\"read\":0}"));
		// from lands in msgfrom, and the numeric read comes back as the string "0".
		Assert.Equal(new[] { "9", "gift", "360U1", "0", null }, new[] { msg.msgid, msg.type, msg.msgfrom, msg.read, msg.content });
	}

	[Fact]
	public void MiniJsonExtensionsRoundTrip()
	{
		Hashtable table = new Hashtable { ["n"] = 3, ["s"] = "x", ["o"] = new Hashtable { ["f"] = 1.5 }, ["a"] = new ArrayList { 1, "b" } };
		Hashtable back = table.toJson().hashtableFromJson();
		// Numbers come back as doubles after the round trip, so 3 returns as 3.0.
		Assert.Equal(3.0, back["n"]);
		Assert.Equal("x", back["s"]);
		Assert.Equal(1.5, ((Hashtable)back["o"])["f"]);
		Assert.Equal(new ArrayList { 1.0, "b" }, (ArrayList)back["a"]);

		Assert.Equal("v", new Dictionary<string, string> { ["k"] = "v" }.toJson().hashtableFromJson()["k"]);
		Assert.Equal(new ArrayList { 1.0, "two" }, "[1,\"two\"]".arrayListFromJson());
		// Parsing a JSON array as a table, or an object as a list, gives null.
		Assert.Null("[1]".hashtableFromJson());
		Assert.Null("{\"k\":1}".arrayListFromJson());
	}
}
