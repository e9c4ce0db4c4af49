using UnityEngine;
using Xunit;

/// <summary>The space dock's equipment overlays, the maps and the stage briefings, from the Earth hub.</summary>
public class DockTests : GameTest
{
	/// <summary>Starts the same save folder again and loads slot 0, as a later run of the game would.</summary>
	void Reload()
	{
		// Reusing dataDir keeps the save this test wrote; the frame wait lets the Title set up
		// before Start0 is clicked, and the later wait lets slot 0 load before the caller reads
		// DOS.
		Host.Start(dataDir);
		Host.Wait(Host.Frame);
		Host.Click("Start0");
		Host.Wait(0.1f);
	}

	static void ToMap()
	{
		Host.Click("ToMap");
		Go("GameMap");
	}

	/// <summary>
	/// The caller must be on a screen with a ToMap button, such as the Earth hub, because the dock
	/// is reached only through the map.
	/// </summary>
	static void ToDock()
	{
		ToMap();
		Host.Click("ToDock");
		Go("SpaceDock");
	}

	[Fact]
	public void WeaponsPageEquipAndRemoveInEachMode()
	{
		NewGameToEarth();
		// Main weapon 1 is owned at level 3 beside the new game's weapon 0, so the list has two
		// entries and the counter reads 1/2 with weapon 0 equipped.
		DOS.main_weapon_list[1] = 3;
		ToDock();
		Host.Click("ToEquip0");
		Go("Equip");
		Assert.Equal(NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[0], Host.Text("EquipTilte"));
		Assert.Equal(NameData.EQUIP_NAME[2] + WeaponData.weapon_data_main[0][2], Host.Text("EquipName"));
		Assert.Equal("1/2", Host.Text("EquipWeaponNum"));

		// NextEquip equips at once: main_weapon_no changes with no confirming click, and the
		// labels follow the new weapon.
		Host.Click("NextEquip");
		Assert.Equal(1, (int)DOS.main_weapon_no);
		Assert.Equal(NameData.EQUIP_NAME[2] + WeaponData.weapon_data_main[1][2], Host.Text("EquipName"));
		Assert.Equal(NameData.EQUIP_NAME[4] + "10" + NameData.PLUS + "1", Host.Text("EquipPower"));
		Assert.Equal(NameData.EQUIP_NAME[11] + "10", Host.Text("EquipWeight"));
		Assert.Equal(NameData.EQUIP_NAME[12] + "3", Host.Text("EquipLevel"));
		Assert.Equal("2/2", Host.Text("EquipWeaponNum"));
		// Past the last owned weapon, NextEquip wraps to -1, shown as nothing with a 0/2 counter;
		// PreEquip from -1 goes back to the last entry, weapon 1.
		Host.Click("NextEquip");
		Assert.Equal(-1, (int)DOS.main_weapon_no);
		Assert.Equal(NameData.EQUIP_NAME[0] + NameData.NAME_NOTTHING, Host.Text("EquipTilte"));
		Assert.Equal("0/2", Host.Text("EquipWeaponNum"));
		Host.Click("PreEquip");
		Assert.Equal(1, (int)DOS.main_weapon_no);

		// deleteEquip unloads only the overlay, so the dock stays loaded and its ToEquip1 button
		// can be clicked next.
		Host.Click("deleteEquip");
		Host.Wait(0.1f);
		Assert.DoesNotContain("Equip", Engine.LoadedScenes);
		Host.Click("ToEquip1");
		Go("Equip");
		// The same Equip scene opens in sub weapon mode; removing sets sub_weapon_no to -1 and
		// leaves the level label with no number.
		Assert.Equal(NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[1], Host.Text("EquipTilte"));
		Host.Click("EquipRemoveButton");
		Assert.Equal(-1, (int)DOS.sub_weapon_no);
		Assert.Equal(NameData.EQUIP_NAME[12], Host.Text("EquipLevel"));
		Host.Click("deleteEquip");
		Host.Click("ToEquip2");
		Go("Equip");
		Assert.Equal(NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[2], Host.Text("EquipTilte"));

		// Barrage mode was only opened, so it keeps 0; the other two values show that the equip
		// and remove clicks reached the save with no further step.
		Reload();
		Assert.Equal(1, (int)DOS.main_weapon_no);
		Assert.Equal(-1, (int)DOS.sub_weapon_no);
		Assert.Equal(0, (int)DOS.barrage_weapon_no);
	}

