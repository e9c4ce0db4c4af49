/*
 * Tests the online ranking by driving the game through Host: named buttons are clicked, and the
 * shown texts and DOS fields are read back. The constructor starts a RankServer and points
 * CommonData.server_name at it, and Dispose stops the server and restores the old address. Replies
 * come over real sockets, so each check waits in frames through WaitFor before asserting. Row,
 * Players and Rival call the server's Handle directly to read or seed its state without going
 * through the game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The online ranking (EarthCloud, CloudStatus) against the server stand-in, started in-process on a free loopback port.</summary>
public class CloudTests : GameTest, IDisposable
{
	readonly RankServer server = new RankServer();
	/// <summary>
	/// Read at field initialisation, before the constructor body overwrites it, so Dispose can put
	/// back the address the other tests expect.
	/// </summary>
	readonly string oldServer = CommonData.server_name;

	public CloudTests()
	{
		server.Start(0);
		CommonData.server_name = server.BaseUrl;
	}

	/// <summary>
	/// Because the class lists IDisposable itself, this method, not GameTest's, is what the
	/// interface calls. It stops the server first, then restores the address, then runs the base
	/// cleanup.
	/// </summary>
	public new void Dispose()
	{
		server.Stop();
		CommonData.server_name = oldServer;
		base.Dispose();
	}

	static string Comment(int line) => NameData.CLOUD_COMMENT[1][line];

	void ToCloud(string name = "Tester")
	{
		NewGameToEarth(name);
		Host.Click("ToCloud");
		Go("EarthCloud");
	}

	/// <summary>Runs frames until the condition holds (replies arrive in real time) or the seconds pass.</summary>
	static void WaitFor(Func<bool> done, float seconds = 3f)
	{
		// Gives up silently after about seconds/0.1 steps, for example about 30 steps for 3 s.
		// Callers assert afterwards, so a timeout fails with the expected and the actual text.
		for (float t = 0; t < seconds && !done(); t += 0.1f) Host.Wait(0.1f);
	}

	void Click(string button, string comment)
	{
		Host.Click(button);
		// Waits for the expected comment rather than any change, so a reply that shows a different
		// comment still ends in a clear assertion failure.
		WaitFor(() => Host.Text("Comment") == comment);
		Assert.Equal(comment, Host.Text("Comment"));
	}

	/// <summary>The row the server keeps for name (field 24 is gold).</summary>
	string[] Row(string name) => server.Handle("sbsGetSubPlayerData.php", new Dictionary<string, string> { ["send_name"] = name }).Split(',');

	/// <summary>How many commanders the server ranks.</summary>
	int Players() => int.Parse(server.Handle("sbsGetRankData.php", new Dictionary<string, string>()).Split('/').Last());

	/// <summary>Another commander, registered from elsewhere.</summary>
	void Rival(string name, int cleared, string data) => server.Handle("sbsUserCreate.php", new Dictionary<string, string> {
		["user_name"] = name, ["point4"] = cleared.ToString(), ["point3"] = "0", ["data"] = data });

	[Fact]
	public void SendRegistersThenUpdatesAndUploads()
	{
		ToCloud();
		DOS.gold = 120;
		Click("SendDataButton", Comment(3));
		int id = DOS.user_id;
		Assert.True(id >= 0);
		Assert.Equal(NameData.CLOUD_ID + id, Host.Text("EarthCloudID"));
		Assert.Contains("\"user_id\":" + id, PlayerPrefs.GetString("save0"));
		Assert.Equal("120", Row("Tester")[24]);

		DOS.gold = 450;
		// Moves the shown comment on, so that the next Click waits for the new reply instead of
		// matching the Comment(3) that is already shown.
		Host.Click("NextComment");
		Click("SendDataButton", Comment(3));
		// The same id and a single ranked player show that the second send updated the entry
		// rather than registering a new one.
		Assert.Equal(id, (int)DOS.user_id);
		Assert.Equal(1, Players());
		Assert.Equal("450", Row("Tester")[24]);
	}

	[Fact]
	public void SendRefusesEmptyCommaAndOverweight()
	{
		ToCloud();
		DOS.user_name = "";
		Click("SendDataButton", Comment(4));
		DOS.user_name = "A,B";
		Click("SendDataButton", Comment(4));
		DOS.user_name = "Tester";
		DOS.main_weapon_no = 59;
		Host.Click("SendDataButton");
		// StartsWith, because the refusal adds text after Comment(6).
		Assert.StartsWith(Comment(6), Host.Text("Comment"));
		// Gives any request that might have gone out time to reach the server before checking that
		// nothing was registered.
		Host.Wait(0.5f);
		Assert.Equal(0, Players());
		Assert.Equal(-1, (int)DOS.user_id);
	}

	[Fact]
	public void TakenNameRefused()
	{
		// "Tester" already exists on the server, so the game's registration under the same name
		// must be refused.
		Rival("Tester", 1, "{}");
		ToCloud();
		Click("SendDataButton", Comment(1));
		Assert.Equal(-1, (int)DOS.user_id);
		Assert.Equal(1, Players());
	}

	[Fact]
	public void RankingShowsOwnRankAndOpensAPlayersStatus()
	{
		Rival("Ace", 9, "{\"status_level\":12,\"ship_no\":1,\"gold\":777,\"earth_level\":3}");
		ToCloud();
		Click("SendDataButton", Comment(3));
		// Rookie is registered after Tester, so the ranking shows three players and Tester's own
		// rank as 2/3.
		Rival("Rookie", 0, "{}");
		Host.Click("DispRankButton");
		WaitFor(() => Host.FindAll("infoPanel").Count > 0);
		Host.Wait(0.1f);
		Assert.Equal(NameData.CLOUD_RANK + "2/3", Host.Text("RankText"));
		string[] keys = Host.FindAll("Key").Select(k => k.GetComponent<Text>().text).ToArray();
		Assert.Equal(new[] { "Ace", "Tester", "Rookie" }, keys);

		// Every row's label is named Key, so the row is found by its text, and the Button on the
		// label's parent is invoked directly.
		Host.FindAll("Key").First(k => k.GetComponent<Text>().text == "Ace").transform.parent.GetComponent<Button>().onClick.Invoke();
		// The wait also requires the gold text, so that it ends only once Ace's data has filled
		// the panel, not just when the panel exists.
		WaitFor(() => Host.FindAll("StatusUserName").Count > 0 && Host.Text("StatusGold") == NameData.GOLD_S + 777);
		Assert.Equal("Ace", DOS.cloud_name);
		Assert.Equal(NameData.USER_NAME_S + "Ace", Host.Text("StatusUserName"));
		Assert.Equal(NameData.ST_LEVEL_S2 + 12, Host.Text("StatusLevel"));
		Assert.Equal(NameData.SHIP_NAME_S + PlayerData.getPlayerData(1)[2], Host.Text("StatusShipName"));
		Assert.Equal(NameData.CAL_LEVEL + 3, Host.Text("StatusEarthLevel"));

		Host.Click("changePanel1");
		Host.Wait(0.1f);
		Assert.Equal(NameData.USER_NAME_S + "Ace", Host.Text("Status2UserName"));
		Assert.Equal(NameData.ST_LEVEL_S + 12, Host.Text("Status2Level"));
		Host.Click("changePanel2");
		Host.Wait(0.1f);
		Assert.Equal(NameData.USER_NAME_S + "Ace", Host.Text("StatusUserName"));
		Host.Click("deleteCloudStatus");
		Host.Wait(0.1f);
		Assert.DoesNotContain("CloudStatus", Engine.LoadedScenes);
		Assert.False(DOS.cloud_stauts_up);
	}

	[Fact]
	public void RemoveEntry()
	{
		ToCloud();
		Click("SendDataButton", Comment(3));
		Click("removeData", Comment(5));
		Assert.Equal(-1, (int)DOS.user_id);
		Assert.Equal(NameData.CLOUD_ID, Host.Text("EarthCloudID"));
		Assert.Equal(0, Players());
		Assert.Contains("\"user_id\":-1", PlayerPrefs.GetString("save0"));
	}

	/// <summary>With nothing listening, registering, updating and the ranking each say the server can't be reached,
	/// and nothing is stored or shown as done.</summary>
	[Fact]
	public void RefusedConnectionSaysSo()
	{
		// The port is taken from a listener that is stopped again at once, so connections to it
		// are refused.
		TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
		closed.Start();
		string refused = "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/php/";
		closed.Stop();
		ToCloud();
		CommonData.server_name = refused;
		Click("SendDataButton", Comment(2));
		Assert.Equal(-1, (int)DOS.user_id);

		CommonData.server_name = server.BaseUrl;
		DOS.gold = 120;
		Click("SendDataButton", Comment(3));
		CommonData.server_name = refused;
		DOS.gold = 450;
		Host.Click("NextComment");
		Click("SendDataButton", Comment(2));
		Host.Wait(0.5f);
		Assert.Equal(Comment(2), Host.Text("Comment"));
		// The failed update left the server's row at the 120 sent before.
		Assert.Equal("120", Row("Tester")[24]);

		Host.Click("NextComment");
		Click("DispRankButton", Comment(2));
	}

	[Fact]
	public void NoAnswerTimesOut()
	{
		ToCloud();
		// A port that takes the connection but never answers.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		CommonData.server_name = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/php/";
		try
		{
			Host.Click("SendDataButton");
			// No error after 4.5 s but one by 5.5 s pins the request timeout between those two
			// times.
			Host.Wait(4.5f);
			Assert.NotEqual(Comment(2), Host.Text("Comment"));
			Host.Wait(1f);
			Assert.Equal(Comment(2), Host.Text("Comment"));
			Assert.Equal(-1, (int)DOS.user_id);
		}
		finally { silent.Stop(); }
	}
}
