/*
 * Enters each Earth facility from the hub, sets DOS fields such as gold, population, levels and
 * owned lists, and presses buttons to check what is bought, what is refused, which comment shows
 * and what reached the slot 0 save string. List screens rebuild their rows on each press, so Press
 * and PressRow wait a frame before the next lookup. Row finds a row by its Key text with Single,
 * so a missing or repeated key fails the test. Saved is searched for JSON fragments, so only the
 * fragment has to match.
 */
using System.Linq;
using GoogleMobileAds.Api;
using NendUnityPlugin.AD;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The Earth facilities, each entered from the Earth hub as a player would.</summary>
public class FacilityTests : GameTest
{
	/// <summary>From the hub, the button named after SceneCotrol's To* method.</summary>
	void Enter(string button, string scene)
	{
		Host.Click(button);
		Go(scene);
	}

	/// <summary>A click and a frame, so the list a row redraws replaces the old one.</summary>
	static void Press(string name)
	{
		Host.Click(name);
		Host.Wait(Host.Frame);
	}

	static string Comment => Host.Text("Comment");

	/// <summary>
	/// Slot 0's save is read straight from PlayerPrefs, so each check sees only what the game has
	/// already written.
	/// </summary>
	static string Saved => PlayerPrefs.GetString("save0");

	/// <summary>The list row whose Key reads key.</summary>
	static Transform Row(string key) =>
		Host.FindAll("Key").Single(k => k.GetComponent<Text>().text == key).transform.parent;

	/// <summary>The text of a row's child (a button's label).</summary>
	static string RowText(string key, string child) => Row(key).Find(child).GetComponentInChildren<Text>().text;

	static void PressRow(string key, string button)
	{
		// Invokes the row's own button, because every row has a child with this name and a click
		// by name could not tell the rows apart.
		Row(key).Find(button).GetComponent<Button>().onClick.Invoke();
		Host.Wait(Host.Frame);
	}

	static bool Playing(string clip) =>
		SoundManagerScript.Instance.GetComponents<AudioSource>().Any(a => a.isPlaying && a.clip != null && a.clip.name == clip);

	[Fact]
	public void CultureOfficeRaisesTheLevelGrantsBlueprintsAndOpensTheMusicTest()
	{
		NewGameToEarth();
		DOS.population = 10;
		DOS.gold = 1000;
		DOS.earth_level = 3;
		Enter("ToCalture", "EarthCalture");
		// At culture level 3 the music test button is absent; it appears only after level 5 and a
		// fresh entry.
		Assert.Empty(Host.FindAll("LV5Button"));

		// Level 3 costs 150 people and 250 gold: population is checked first, then gold.
		Host.Click("UpButton");
		// Population 10 is short, so the first press is refused with comment 5; with gold 10 short
		// the press is refused with comment 2 and the level stays 3.
		Assert.Equal(NameData.CALTURE_COMMENT[5][0], Comment);
		DOS.population = 1000;
		DOS.gold = 10;
		Host.Click("UpButton");
		Assert.Equal(NameData.CALTURE_COMMENT[2][0], Comment);
		Assert.Equal(3, (int)DOS.earth_level);

		DOS.gold = 1000;
		Host.Click("UpButton");
		Assert.Equal(4, (int)DOS.earth_level);
		// 1000 - 150 leaves 850 people and 1000 - 250 leaves 750 gold.
		Assert.Equal(850, (int)DOS.population);
		Assert.Equal(750, (int)DOS.gold);
		// Level 4 appends the blueprint named in earth_level_data[3][2] and grants ship 42 only,
		// not 43; the save is written at once.
		Assert.Equal(NameData.CALTURE_COMMENT[7][0] + "\n" + NameData.TENIOHA[4] + EarthLevelData.earth_level_data[3][2] + NameData.TENIOHA[5], Comment);
		Assert.Equal(1, DOS.dev_ship_list[42]);
		Assert.False(DOS.dev_ship_list.ContainsKey(43));
		Assert.Contains("\"earth_level\":4", Saved);
		Assert.Equal(NameData.CAL_POP + 850 + NameData.SRASH + 255, Host.Text("EarthCPop"));

		// The 850 people and 750 gold left are enough for level 5 as well.
		Host.Click("UpButton");
		Assert.Equal(5, (int)DOS.earth_level);
		// Leaving and entering again lets the page add LV5Button for the new level.
		Host.Click("ToMain");
		Go("Earth");
		Enter("ToCalture", "EarthCalture");
		Host.Click("LV5Button");
		// Each press plays the next BGM: first bgm0, then bgm1.
		Assert.Equal(NameData.CALTURE_COMMENT[6][0] + NameData.BGM + 0, Comment);
		Assert.True(Playing("bgm0"));
		Host.Click("LV5Button");
		Assert.True(Playing("bgm1"));

		// At earth_max the press is refused with comment 4, however many people and how much gold
		// there are.
		DOS.earth_level = DOS.earth_max;
		DOS.population = DOS.gold = 999999999;
		Host.Click("UpButton");
		Assert.Equal(NameData.CALTURE_COMMENT[4][0], Comment);
		Assert.Equal(DOS.earth_max, (int)DOS.earth_level);
	}

