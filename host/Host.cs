using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part. Project settings, the scene builder, the frame loop, and the typed commands
/// (show, click, type, set, wait, press/move/release, quit) that work the game as a player would.
/// </summary>
public static class Host
{
	public const float Frame = 1f / 60f;

	/// <summary>Project settings, then the Title scene. dataDir is where saves go (default: save/ beside the host, or GAME_DATA_DIR).</summary>
	public static void Start(string dataDir = null)
	{
		Engine.Reset();
		Screen.SetResolution(1280, 720, false);
		Application.persistentDataPath = dataDir ?? Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? System.IO.Path.Combine(AppContext.BaseDirectory, "save");
		// The ranking server: the stand-in on this machine (GAME_SERVER_URL, else its default port).
		string server = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
		CommonData.server_name = string.IsNullOrEmpty(server) ? "http://127.0.0.1:8080/php/" : server.EndsWith("/") ? server : server + "/";
		Layers.Apply();
		Engine.SceneBuilder = Scenes.Make;
		SceneManager.LoadScene("Title");
		Engine.RunSceneOps();
	}

	/// <summary>Runs frames of 1/60 s for the given game time; while a request to the server is pending, frames follow real time.</summary>
	public static void Wait(float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / Frame));
		for (int i = 0; i < frames; i++)
		{
			if (WWW.Pending > 0) System.Threading.Thread.Sleep((int)(Frame * 1000));
			int loads = Engine.SceneLoads;
			Engine.Step(Frame);
			// A scene loaded at the end of the last frame gets its first frame (Start) before any input, as on screen.
			if (i == frames - 1 && Engine.SceneLoads != loads) Engine.Step(Frame);
		}
	}

	/// <summary>Active objects by name, or by a path ending in it ("Panel/Button"); "NAME#2" is the second of a repeated one.</summary>
	public static List<GameObject> FindAll(string name)
	{
		int hash = name.LastIndexOf('#');
		if (hash > 0 && int.TryParse(name.Substring(hash + 1), out int n))
			return FindAll(name.Substring(0, hash)).Skip(n - 1).Take(1).ToList();
		return Engine.Live.Where(g => g.name == name || Path(g) == name || Path(g).EndsWith("/" + name)).ToList();
	}

	public static GameObject Find(string name)
	{
		List<GameObject> all = FindAll(name);
		if (all.Count == 0) throw new ArgumentException("nothing named " + name);
		if (all.Count > 1)
		{
			List<GameObject> controls = all.Where(g => g.GetComponent<Selectable>() != null).ToList();
			if (controls.Count == 1) return controls[0];
			throw new ArgumentException(name + " is ambiguous: " + string.Join(", ", all.Select(Path)) + " (say " + name + "#1, #2, …)");
		}
		return all[0];
	}

	/// <summary>A control the player can reach: an overlay scene (the last loaded) covers the scenes under it.</summary>
	static T Control<T>(string name) where T : Component
	{
		GameObject g = Find(name);
		T c = g.GetComponent<T>() ?? throw new ArgumentException(name + " is not a " + typeof(T).Name);
		if (Engine.SceneOf(g) != Engine.LoadedScenes.Last()) throw new ArgumentException(name + " is under the " + Engine.LoadedScenes.Last() + " overlay");
		return c;
	}

	public static string Path(GameObject g)
	{
		string p = g.name;
		for (Transform t = g.transform.parent; t != null; t = t.parent) p = t.name + "/" + p;
		return p;
	}

	public static void Click(string name)
	{
		Button b = Control<Button>(name);
		if (b.interactable) b.onClick.Invoke();
		Wait(Frame);
	}

	public static void Type(string name, string text)
	{
		InputField f = Control<InputField>(name);
		f.text = text;
		f.onEndEdit.Invoke(text);
		Wait(Frame);
	}

	public static void Set(string name, string value)
	{
		GameObject g = Control<Selectable>(name).gameObject;
		if (g.GetComponent<Slider>() is Slider s) s.value = float.Parse(value, CultureInfo.InvariantCulture);
		else if (g.GetComponent<Toggle>() is Toggle t) t.isOn = value == "1" || value.ToLowerInvariant() == "true" || value.ToLowerInvariant() == "on";
		else throw new ArgumentException(name + " is neither a slider nor a toggle");
		Wait(Frame);
	}

	/// <summary>The text of the active Text named name (or by path end).</summary>
	public static string Text(string name) => Find(name).GetComponent<Text>().text;

	public static string Show()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("scenes: " + string.Join(", ", Engine.LoadedScenes));
		List<GameObject> live = Engine.Live.ToList();
		Dictionary<string, int> seen = new Dictionary<string, int>();
		foreach (GameObject g in live)
		{
			string p = Path(g);
			seen[p] = seen.TryGetValue(p, out int n) ? n + 1 : 1;
			// A path that repeats (list rows) is told apart by its number.
			if (seen[p] > 1 || live.Count(o => o != g && Path(o) == p) > 0) p += "#" + seen[p];
			if (g.GetComponent<Text>() is Text t && t.enabled && t.text != "") sb.AppendLine(p + ": " + t.text.Replace("\n", "\\n"));
			if (g.GetComponent<Button>() != null) sb.AppendLine("[button] " + p);
			if (g.GetComponent<InputField>() is InputField f) sb.AppendLine("[input] " + p + " = " + f.text);
			if (g.GetComponent<Slider>() is Slider s) sb.AppendLine("[slider] " + p + " = " + s.value.ToString(CultureInfo.InvariantCulture));
			if (g.GetComponent<Toggle>() is Toggle tg) sb.AppendLine("[toggle] " + p + " = " + tg.isOn);
		}
		sb.Append(StandIns());
		return sb.ToString();
	}

	/// <summary>What the sound, ad and share stand-ins did last.</summary>
	static string StandIns()
	{
		StringBuilder sb = new StringBuilder();
		if (SoundManagerScript.Instance != null)
			foreach (AudioSource a in SoundManagerScript.Instance.GetComponents<AudioSource>())
			{
				if (a.isPlaying && a.clip != null) sb.AppendLine("sound: music " + a.clip.name + (a.mute ? " (muted)" : " at volume " + a.volume.ToString("0.##", CultureInfo.InvariantCulture)));
				if (a.lastOneShot != null) sb.AppendLine("sound: last effect " + a.lastOneShot.name);
			}
		DataObjectScript dos = UnityEngine.Object.FindObjectOfType<DataObjectScript>();
		if (dos != null)
			foreach (NendUnityPlugin.AD.NendAdBanner b in dos.GetComponentsInChildren<NendUnityPlugin.AD.NendAdBanner>())
				sb.AppendLine("ad: nend banner " + b.name + (b.IsShown ? " shown" : " hidden"));
		sb.Append(AdRecord());
		if (SocialConnector.LastText != null) sb.AppendLine("share: \"" + SocialConnector.LastText.Replace("\n", "\\n") + "\" image " + SocialConnector.LastImagePath);
		return sb.ToString();
	}

	static string AdRecord()
	{
		StringBuilder sb = new StringBuilder();
		if (GoogleMobileAds.Api.BannerView.LastEvent != null) sb.AppendLine("ad: admob banner " + GoogleMobileAds.Api.BannerView.LastEvent + (GoogleMobileAds.Api.BannerView.IsShown ? " (shown)" : " (hidden)"));
		if (GoogleMobileAds.Api.InterstitialAd.ShowCount > 0) sb.AppendLine("ad: admob interstitial shown " + GoogleMobileAds.Api.InterstitialAd.ShowCount + " times");
		return sb.ToString();
	}

	/// <summary>One typed command; false on quit.</summary>
	public static bool Command(string line, TextWriter output)
	{
		string[] w = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		try
		{
			switch (w[0])
			{
				case "quit": return false;
				case "show": output.Write(Show()); break;
				case "click": Click(string.Join(" ", w.Skip(1))); break;
				case "type": Type(w[1], w.Length > 2 ? w[2] : ""); break;
				case "set": Set(w[1], w[2]); break;
				case "wait": Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
				case "press": Pointer(w, true); break;
				case "move": Pointer(w, Input.GetMouseButton(0)); break;
				case "release": Input.SetPointer(Input.mousePosition, false); Wait(Frame); break;
				default: output.WriteLine("commands: show, click NAME, type NAME TEXT, set NAME VALUE, wait SECONDS, press X Y, move X Y, release, quit"); break;
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
		{
			output.WriteLine("? " + e.Message);
		}
		return true;
	}

	static void Pointer(string[] w, bool down)
	{
		string[] xy = string.Join(" ", w.Skip(1)).Split(' ', StringSplitOptions.RemoveEmptyEntries);
		Input.SetPointer(new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0), down);
		Wait(Frame);
	}

	public static void Main(string[] args)
	{
		Start();
		Wait(Frame);
		Console.WriteLine("Type show, click NAME, type NAME TEXT, set NAME VALUE, wait SECONDS, press X Y, move X Y, release, quit.");
		string line;
		while ((line = Console.ReadLine()) != null)
			if (!Command(line, Console.Out)) break;
	}
}