	[Fact]
	public void GeneratorAndSupportShipPageEquipAndRemove()
	{
		NewGameToEarth();
		// Generator 3 at level 2 joins generator 0, so one NextEquip moves the counter from 1/2 to
		// 2/2 and equips generator 3.
		DOS.generator_list[3] = 2;
		ToDock();
		Host.Click("ToEquipGene");
		Go("EquipGene");
		Assert.Equal("1/2", Host.Text("EquipGeneNum"));
		Host.Click("NextEquip");
		Assert.Equal(3, (int)DOS.generator_no);
		Assert.Equal(NameData.EQUIP_GENE_NAME[1] + GeneratorData.generator_data[3][1], Host.Text("EquipGeneName"));
		Assert.Equal(NameData.EQUIP_GENE_NAME[6] + "2", Host.Text("EquipGeneLevel"));
		Assert.Equal("2/2", Host.Text("EquipGeneNum"));
		Host.Click("deleteEquipGene");

		Host.Click("ToEquipSubShip");
		Go("EquipSubShip");
		// The support ship page starts with nothing equipped and one candidate; NextEquip from -1
		// picks ship 1, named from row 1 of PlayerData.
		Assert.Equal("0/1", Host.Text("EquipSubShipNum"));
		Host.Click("NextEquip");
		Assert.Equal(1, (int)DOS.subship_no);
		Assert.Equal(NameData.EQUIP_SUBSHIP_NAME[1] + PlayerData.getPlayerData(1)[2], Host.Text("EquipSubShipName"));
		Assert.Equal("1/1", Host.Text("EquipSubShipNum"));
		Host.Click("EquipRemoveButton");
		Assert.Equal(-1, (int)DOS.subship_no);
		Assert.Equal(NameData.EQUIP_SUBSHIP_NAME[1], Host.Text("EquipSubShipName"));

		Reload();
		Assert.Equal(3, (int)DOS.generator_no);
		Assert.Equal(-1, (int)DOS.subship_no);
	}

	[Fact]
	public void MapsUnlockToggleNamesAndOpenBriefings()
	{
		NewGameToEarth();
		// With max_area 2 the asteroid belt shows and Jupiter does not; warp_area and
		// bonus_defeat1 keep their new game values, so neither the warp point nor the bonus
		// appears.
		DOS.max_area = 2;
		ToMap();
		Assert.Single(Host.FindAll("AsteroidBelt"));
		Assert.Empty(Host.FindAll("Jupiter"));
		Assert.Empty(Host.FindAll("WarpPoint"));
		Assert.Empty(Host.FindAll("Bonus1"));
		Assert.Equal(NameData.REKI + 1 + NameData.REKI_Y + 1 + NameData.REKI_M + 1 + NameData.REKI_D, Host.Text("YMD"));
		// MapNameOut toggles the area labels: the first click removes MarsT and the second brings
		// it back.
		Host.Click("MapNameOut");
		Assert.Empty(Host.FindAll("MarsT"));
		Host.Click("MapNameOut");
		Assert.Equal(NameData.MAP_TITLE[6], Host.Text("MarsT"));

		DOS.max_area = 9;
		DOS.warp_area = 1;
		DOS.bonus_defeat1 = 2000;
		// Runs at least once and at most 20 times; each round goes to GameMapX and back,
		// rebuilding GameMap, and stops once a Bonus1 object exists.
		for (int i = 0; i < 20 && (i == 0 || Host.FindAll("Bonus1").Count == 0); i++)
		{
			Host.Click("WarmHole");
			Go("GameMapX");
			Host.Click("WarmHole");
			Go("GameMap");
		}
		Assert.Single(Host.FindAll("Bonus1T"));
		Assert.Single(Host.FindAll("WarpPoint"));
		Host.Click("EternalTrip");
		Go("GameMap2");
		// On GameMap2 only Map201 is open, and its briefing loads stage 91; the Bonus1 briefing
		// below loads stage 90.
		Assert.Empty(Host.FindAll("Map202"));
		Host.Click("Map201");
		Go("GameStart");
		Assert.Equal(91, (int)DOS.stage_number);
		Assert.Equal(NameData.STAGE_START1 + "行星格拉兰特", Host.Text("GameSName"));
		Host.Click("returnMap");
		Go("GameMap2");
		Host.Click("EternalTrip");
		Go("GameMap");
		Host.Click("Bonus1");
		Go("GameStart");
		Assert.Equal(90, (int)DOS.stage_number);
	}