	[Fact]
	public void HQPromotesOnceEnoughEnemiesAreDefeatedAndChangesTheJob()
	{
		NewGameToEarth();
		DOS.enemy_defeat = 49;
		Enter("ToHQ", "EarthHQ");
		Assert.Equal(NameData.CLASS_DEFEAT + 49 + NameData.SRASH + 50, Host.Text("StatusEXP"));

		// At 49 defeats the promotion is refused with comment 2, and at class 0 the job change is
		// refused as well.
		Host.Click("UpButton");
		Assert.Equal(NameData.HQ_COMMENT1[2], Comment);
		Host.Click("changeJob");
		Assert.Equal(NameData.HQ_COMMENT2[1], Comment);
		Assert.Equal(0, (int)DOS.class_id);

		// Rank 1 (50 defeats) opens jobs 0 to 5.
		DOS.enemy_defeat = 50;
		Host.Click("UpButton");
		Assert.Equal(1, (int)DOS.class_id);
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, DOS.job_list.Keys.OrderBy(k => k));
		Assert.StartsWith(NameData.HQ_COMMENT1[0] + "一等兵" + NameData.HQ_COMMENT1[1] + NameData.HQ_COMMENT1[4], Comment);
		Assert.Contains(NameData.TENIOHA[4] + JobClassData.getJobData(5)[1] + NameData.TENIOHA[5], Comment);
		Assert.Contains("\"class_id\":1", Saved);

