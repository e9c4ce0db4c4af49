// Stand-in for the game's ranking server (CommonData.server_name, "…/php/"): the six sbs*.php
// requests that EarthCloudScript and CloudStatusScript send, answered in plain text as those scripts
// read them. Players are kept in memory only, and lost when the server stops. The "pass" field is
// accepted whatever it holds.
//
// Replies:
//   sbsUserCreate.php        new id, or ERROR (name empty, taken, or holding "," or "<BR>")
//   sbsUserUpdate.php        OK, or ERROR (bad user_id, or name taken by another player)
//   sbsSendData.php          as sbsUserUpdate.php
//   sbsUserDelete.php        OK, or ERROR (bad user_id)
//   sbsGetRankData.php       top 100 rows "<BR>"-joined, then "EOF,RANK/TOTAL" (RANK "-" if unranked)
//   sbsGetSubPlayerData.php  the row of send_name, then "<BR>EOF"; just "EOF" for an unknown name
// Ranking order (the game's own text): cleared areas (point4) high to low, then overall power
// (point3) high to low, then the earlier registration first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace GameServer
{
	public class RankServer
	{
		/// <summary>How many rows the ranking reply lists at most.</summary>
		public const int MaxRankRows = 100;

		/// <summary>
		/// Row fields 7..29 (19 is the main job), in the order the client reads them, named as the
		/// fields of the "data" JSON the client sends.
		/// </summary>
		private static readonly string[] DataFields = {
			"status_level", "earth_level", "ship_no", "enemy_defeat", "game_over_num", "job_id", "class_id",
			"main_weapon_no", "sub_weapon_no", "barrage_weapon_no", "generator_no", "population",
			"main_job_id", "exp", "resource", "distance", "max_area", "gold",
			"area_clear_num", "area_clear_num1", "area_clear_num2", "area_clear_num3", "area_clear_num4"
		};

		private static readonly string[] PointFields = { "point", "point1", "point2", "point3", "point4" };

		private class Player
		{
			public int Id;
			public string Name;
			public long[] Points = new long[5];
			public Dictionary<string, long> Data = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
		}

		private readonly object sync = new object();
		private readonly Dictionary<int, Player> players = new Dictionary<int, Player>();
		private int nextId = 1;
		private HttpListener listener;

		/// <summary>The port served on, once started.</summary>
		public int Port { get; private set; }

		/// <summary>The base URL to put in CommonData.server_name, e.g. "http://127.0.0.1:5000/php/".</summary>
		public string BaseUrl
		{
			get { return "http://127.0.0.1:" + Port + "/php/"; }
		}

		/// <summary>When set, one line per request is written here.</summary>
		public TextWriter Log { get; set; }

		/// <summary>
		/// Serves on http://127.0.0.1:PORT/ until Stop. Port 0 picks a free port (see Port).
		/// </summary>
		public HttpListener Start(int port)
		{
			if (listener != null) {
				throw new InvalidOperationException("already started");
			}
			int tries = port == 0 ? 10 : 1;
			for (int i = 0; ; i++) {
				int p = port == 0 ? FreePort() : port;
				HttpListener l = new HttpListener();
				l.Prefixes.Add("http://127.0.0.1:" + p + "/");
				try {
					l.Start();
				} catch (HttpListenerException) {
					l.Close();
					if (i + 1 >= tries) {
						throw;
					}
					continue;
				}
				listener = l;
				Port = p;
				break;
			}
			HttpListener started = listener;
			Task.Run(() => Serve(started));
			return listener;
		}

		public void Stop()
		{
			HttpListener l = listener;
			listener = null;
			if (l != null) {
				l.Close();
			}
		}

		private static int FreePort()
		{
			TcpListener t = new TcpListener(IPAddress.Loopback, 0);
			t.Start();
			int p = ((IPEndPoint)t.LocalEndpoint).Port;
			t.Stop();
			return p;
		}

		private async Task Serve(HttpListener l)
		{
			while (l.IsListening) {
				HttpListenerContext context;
				try {
					context = await l.GetContextAsync();
				} catch (Exception) {
					break;
				}
				_ = Task.Run(() => Reply(context));
			}
		}

		private void Reply(HttpListenerContext context)
		{
			try {
				string body;
				using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) {
					body = reader.ReadToEnd();
				}
				Dictionary<string, string> form = ParseForm(context.Request.Url.Query.TrimStart('?'));
				foreach (KeyValuePair<string, string> pair in ParseForm(body)) {
					form[pair.Key] = pair.Value;
				}

				string path = context.Request.Url.AbsolutePath;
				string reply = null;
				if (path.StartsWith("/php/", StringComparison.Ordinal)) {
					reply = Handle(path.Substring(5), form);
				}
				if (reply == null) {
					context.Response.StatusCode = 404;
					reply = "ERROR";
				}
				if (Log != null) {
					string name;
					if (!form.TryGetValue("user_name", out name) && !form.TryGetValue("send_name", out name)) {
						name = "";
					}
					string shown = reply.Length > 120 ? reply.Substring(0, 120) + "…" : reply;
					Log.WriteLine(path + " [" + name + "] -> " + shown);
				}

				byte[] bytes = new UTF8Encoding(false).GetBytes(reply);
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			} catch (ObjectDisposedException) {
				// The listener already answered this request itself (e.g. 411 for a POST without a length).
			} catch (Exception e) {
				if (Log != null) {
					Log.WriteLine("request failed: " + e.Message);
				}
				try {
					context.Response.Abort();
				} catch (Exception) {
				}
			}
		}

		/// <summary>Splits an application/x-www-form-urlencoded text (UTF-8) into its fields.</summary>
		public static Dictionary<string, string> ParseForm(string text)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(text)) {
				return form;
			}
			foreach (string part in text.Split('&')) {
				if (part.Length == 0) {
					continue;
				}
				int eq = part.IndexOf('=');
				string key = eq < 0 ? part : part.Substring(0, eq);
				string value = eq < 0 ? string.Empty : part.Substring(eq + 1);
				form[WebUtility.UrlDecode(key)] = WebUtility.UrlDecode(value);
			}
			return form;
		}

		/// <summary>
		/// Answers one request: SCRIPT is the file name after /php/, FORM the posted fields. Returns
		/// null for an unknown script. Usable without HTTP.
		/// </summary>
		public string Handle(string script, IDictionary<string, string> form)
		{
			lock (sync) {
				switch (script) {
				case "sbsUserCreate.php":
					return Create(form);
				case "sbsUserUpdate.php":
				case "sbsSendData.php":
					return Update(form);
				case "sbsUserDelete.php":
					return Delete(form);
				case "sbsGetRankData.php":
					return Ranking(form);
				case "sbsGetSubPlayerData.php":
					return SubPlayer(form);
				default:
					return null;
				}
			}
		}

		private static string Field(IDictionary<string, string> form, string key)
		{
			string value;
			return form.TryGetValue(key, out value) && value != null ? value : string.Empty;
		}

		private static bool ValidName(string name)
		{
			return name.Length > 0 && !name.Contains(",") && !name.Contains("<BR>");
		}

		private Player FindByName(string name)
		{
			foreach (Player p in players.Values) {
				if (p.Name == name) {
					return p;
				}
			}
			return null;
		}

		private string Create(IDictionary<string, string> form)
		{
			string name = Field(form, "user_name");
			if (!ValidName(name) || FindByName(name) != null) {
				return "ERROR";
			}
			Player player = new Player();
			player.Id = nextId++;
			player.Name = name;
			Keep(player, form);
			players[player.Id] = player;
			return player.Id.ToString();
		}

		/// <summary>
		/// Update and send data: the player with user_id takes the posted name, points and data. An id
		/// this server does not know (it keeps nothing across restarts) is registered under that id.
		/// </summary>
		private string Update(IDictionary<string, string> form)
		{
			int id;
			string name = Field(form, "user_name");
			if (!int.TryParse(Field(form, "user_id").Trim(), out id) || id < 0 || !ValidName(name)) {
				return "ERROR";
			}
			Player other = FindByName(name);
			if (other != null && other.Id != id) {
				return "ERROR";
			}
			Player player;
			if (!players.TryGetValue(id, out player)) {
				player = new Player();
				player.Id = id;
				players[id] = player;
				nextId = Math.Max(nextId, id + 1);
			}
			player.Name = name;
			Keep(player, form);
			return "OK";
		}

		private string Delete(IDictionary<string, string> form)
		{
			int id;
			if (!int.TryParse(Field(form, "user_id").Trim(), out id) || id < 0) {
				return "ERROR";
			}
			players.Remove(id);
			return "OK";
		}

		/// <summary>Keeps the points and the data JSON's numbers; a missing or broken JSON keeps the old data.</summary>
		private static void Keep(Player player, IDictionary<string, string> form)
		{
			for (int i = 0; i < PointFields.Length; i++) {
				long value;
				player.Points[i] = long.TryParse(Field(form, PointFields[i]).Trim(), out value) ? value : 0;
			}
			string json = Field(form, "data");
			if (json.Length == 0) {
				return;
			}
			Dictionary<string, long> data = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
			try {
				using (JsonDocument doc = JsonDocument.Parse(json)) {
					if (doc.RootElement.ValueKind != JsonValueKind.Object) {
						return;
					}
					foreach (JsonProperty prop in doc.RootElement.EnumerateObject()) {
						long value;
						if (prop.Value.ValueKind == JsonValueKind.Number && prop.Value.TryGetInt64(out value)) {
							data[prop.Name] = value;
						} else if (prop.Value.ValueKind == JsonValueKind.String && long.TryParse(prop.Value.GetString(), out value)) {
							data[prop.Name] = value;
						}
					}
				}
			} catch (JsonException) {
				return;
			}
			player.Data = data;
		}

		private List<Player> Sorted()
		{
			List<Player> list = new List<Player>(players.Values);
			list.Sort((a, b) => {
				int c = b.Points[4].CompareTo(a.Points[4]);
				if (c == 0) {
					c = b.Points[3].CompareTo(a.Points[3]);
				}
				if (c == 0) {
					c = a.Id.CompareTo(b.Id);
				}
				return c;
			});
			return list;
		}

		/// <summary>
		/// One record: 0 rank, 1 cleared areas (point4), 2..5 point..point3, 6 name, 7..29 the data
		/// fields in DataFields order (19 the main job).
		/// </summary>
		private static string Row(int rank, Player p)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(rank).Append(',').Append(p.Points[4]);
			for (int i = 0; i < 4; i++) {
				sb.Append(',').Append(p.Points[i]);
			}
			sb.Append(',').Append(p.Name);
			foreach (string field in DataFields) {
				long value;
				sb.Append(',').Append(p.Data.TryGetValue(field, out value) ? value : 0);
			}
			return sb.ToString();
		}

		private string Ranking(IDictionary<string, string> form)
		{
			List<Player> list = Sorted();
			int id;
			bool hasId = int.TryParse(Field(form, "user_id").Trim(), out id) && id >= 0;
			string ownRank = "-";
			List<string> rows = new List<string>();
			for (int i = 0; i < list.Count; i++) {
				if (i < MaxRankRows) {
					rows.Add(Row(i + 1, list[i]));
				}
				if (hasId && list[i].Id == id) {
					ownRank = (i + 1).ToString();
				}
			}
			rows.Add("EOF," + ownRank + "/" + list.Count);
			return string.Join("<BR>", rows);
		}

		private string SubPlayer(IDictionary<string, string> form)
		{
			string name = Field(form, "send_name");
			List<Player> list = Sorted();
			for (int i = 0; i < list.Count; i++) {
				if (list[i].Name == name) {
					return Row(i + 1, list[i]) + "<BR>EOF";
				}
			}
			return "EOF";
		}
	}
}
