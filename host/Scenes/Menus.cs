using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The title, the prologue, the Earth hub, the settings and the ending, and the help and status overlays (additive).
/// </summary>
public static partial class Scenes
{
	static GameObject backItem;

	/// <summary>The Earth's falling weather items and fireworks (EarthItemScript picks the sprite by number: 0 the
	/// player's firework, 3 snow, 4 rain, 6 the holiday fireworks).</summary>
	static GameObject BackItem
	{
		get
		{
			if (backItem == null)
				backItem = Build.UIPrefab("BackItem", g => g.GetComponent<EarthItemScript>().EarthItemSpriteArray = Build.Blanks("EarthItem", 7),
					typeof(Image), typeof(EarthItemScript));
			return backItem;
		}
	}

	/// <summary>The persistent objects, then the title texts, the explosions and shots, and the two save slots.</summary>
	static void Build_Title()
	{
		Persistent();
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Canvas", null, typeof(Canvas), typeof(TitleScript));
		TitleScript title = root.GetComponent<TitleScript>();
		title.explosion = Prefabs.Explosion;
		title.mainShot = Prefabs.MainShot;
		Build.Texts(root.transform, "Title", "Title2", "Ver");
		Build.Button(root.transform, "Start0", router, "Start0");
		Build.Button(root.transform, "Start1", router, "Start1");
	}

	/// <summary>The name entry (or the greeting of a returning commander) and the way on to Earth.</summary>
	static void Build_Prologue()
	{
		Build.Router();
		GameObject root = Build.UI("Prologue", null, typeof(Canvas), typeof(PrologueScript));
		PrologueScript prologue = root.GetComponent<PrologueScript>();
		Build.Text(root.transform, "ProlTitle");
		Build.CommentLine(root.transform, prologue);
		Build.Input(root.transform, "InputName", prologue, "setName");
		Build.Button(root.transform, "nextDisp", prologue, "nextDisp");
	}

	/// <summary>The hub: texts, facility labels with their buttons, background, fireworks and the two comment lines.
	/// The router comes first, so it has started when EarthScript.Start opens the help on the first visit.</summary>
	static void Build_Earth()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Earth", null, typeof(Canvas), typeof(EarthScript));
		EarthScript earth = root.GetComponent<EarthScript>();
		earth.BackItemSpriteArray = Build.Blanks("EarthBack", 5);
		earth.BackItem = BackItem;
		Transform t = root.transform;
		Build.Image(t, "EathBack");
		Build.Texts(t, "EarthTitle", "Population", "Gold", "YMD");
		string[] labels = { "OsacoreT", "HomeT", "LibT", "CloudT", "HQT", "EathElevatorT", "NatureT", "IndustryT" };
		string[] goes = { "ToOsacole", "ToHome", "ToLib", "ToCloud", "ToHQ", "ToMap", "ToCalture", "ToFactry" };
		for (int i = 0; i < labels.Length; i++)
		{
			Build.Button(t, goes[i], router, goes[i]);
			Build.Text(t, labels[i]);
		}
		Build.Button(t, "ToSetting", router, "ToSetting");
		Build.Button(t, "ToStatus", router, "ToStatus");
		Build.Button(t, "ToHelp", router, "ToHelp", 0);
		Build.UI("FireWorks", t);
		Build.Button(t, "FireWorksButton", earth, "fireWorksButton");
		Build.CommentLine(t, earth);
		Build.CommentLine(t, earth, "CommentLine2", "Comment2", "NextComment2");
	}

	/// <summary>Rename, mute, the two volumes, the second settings page, the two-press return to the title, and
	/// the way back to Earth.</summary>
	static void Build_Setting()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Setting", null, typeof(Canvas), typeof(SettingScript));
		SettingScript setting = root.GetComponent<SettingScript>();
		Transform t = root.transform;
		Build.Text(t, "SettigTitle");
		Build.Input(t, "InputName");
		Build.Button(t, "NameButton", setting, "setName");
		GameObject mute = Build.UI("SoundToggle", t, typeof(Toggle));
		Build.Image(mute.transform, "Background");
		Build.Text(mute.transform, "Label");
		mute.GetComponent<Toggle>().onValueChanged.AddPersistentListener(setting, "setMute");
		Build.UI("SoundBGMV", t, typeof(Slider)).GetComponent<Slider>().onValueChanged.AddPersistentListener(setting, "changeBGMV");
		Build.Text(t, "SoundBGMVT");
		Build.UI("SoundSEV", t, typeof(Slider)).GetComponent<Slider>().onValueChanged.AddPersistentListener(setting, "changeSEV");
		Build.Text(t, "SoundSEVT");
		Build.Button(t, "toSet2Button", router, "ToSetting2");
		Build.Button(t, "toTitleButton", setting, "toTitle");
		Build.CommentLine(t, setting);
		Build.Button(t, "ToMain", router, "ToMain");
	}

	/// <summary>Its script is not in src/: the router and the way back to the settings.</summary>
	static void Build_Setting2()
	{
		SceneCotrol router = Build.Router();
		Build.Button(Build.Canvas().transform, "ToSetting", router, "ToSetting");
	}

	/// <summary>The ending line, and the way on to the stage clear, which keeps the last stage's rewards (the script has none).</summary>
	static void Build_Ending1()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Ending1", null, typeof(Canvas), typeof(Ending1Script));
		Build.CommentLine(root.transform, null);
		Build.Button(root.transform, "ToStageClear", router, "ToStageClear");
	}

	/// <summary>The paged help on DOS.help_id; closing unloads it through the router, which clears its open flag.</summary>
	static void Build_Help()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Help", null, typeof(Canvas), typeof(HelpScript));
		HelpScript help = root.GetComponent<HelpScript>();
		Transform panel = Build.UI("HelpPanel", root.transform, typeof(Image)).transform;
		Build.Texts(panel, "HelpTitle", "HelpText", "HelpNum");
		Build.Button(panel, "prePage", help, "prePage");
		Build.Button(panel, "nextPage", help, "nextPage");
		Build.Button(panel, "deleteHelp", router, "deleteHelp");
	}

	/// <summary>The two pages of the player's own status and the share button; closing unloads it through the
	/// router (the script's CloseStatus would leave SceneCotrol's open flag set).</summary>
	static void Build_Status()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("Status", null, typeof(Canvas), typeof(StatusScript));
		StatusScript status = root.GetComponent<StatusScript>();
		Transform panel = Build.UI("StatusPanel", root.transform, typeof(Image)).transform;
		Build.Texts(panel, "StatusUserName", "StatusLevel", "StatusShipName", "StatusGold", "StatusResource", "StatusHumans",
			"StatusDefeat", "StatusEXP", "StatusJob", "StatusClass", "StatusClassGold", "StatusBarrier", "StatusArmor",
			"StatusPopulation", "StatusDist", "StatusArea", "StatusGameOver");
		Build.Button(panel, "TweetButton", status, "OnTweet");
		Build.Button(panel, "changePanel1", status, "changePanel1");
		Build.Button(panel, "deleteStatus", router, "deleteStatus");
		GameObject page2 = Build.UI("StatusPanel2", root.transform, typeof(Image));
		Transform panel2 = page2.transform;
		Build.Texts(panel2, "Status2UserName", "Status2Level");
		for (int i = 0; i <= 21; i++) Build.Text(panel2, "Status2ST" + i.ToString("00"));
		Build.Button(panel2, "changePanel2", status, "changePanel2");
		Build.Button(panel2, "deleteStatus", router, "deleteStatus");
		page2.SetActive(false);
	}
}