		// changeJob steps from job 0 to 1; two presses of changeJobPre go 1 to 0, then wrap to 5,
		// the last job open at rank 1, which is saved.
		Host.Click("changeJob");
		Assert.Equal(1, (int)DOS.job_id);
		Assert.Equal(NameData.HQ_COMMENT2[0], Comment);
		Assert.Equal(NameData.JOB_NAME + JobClassData.getJobData(1)[1] + NameData.PLUS + 0, Host.Text("StatusJob"));
		Host.Click("changeJobPre");
		Host.Click("changeJobPre");
		Assert.Equal(5, (int)DOS.job_id);
		Assert.Contains("\"job_id\":5", Saved);
	}

	[Fact]
	public void LibraryShowsTheHistoryAndEachListWithItsCount()
	{
		NewGameToEarth();
		DOS.enemy_list[3] = 1;
		Enter("ToLib", "EarthLib");
		Host.Click("HistoryButton");
		Assert.Equal(NameData.LIB_COMMENT[2][0], Comment);

		// The weapon total counts the main, sub and barrage tables together.
		int weapons = WeaponData.weapon_data_main.Length + WeaponData.weapon_data_sub.Length + WeaponData.weapon_data_barrage.Length;
		// New game: area 0 cleared list entries, ships 0 and 1, enemy 3 seen, type 1, weapon 0 of each kind, generator 0, level 0.
		var lists = new (string button, int found, int total, int rows)[] {
			("AreaButton", 1, StageData.area_data.Length, 1),
			("ShipButton", 2, PlayerData.player_data.Length, PlayerData.player_data.Length),
			("EnemyButton", 1, EnemyData.enemy_data.Length, EnemyData.enemy_data.Length),
			("ShipTypeButton", 1, PlayerData.ship_type_data.Length, 1),
			("WeaponButton", 3, weapons, 3),
			("GeneButton", 1, GeneratorData.generator_data.Length, 1),
			("EarthLevelButton", 1, EarthLevelData.earth_level_data.Length, 1),
		};
		foreach (var l in lists)
		{
			// Press waits a frame, so Content's childCount counts only the rows of the list just
			// opened.
			Press(l.button);
			Assert.Equal(NameData.LIB_NUM + l.found + NameData.SRASH + l.total, Host.Text("numText"));
			Assert.Equal(l.rows, Host.Find("Content").transform.childCount);
		}
		// The last list opened, earth levels, has one row, and that row is level 0.
		Assert.Equal(NameData.NAME_LEVEL + 0, Host.Find("Content").transform.GetChild(0).Find("Text1").GetComponent<Text>().text);
		Host.Click("closeComment2");
		Assert.Empty(Host.FindAll("numText"));
	}

	[Fact]
	public void TavernTalkCyclesAndTheSixthPersonComesFromArea9()
	{
		NewGameToEarth();
		Enter("ToOsacole", "EarthOsacole");
		// The sixth person's button is absent until max_area reaches 9.
		Assert.Empty(Host.FindAll("M06Button"));
		for (int id = 2; id <= 5; id++)
		{
			int n = NameData.OSACOLE_COMMENT[id].Length;
			for (int i = 0; i <= n; i++)
			{
				Host.Click("M0" + id + "Button");
				Assert.Equal(NameData.OSACOLE_COMMENT[id][i % n], Comment);
			}
		}
		Host.Click("NextComment");
		Assert.Equal(NameData.OSACOLE_COMMENT[1][0], Comment);

		DOS.max_area = 9;
		Host.Click("ToMain");
		Go("Earth");
		Enter("ToOsacole", "EarthOsacole");
		Assert.Equal(NameData.OSACORE_TITLE[5], Host.Text("M06Button/Text"));
		Host.Click("M06Button");
		Host.Click("M06Button");
		Assert.Equal(NameData.OSACOLE_COMMENT[6][1], Comment);
	}

	[Fact]
	public void HomeChipsMoveWithinTheirMaxAndTheLevelCapAndTheMaxIsBoughtWithResource()
	{
		NewGameToEarth();
		Enter("ToHome", "EarthHome");
		Assert.Equal(ChipData.chip_data[0][3], RowText("0", "Text1"));
		Assert.Equal(NameData.LEV + "0" + NameData.SRASH + "1", RowText("0", "Text2"));

		// The second plus press is refused at the max of 1.
		Press("chipPlus");
		Press("chipPlus");
		Assert.Equal(1, DOS.chip_list[0]);
		Assert.Equal(NameData.LEV + "1" + NameData.SRASH + "1", RowText("0", "Text2"));

		// The next max costs max x chip_data[1] = 1 resource.
		Assert.Equal(NameData.CHIP_NEED + 1, RowText("0", "Text4"));
		// With no resource the first press is refused; with 1 resource the max rises to 2 and the
		// resource drops to 0.
		Press("chipMaxUp");
		Assert.Equal(1, DOS.chip_list_max[0]);
		DOS.resource = 1;
		Press("chipMaxUp");
		Assert.Equal(2, DOS.chip_list_max[0]);
		Assert.Equal(0, (int)DOS.resource);

		// Status level 0 allows one chip level in all; level 11 allows two.
		Press("chipPlus");
		// The level is still 1, held by the cap of status level 0 although the max is now 2.
		Assert.Equal(1, DOS.chip_list[0]);
		DOS.status_level = 11;
		Press("chipPlus");
		Assert.Equal(2, DOS.chip_list[0]);
		// The third minus press is refused at 0, and the label shows the new max of 2.
		Press("chipMinus");
		Press("chipMinus");
		Press("chipMinus");
		Assert.Equal(0, DOS.chip_list[0]);
		Assert.Equal(NameData.LEV + "0" + NameData.SRASH + "2", RowText("0", "Text2"));

		// The rows save nothing; the hub saves on entry.
		Host.Click("ToMain");
		Go("Earth");
		Assert.Contains("\"chip_list_max_Vals\":[2]", Saved);
	}

	[Fact]
	public void FactoryDevelopsAndUpgradesShipsWeaponsAndGenerators()
	{
		NewGameToEarth();
		Enter("ToFactry", "EarthFactry");
		// The BannerView banner is shown on entry to the factory.
		Assert.True(BannerView.IsShown);

		// Ships: 0 at its top, 1 built (upgrade 25 gold), 2 a blueprint (200 gold), 3 none.
		Press("ShipButton");
		Assert.Equal(PlayerData.player_data.Length, Host.Find("Content").transform.childCount);
		Assert.Equal(NameData.FACT_B[7], RowText("0", "Button"));
		Assert.Equal(NameData.FACT_B[3], RowText("1", "Button"));
		Assert.Equal(NameData.FACT_B[3], RowText("2", "Button"));
		Assert.Equal(NameData.FACT_B[0], RowText("3", "Button"));
		// The flagship's row stays at its top even with the 250 gold and 6 resource an upgrade would cost.
		DOS.gold = 250;
		DOS.resource = 6;
		PressRow("0", "Button");
		// Pressing the top ship's row changes neither its level nor the gold.
		Assert.Equal(1, DOS.dev_ship_list[0]);
		Assert.Equal(250, (int)DOS.gold);
		DOS.gold = 0;
		DOS.resource = 0;
		// With no gold or resource, neither building blueprint 2 nor pressing ship 3's row adds
		// ship 2.
		PressRow("2", "Button");
		PressRow("3", "Button");
		Assert.False(DOS.ship_list.ContainsKey(2));
		DOS.gold = 200;
		// The list is drawn again so the button label follows the new gold.
		Press("ShipButton");
		Assert.Equal(NameData.FACT_B[1], RowText("2", "Button"));
		PressRow("2", "Button");
		Assert.Equal(1, DOS.ship_list[2]);
		Assert.Equal(0, (int)DOS.gold);
		Assert.Equal(NameData.GOLD_S + 0, Host.Text("goldText"));

		// Ship 1 at dev 5 costs 125 gold and 12.5 resource, rounded up to 13, to upgrade.
		DOS.dev_ship_list[1] = 5;
		DOS.gold = 125;
		Press("ShipButton");
		// Gold 125 covers the upgrade but resource 0 does not, so the label reads FACT_B[6] and
		// the press is refused; 13 resource passes, and both values are spent to 0.
		Assert.Equal(NameData.FACT_B[6], RowText("1", "Button"));
		PressRow("1", "Button");
		Assert.Equal(5, DOS.dev_ship_list[1]);
		DOS.resource = 13;
		PressRow("1", "Button");
		Assert.Equal(6, DOS.dev_ship_list[1]);
		Assert.Equal(0, (int)DOS.gold);
		Assert.Equal(0, (int)DOS.resource);

		// Main 1 needs main 0 (1 level) and 100 gold; sub 1 needs sub 0 at 2 levels; barrage 1 needs barrage 0 and 10 gold.
		DOS.gold = 99;
		Press("MainButton");
		// 99 gold is one short, so the label reads FACT_B[3] and the build is refused.
		Assert.Equal(NameData.FACT_B[3], RowText("0,1", "Button"));
		PressRow("0,1", "Button");
		Assert.False(DOS.main_weapon_list.ContainsKey(1));
		DOS.gold = 110;
		PressRow("0,1", "Button");
		// 110 gold builds main 1 and leaves 10, and main 0 drops from level 1 to 0.
		Assert.Equal(1, DOS.main_weapon_list[1]);
		Assert.Equal(0, DOS.main_weapon_list[0]);
		Assert.Equal(NameData.FACT_B[4], RowText("0,1", "Button"));

		DOS.gold = 100;
		Press("SubButton");
		// Sub 0 is below 2 levels, so even with 100 gold the label reads FACT_B[4] and the build
		// is refused.
		Assert.Equal(NameData.FACT_B[4], RowText("1,1", "Button"));
		PressRow("1,1", "Button");
		Assert.False(DOS.sub_weapon_list.ContainsKey(1));

		Press("BarrageButton");
		PressRow("2,1", "Button");
		Assert.Equal(1, DOS.barrage_weapon_list[1]);
		// Barrage 1 costs 10 of the 100 gold.
		Assert.Equal(90, (int)DOS.gold);

		// Generator 1 needs generator 0 and 100 gold.
		Press("GeneButton");
		// 90 gold is short of 100, so the build is refused; 100 gold builds generator 1, and the
		// save lists keys 0 and 1.
		PressRow("1", "Button");
		Assert.False(DOS.generator_list.ContainsKey(1));
		DOS.gold = 100;
		PressRow("1", "Button");
		Assert.Equal(1, DOS.generator_list[1]);
		Assert.Contains("\"generator_list_Keys\":[0,1]", Saved);

		Enter("ToMain", "Earth");
		// Leaving hides the BannerView banner and shows the NendAdBanner under the data object.
		Assert.False(BannerView.IsShown);
		Assert.True(DOS.GetComponentsInChildren<NendAdBanner>()[0].IsShown);
	}
}
