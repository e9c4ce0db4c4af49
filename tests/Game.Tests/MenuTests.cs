/*
 * Starts each test on the Title and walks the title, prologue, Earth hub, settings, help and
 * status screens, reading labels, the sound manager's BGM clip and the Earth background sprite.
 * Random or timed effects are checked by polling, with bounded loops that wait or re-enter Earth.
 * ReEnterEarth goes out through the settings screen and back, so the hub sets itself up again with
 * the DOS values just written. Persistence is checked with Restart on the same save folder, then
 * Start0, then reads of the freshly loaded DOS.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The title, prologue, Earth hub, settings, help and status screens, run from the Title as a player would.</summary>
public class MenuTests : GameTest
{
	static string Comment => Host.Text("Comment");

	static string Music => SoundManagerScript.Instance.bgmSource.clip.name;

	static string Background => Host.Find("EathBack").GetComponent<Image>().sprite.name;

	/// <summary>Leaves Earth and comes back, so that EarthScript starts again on what was prepared.</summary>
	static void ReEnterEarth()
	{
		Host.Click("ToSetting");
		Host.Wait(0.1f);
		Host.Click("ToMain");
		Host.Wait(0.1f);
	}

	[Fact]
	public void TitleShowsTitleAndVersionWithExplosionsAndShots()
	{
		Assert.Equal(NameData.TITLE, Host.Text("Title"));
		Assert.Equal(DOS.ver, Host.Text("Ver"));
		Assert.Equal("bgm0", Music);
		// Samples every 0.1 s for 6 s and keeps the highest counts of Explosion and Shot1 objects,
		// so each only has to appear once.
		int explosions = 0, shots = 0;
		for (int i = 0; i < 60; i++)
		{
			Host.Wait(0.1f);
			explosions = Math.Max(explosions, UnityEngine.Object.FindObjectsOfType<Explosion>().Length);
			shots = Math.Max(shots, UnityEngine.Object.FindObjectsOfType<Shot1>().Length);
		}
		Assert.True(explosions > 0);
		Assert.True(shots > 0);
	}

	[Fact]
	public void NewCommanderIsNamedAfterAnEmptyNameIsRefused()
	{
		Host.Click("Start0");
		Go("Prologue");
		// Start0 selects user 0, and the prologue plays bgm1.
		Assert.Equal(0, DOS.user_number);
		Assert.Equal("bgm1", Music);
		Host.Click("nextDisp");
		// With no name typed, nextDisp shows prologue comment 2 and does not move on; with a name
		// it goes to comment 3 and, on the next press, to Earth.
		Assert.Equal(NameData.PROLOGUE_COMMENT[2][0], Comment);
		Host.Type("InputName", "Ann");
		Host.Click("nextDisp");
		Assert.Equal(NameData.PROLOGUE_COMMENT[3][0], Comment);
		Go("Prologue");
		Host.Click("nextDisp");
		Go("Earth");
		Assert.Equal("Ann", DOS.user_name);
	}

	[Fact]
	public void EarthShowsItsStateWeatherAndFireworksAndOpensHelpAndFacilities()
	{
		NewGameToEarth(closeHelp: false);
		Assert.Contains("Help", Engine.LoadedScenes);
		Assert.Equal("bgm2", Music);
		Assert.Equal(NameData.POPULASION + 0 + NameData.POP_NUM, Host.Text("Population"));
		Assert.Equal(NameData.GOLD_E + 0, Host.Text("Gold"));
		Assert.Equal(NameData.REKI + 1 + NameData.REKI_Y + 1 + NameData.REKI_M + 1 + NameData.REKI_D, Host.Text("YMD"));
		string[] labels = { "OsacoreT", "HomeT", "LibT", "CloudT", "HQT", "EathElevatorT", "NatureT", "IndustryT" };
		for (int i = 0; i < labels.Length; i++) Assert.Equal(NameData.EARTH_TITLE[i + 1], Host.Text(labels[i]));
		Assert.Equal(NameData.HOME_COMMENT[0][0], Comment);
		// At culture level 0 there is no fireworks button, and the background is EarthBack3.
		Assert.Empty(Host.FindAll("FireWorksButton"));
		Assert.Equal("EarthBack3", Background);
		Host.Click("deleteHelp");
		Host.Click("CommentLine/NextComment");
		// The first comment line picks one of HOME_COMMENT[2]; the second moves to
		// EARTH_COMMENT[1] with a trailing line break.
		Assert.Contains(Comment, NameData.HOME_COMMENT[2]);
		Host.Click("CommentLine2/NextComment");
		Assert.Equal(NameData.EARTH_COMMENT[1][0] + "\n", Host.Text("Comment2"));

		// Snow falls on one visit in four (January).
		for (int i = 0; i < 40 && Host.Text("Comment2") != NameData.EARTH_COMMENT[0][5] + "\n"; i++) ReEnterEarth();
		Assert.Equal(NameData.EARTH_COMMENT[0][5] + "\n", Host.Text("Comment2"));
		Host.Wait(3f);
		Assert.NotEmpty(UnityEngine.Object.FindObjectsOfType<EarthItemScript>());

		// New Year's Day from culture level 1: the holiday background and its fireworks.
		DOS.earth_level = 1;
		ReEnterEarth();
		// From culture level 1 the holiday shows EarthBack4 and its own line.
		Assert.Equal("EarthBack4", Background);
		Assert.Equal(NameData.EARTH_COMMENT[0][3] + "\n", Host.Text("Comment2"));
		Host.Wait(3f);
		Assert.NotEmpty(UnityEngine.Object.FindObjectsOfType<EarthItemScript>());

		Host.Click("ToMap");
		Go("GameMap");
	}

	[Fact]
	public void FireworksCostGoldSometimesAddCitizensAndAreSaved()
	{
		NewGameToEarth();
		// Level 9 brings the fireworks button once Earth is re-entered, and 25 gold pays for five
		// rounds of four.
		DOS.earth_level = 9;
		DOS.gold = 25;
		ReEnterEarth();
		for (int round = 1; round <= 5; round++)
		{
			// Four at most in flight: the fifth press waits.
			for (int i = 0; i < 5; i++) Host.Click("FireWorksButton");
			// After round r, 25 - 4r gold is left: 21, 17, 13, 9 and finally 5; the 8 s wait lets
			// the four fireworks land before the next round.
			Assert.Equal(25 - 4 * round, (int)DOS.gold);
			Host.Wait(8f);
		}
		int population = DOS.population;
		// The 20 launches must have added between 1 and 19 citizens, and the label must match.
		Assert.InRange(population, 1, 19);
		Assert.Equal(NameData.POPULASION + population + NameData.POP_NUM, Host.Text("Population"));
		Assert.Equal(NameData.GOLD_E + 5, Host.Text("Gold"));
		// After the restart, the loaded gold and population must match what the fireworks left.
		Restart();
		Host.Click("Start0");
		Assert.Equal(5, (int)DOS.gold);
		Assert.Equal(population, (int)DOS.population);
	}

	[Fact]
	public void SettingsAreSavedAndTheTitleTakesTwoPresses()
	{
		NewGameToEarth("Old");
		Host.Click("ToSetting");
		Go("Setting");
		Assert.Equal(NameData.HOME_TITLE2[0], Host.Text("SettigTitle"));
		// An empty name is refused with comment 11 and Old is kept; New is accepted with comment
		// 10.
		Host.Type("InputName", "");
		Host.Click("NameButton");
		Assert.Equal(NameData.HOME_COMMENT[11][0], Comment);
		Assert.Equal("Old", DOS.user_name);
		Host.Type("InputName", "New");
		Host.Click("NameButton");
		Assert.Equal(NameData.HOME_COMMENT[10][0], Comment);
		// Turning the sound toggle on mutes the sound, and the sliders show percents, 0.5 as 50
		// and 0.25 as 25; the wait lets the mute reach bgmSource.
		Host.Set("SoundToggle", "on");
		Host.Set("SoundBGMV", "0.5");
		Host.Set("SoundSEV", "0.25");
		Assert.Equal("50" + NameData.PER, Host.Text("SoundBGMVT"));
		Assert.Equal("25" + NameData.PER, Host.Text("SoundSEVT"));
		Host.Wait(0.1f);
		Assert.True(SoundManagerScript.Instance.bgmSource.mute);

		Host.Click("toSet2Button");
		Go("Setting2");
		Host.Click("ToSetting");
		Go("Setting");
		// The first press only warns with comment 9 and stays in Setting; the second loads Title
		// with a new data object whose name is empty.
		Host.Click("toTitleButton");
		Assert.Equal(NameData.HOME_COMMENT[9][0], Comment);
		Go("Setting");
		DataObjectScript old = DOS;
		Host.Click("toTitleButton");
		Go("Title");
		Assert.NotSame(old, DOS);
		Assert.Equal("", DOS.user_name);

		// The restart proves that the name, the mute and both volumes were saved.
		Restart();
		Host.Click("Start0");
		Assert.Equal("New", DOS.user_name);
		Assert.True(DOS.Mute);
		Assert.Equal(0.5f, (float)DOS.BGM);
		Assert.Equal(0.25f, (float)DOS.SE);
	}

	[Fact]
	public void HelpOpensOnItsTopicPagesAndCloses()
	{
		NewGameToEarth(closeHelp: false);
		// prePage on page 1 stays there, and pages + 1 presses of nextPage stop on the last page.
		int pages = NameData.HELP_TEXT[0].Length;
		Assert.Equal(NameData.HELP_TITLE[0][0], Host.Text("HelpTitle"));
		Assert.Equal("1" + NameData.SRASH + pages, Host.Text("HelpNum"));
		Host.Click("prePage");
		Assert.Equal("1" + NameData.SRASH + pages, Host.Text("HelpNum"));
		for (int i = 0; i < pages + 1; i++) Host.Click("nextPage");
		Assert.Equal(pages + NameData.SRASH + pages, Host.Text("HelpNum"));
		Assert.Equal(NameData.HELP_TEXT[0][pages - 1], Host.Text("HelpText"));
		Host.Click("prePage");
		Assert.Equal(pages - 1 + NameData.SRASH + pages, Host.Text("HelpNum"));
		// Closing unloads Help and clears help_up; ToHelp then opens it again.
		Host.Click("deleteHelp");
		Host.Wait(0.1f);
		Assert.DoesNotContain("Help", Engine.LoadedScenes);
		Assert.False(DOS.help_up);
		Host.Click("ToHelp");
		Go("Help");
	}

	/// <summary>The factory, HQ, space dock, space base and briefing each open their own help topic.</summary>
	[Fact]
	public void ScreensOpenTheirOwnHelpTopics()
	{
		NewGameToEarth();
		// Open clicks and asserts the scene; Topic opens Help, checks the title of the given topic
		// and closes it.
		void Open(string button, string scene)
		{
			Host.Click(button);
			Go(scene);
		}
		void Topic(string button, int topic)
		{
			Open(button, "Help");
			Assert.Equal(NameData.HELP_TITLE[topic][0], Host.Text("HelpTitle"));
			Host.Click("deleteHelp");
			Host.Wait(0.1f);
		}
		Open("ToFactry", "EarthFactry");
		Topic("ToHelp", 1);
		Open("ToMain", "Earth");
		Open("ToHQ", "EarthHQ");
		Topic("ToHelp", 5);
		Open("ToMain", "Earth");
		Open("ToMap", "GameMap");
		Open("ToDock", "SpaceDock");
		Topic("ToHelp", 3);
		Open("ToMap", "GameMap");
		Open("ToBase", "SpaceBase");
		Topic("ToHelp", 4);
		Open("ToMap", "GameMap");
		// The briefing has two help buttons, for topics 6 and 2; after both are closed, Help is no
		// longer loaded.
		Open("Moon", "GameStart");
		Topic("ToHelp6", 6);
		Topic("ToHelp2", 2);
		Assert.DoesNotContain("Help", Engine.LoadedScenes);
	}

	[Fact]
	public void StatusShowsBothPagesAndSharesAScreenshot()
	{
		NewGameToEarth("Cmdr");
		DOS.gold = 42;
		// With statuses 0 and 3 set to 4 and 6, page 2 shows 4 against status 0's limit, HATENA
		// for status 1, and the sum 10 in Status2ST21.
		DOS.status_list[0] = 4;
		DOS.status_list[3] = 6;
		Host.Click("ToStatus");
		Go("Status");
		Assert.Equal(NameData.USER_NAME_S + "Cmdr", Host.Text("StatusUserName"));
		Assert.Equal(NameData.GOLD_S + 42, Host.Text("StatusGold"));
		// Page 2 replaces page 1, and changePanel2 brings page 1 back.
		Host.Click("changePanel1");
		Assert.Empty(Host.FindAll("StatusGold"));
		Assert.Equal(NameData.USER_NAME_S + "Cmdr", Host.Text("Status2UserName"));
		string[] job = JobClassData.getJobData(0);
		Assert.Equal(job[3] + NameData.PLUS + 4 + NameData.SRASH + job[4], Host.Text("Status2ST00"));
		Assert.Equal(NameData.HATENA, Host.Text("Status2ST01"));
		Assert.Equal(NameData.ALL_S + 10, Host.Text("Status2ST21"));
		Host.Click("changePanel2");
		Assert.Equal(NameData.GOLD_S + 42, Host.Text("StatusGold"));

		// Sharing raises SocialConnector's count by one, sends the fixed text, and writes
		// image.png into this test's dataDir.
		int shares = SocialConnector.ShareCount;
		Host.Click("TweetButton");
		Host.Wait(0.1f);
		Assert.Equal(shares + 1, SocialConnector.ShareCount);
		Assert.Equal(NameData.TITLE_TAG2 + NameData.TENIOHA[14] + NameData.TITLE_TAG, SocialConnector.LastText);
		Assert.Equal(Path.Combine(dataDir, "image.png"), Path.GetFullPath(SocialConnector.LastImagePath));
		Assert.True(File.Exists(SocialConnector.LastImagePath));
		// Closing unloads Status, and ToStatus opens it again.
		Host.Click("deleteStatus");
		Host.Wait(0.1f);
		Assert.DoesNotContain("Status", Engine.LoadedScenes);
		Host.Click("ToStatus");
		Go("Status");
	}
}