	[Fact]
	public void BriefingShowsAreaCyclesDifficultyTogglesAndStarts()
	{
		NewGameToEarth();
		// With area 1 cleared in both lists and culture level 14, the test expects the Mars
		// briefing to offer the difficulty button and the BGM, bar and comment toggles.
		DOS.max_area = 1;
		DOS.earth_level = 14;
		DOS.clear_area_list[1] = 1;
		DOS.clear_area_list1[1] = 1;
		ToMap();
		Host.Click("Mars");
		Go("GameStart");
		Assert.Equal(NameData.STAGE_START1 + "火星", Host.Text("GameSName"));
		Assert.Equal(NameData.STAGE_START2 + "帝国军侦察队", Host.Text("GameSEnemy"));
		Assert.Equal(NameData.STAGE_START4 + "10", Host.Text("GameSNum"));
		// Difficulties 0 and 1 carry the STAGE_START5C suffix and difficulty 2 does not; a third
		// press wraps enemy_level back to 0.
		Assert.Equal(NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[0] + NameData.STAGE_START5C, Host.Text("GameSEnemyLev"));
		Host.Click("EL1Button");
		Assert.Equal(NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[1] + NameData.STAGE_START5C, Host.Text("GameSEnemyLev"));
		Host.Click("EL1Button");
		Assert.Equal(NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[2], Host.Text("GameSEnemyLev"));
		Host.Click("EL1Button");
		Assert.Equal(0, DOS.enemy_level);

		// Choosing BGM 0 stores battle_sound_id 0 and plays the bgm0 clip on one of the sound
		// manager's AudioSources.
		Host.Click("LV10Button");
		Assert.Equal(NameData.BGMSELECT + "0", Host.Text("LV10Button/Text"));
		Assert.Equal(0, DOS.battle_sound_id);
		Assert.Contains(SoundManagerScript.Instance.GetComponents<AudioSource>(), a => a.isPlaying && a.clip.name == "bgm0");
		Host.Click("BarButton");
		Assert.Equal(NameData.STAGE_BAROUT[1], Host.Text("BarButton/Text"));
		Host.Click("CommentButton");
		Assert.Equal(NameData.STAGE_COMMENTOUT[1], Host.Text("CommentButton/Text"));
		Assert.Equal(1, DOS.battle_comment_id);

		Host.Click("returnMap");
		Go("GameMap");
		Host.Click("Mars");
		Go("GameStart");
		Host.Click("GameSButton");
		Go("GameScene");
	}

	[Fact]
	public void OverweightShipCannotStart()
	{
		NewGameToEarth();
		DOS.main_weapon_list[63] = 1;
		ToDock();
		Host.Click("ToEquip0");
		Go("Equip");
		Host.Click("NextEquip");
		// The list holds only weapons 0 and 63, so one NextEquip equips 63.
		Assert.Equal(63, (int)DOS.main_weapon_no);
		Host.Click("deleteEquip");
		Host.Click("ToMap");
		Go("GameMap");
		Host.Click("Moon");
		Go("GameStart");
		// The briefing must show this sum as the weight and field 22 of PlayerData row 0 as the
		// load, and must then hide the start and BGM buttons.
		int weight = 9999 + 3 + 15 + 1;
		string load = PlayerData.getPlayerData(0)[22];
		Assert.Equal(NameData.CLOUD_ERROR[0] + NameData.TENIOHA[11] + weight + NameData.TENIOHA[13] + load + NameData.TENIOHA[12], Host.Text("GameSErrorText"));
		Assert.Empty(Host.FindAll("GameSButton"));
		Assert.Empty(Host.FindAll("LV10Button"));
	}

	[Fact]
	public void WarpBriefingResumesAtStoredStageAndDifficulty()
	{
		NewGameToEarth();
		// Stages a warp into area 1 at stage 15 on difficulty 1. The warp briefing must show Mars,
		// the count from stage 15's row and difficulty 1 without a suffix, must copy
		// warp_enemy_level into enemy_level, and must offer no difficulty button.
		DOS.max_area = 2;
		DOS.clear_area_list[1] = 1;
		DOS.warp_area = 1;
		DOS.warp_stage = 15;
		DOS.warp_enemy_level = 1;
		ToMap();
		Host.Click("WarpPoint");
		Go("GameStartWarp");
		Assert.Equal(NameData.STAGE_START1 + "火星", Host.Text("GameSWName"));
		Assert.Equal(NameData.STAGE_START4W + StageData.getStatgeData(15)[2], Host.Text("GameSWNum"));
		Assert.Equal(NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[1], Host.Text("GameSWEnemyLev"));
		Assert.Equal(1, DOS.enemy_level);
		Assert.Empty(Host.FindAll("EL1Button"));
		Host.Click("GameSWButton");
		Go("GameScene");
	}
}
