/*
 * Plays whole battles through the test host as a player would. Each test starts a new game at
 * Earth and lets a setup callback edit the DataObjectScript before the briefing. It then picks a
 * difficulty, starts GameScene, clicks buttons and waits game time. Finally it checks DOS values,
 * on-screen texts, loaded scenes and the JSON saved in slot save0. The helpers share DOS, Host and
 * Engine from GameTest. Reflection helpers read and write private int fields such as barrier and
 * armor, so a test can set up an exact hit and check its result point by point.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The battle: from a briefing, as a player would; then StageClear, GameOver and the ending.</summary>
public class BattleTests : GameTest
{
	/// <summary>
	/// Both look the object up again on each access, so Ship turns null once the player ship is
	/// gone, which the game-over test relies on.
	/// </summary>
	static StageCotrolScript Stage => Object.FindObjectOfType<StageCotrolScript>();
	static PlayerShip Ship => Object.FindObjectOfType<PlayerShip>();

	/// <summary>A new commander, in the state setup gives them, at the briefing of the stage, then its start button.</summary>
	void ToBattle(int stage, Action<DataObjectScript> setup = null, int difficulty = 0)
	{
		// Setup runs after the new game and before ToStart picks the stage, so its edits are in
		// place when the briefing and the battle read them.
		NewGameToEarth();
		setup?.Invoke(DOS);
		Object.FindObjectOfType<SceneCotrol>().ToStart(stage);
		Go("GameStart");
		// Each click of EL1Button before the start button adds one difficulty step; the area-clear
		// theory checks that DOS.enemy_level equals the number of clicks.
		for (int i = 0; i < difficulty; i++) Host.Click("EL1Button");
		Host.Click("GameSButton");
		Go("GameScene");
	}

	/// <summary>A veteran's loadout: hull 22 (load 5000), a level-999 homing sub weapon (19) and barrage (32).</summary>
	static void Veteran(DataObjectScript d)
	{
		// Every chosen item also gets an entry in its owned list, with 999 as the level for both
		// weapons.
		d.ship_no = 22;
		d.dev_ship_list[22] = 1;
		d.sub_weapon_no = 19;
		d.sub_weapon_list[19] = 999;
		d.barrage_weapon_no = 32;
		d.barrage_weapon_list[32] = 999;
	}

	/// <summary>The player has flown this stage up to the given distance (just short of its boss).</summary>
	static void Flown(int distance)
	{
		// Both fields are set to the same value; callers pass the stage row's index 5, and the
		// boss test expects a boss within two seconds of this jump.
		foreach (string f in new[] { "distance", "distance_temp" }) Set(Stage, f, distance);
	}

	/// <summary>
	/// Both casts assume an int field; a name that matches no field makes GetField return null, and
	/// the call then throws instead of failing an assertion.
	/// </summary>
	static int Get(object o, string field) => (int)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
	static void Set(object o, string field, int value) => o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);

	/// <summary>Runs frames until cond holds, at most seconds of game time.</summary>
	static bool WaitFor(Func<bool> cond, float seconds)
	{
		// Polls in 0.25-second steps and evaluates cond once more at the end, so a condition that
		// first holds in the last step still counts; 15 seconds means at most 60 waits.
		for (float t = 0; t < seconds && !cond(); t += 0.25f) Host.Wait(0.25f);
		return cond();
	}

	static void FireAll()
	{
		// AButton is the AUTO aim toggle, which the tests check through AUTO_ARRAY texts; the
		// other three match the main, sub and barrage ammo counters the tests read.
		Host.Click("AButton");
		Host.Click("MButton");
		Host.Click("SButton");
		Host.Click("BButton");
	}

	[Fact]
	public void StageStartsPartnersFlyInEnemiesSpawnAndFire()
	{
		// Stage 0 with no setup: full 80/80 armor, one partner ship, and a game date of 2 right
		// after launch, the base the game-over test adds flown days to.
		ToBattle(0);
		string[] row = StageData.stage_data[0];
		Assert.Equal(NameData.STAGE + row[2], Host.Text("TextStage"));
		Assert.Equal("80/80", Host.Text("TextArmorNum"));
		Assert.Equal(NameData.COSHIP + 1, Host.Text("TextCoShipNum"));
		Assert.Equal(2, (int)DOS.game_date);
		PlayerSubShipScript partner = Object.FindObjectOfType<PlayerSubShipScript>();
		Assert.Equal(1, partner.isPartnerShip);
		Vector3 start = partner.transform.position;

		// Up to 15 seconds for any enemy-mode Shot1 to exist; by then the partner must have left
		// its spawn point.
		Assert.True(WaitFor(() => Object.FindObjectsOfType<Shot1>().Any(s => s.shot_mode == WeaponData.EnemyShotMode), 15));
		Assert.NotEqual(start, partner.transform.position);
		EnemyShip[] enemies = Object.FindObjectsOfType<EnemyShip>();
		Assert.NotEmpty(enemies);
		// Allowed names: row index 11 picks a StageData.enemy_list entry, and index 2 of each
		// EnemyData row is compared with enemyname.
		string[] names = StageData.enemy_list[int.Parse(row[11])].Select(n => EnemyData.getEnemyData(n)[2]).ToArray();
		Assert.All(enemies, e => Assert.Contains(e.enemyname, names));
		Assert.All(enemies, e => Assert.True(e.transform.position.x < StageData.endPosition + 6));
		Assert.Equal(NameData.ENEMY_NUM + enemies.Length, Host.Text("TextEnemyNum"));
	}

	/// <summary>Each weapon is heard with its own effect: the prototype rail gun names the highest, 18. It is paid from
	/// the barrier, so the ship carries an atomic reactor (barrier 70).</summary>
	[Fact]
	public void TheRailGunSoundsItsOwnEffect()
	{
		// Replaces Veteran's sub weapon with 29 at level 1 and fits generator 10, keeping the rest
		// of the veteran loadout.
		ToBattle(0, d => { Veteran(d); d.sub_weapon_no = 29; d.sub_weapon_list[29] = 1; d.generator_no = 10; d.generator_list[10] = 1; });
		Host.Click("AButton");
		Host.Click("SButton");
		AudioSource se = SoundManagerScript.Instance.seSource;
		// Steps one frame at a time for up to 30 seconds, stopping as soon as the sound source's
		// last one-shot clip is se18.
		for (float t = 0; t < 30 && se.lastOneShot?.name != "se18"; t += Host.Frame) Host.Wait(Host.Frame);
		Assert.Equal("se18", se.lastOneShot?.name);
	}

	/// <summary>An energy main gun (paid from the barrier), a homing sub weapon and the barrage, aimed by AUTO.</summary>
	[Fact]
	public void WeaponsFireHitAndKillForExpAndLevel()
	{
		// Experience starts at 9, one short of the first threshold 10·(1+0²)=10, so the first kill
		// must lift the status level to 1.
		ToBattle(0, d => { d.main_weapon_no = 4; d.sub_weapon_no = 16; d.sub_weapon_list[16] = 1; d.exp = 9; });
		PlayerShip ship = Ship;
		Assert.Equal(NameData.ENERGY_SUM + ship.mainEGain, Host.Text("MTextAmmo"));
		FireAll();
		Assert.Equal(NameData.AUTO_ARRAY[1], Host.Text("AButton/Text"));
		Assert.True(WaitFor(() => ship.barrier < ship.max_barrier, 5));
		bool damageShown = false;
		// damageShown is OR-accumulated, so a damage label seen in any polled frame counts even if
		// it has vanished by the time a kill lands.
		Assert.True(WaitFor(() => (damageShown |= Object.FindObjectsOfType<DamageLabelScript>().Length > 0) && DOS.enemy_defeat > 0, 20));
		Assert.True(damageShown);
		// One shot can take two at once; the exact EXP rule is ExperienceRaisesTheLevelByItsThresholds's.
		int kills = DOS.enemy_defeat;
		Assert.Equal(NameData.DEFEAT + kills, Host.Text("TextDefeat"));
		// Allows one or two experience per kill; e.g. 3 kills give 12 to 15.
		Assert.InRange((int)DOS.exp, 9 + kills, 9 + kills * 2);
		Assert.Equal(1, (int)DOS.status_level);
		Assert.Equal(kills, DOS.enemy_list[0]);
		Assert.True(ship.subAmmo < ship.subAmmoMax && ship.barrageAmmo < ship.barrageAmmoMax);
		Assert.Equal(ship.subAmmo + "/" + ship.subAmmoMax, Host.Text("STextAmmo"));

		// Waits up to 20 seconds for a dropped item box; after one more second it must be closer
		// to the ship than before.
		Assert.True(WaitFor(() => Object.FindObjectOfType<ItemBoxScript>() != null, 20));
		ItemBoxScript item = Object.FindObjectOfType<ItemBoxScript>();
		float far = Vector2.Distance(item.transform.position, ship.transform.position);
		Host.Wait(1);
		Assert.True(Vector2.Distance(item.transform.position, ship.transform.position) < far);
	}

	/// <summary>
	/// The substring checks below assume keys and values written with no spaces between them.
	/// </summary>
	static string Saved => PlayerPrefs.GetString("save0");

	[Fact]
	public void BossAtTheStagesDistanceLeadsToTheNextStage()
	{
		ToBattle(0, Veteran);
		FireAll();
		Flown(int.Parse(StageData.stage_data[0][5]));
		Assert.True(WaitFor(() => Object.FindObjectsOfType<EnemyShip>().Any(e => e.isBoss), 2));
		Assert.Equal(NameData.STAGE_WARN, Host.Text("BossAlert"));
		// The next stage number must arrive within 40 seconds while GameScene stays loaded, so the
		// battle continues in the same scene.
		Assert.True(WaitFor(() => DOS.stage_number == 1, 40));
		Assert.Equal(NameData.STAGE + StageData.stage_data[1][2], Host.Text("TextStage"));
		Assert.Equal(NameData.STAGE_BOSS_CLEAR, Host.Text("BossAlert"));
		Assert.Contains("GameScene", Engine.LoadedScenes);
	}

	/// <summary>The area clear's rewards by difficulty (resource ×1 on Easy, ×4 on Hard, and that difficulty's clear count);
	/// StageClear then adds the flown days, the humans and the resource, merges the loot, saves; retry opens the briefing.</summary>
	[Theory]
	[InlineData(0, 1)]
	[InlineData(2, 4)]
	public void AreaClearRewardsByDifficultyThenStageClearMergesSavesAndRetries(int difficulty, int resourceTimes)
	{
		// Stage 9 with one earlier clear of area 0 on the first two difficulties; clearing it is
		// expected to raise max_area to 1.
		ToBattle(9, d => { Veteran(d); d.earth_level = 7; d.clear_area_list[0] = 1; d.clear_area_list1[0] = 1; }, difficulty);
		Assert.Equal(difficulty, (int)DOS.enemy_level);
		System.Collections.Generic.Dictionary<int, int>[] lists = { DOS.clear_area_list, DOS.clear_area_list1, DOS.clear_area_list2 };
		// The clear count before this run on the chosen difficulty, 0 when the list has no entry;
		// on Hard the setup adds none.
		int clears = lists[difficulty].TryGetValue(0, out int c) ? c : 0;
		FireAll();
		Flown(int.Parse(StageData.stage_data[9][5]));
		Assert.True(WaitFor(() => DOS.stage_clear, 40));
		Assert.True(Host.Find("TextStageClear").GetComponent<UnityEngine.UI.Text>().enabled);
		Assert.Equal(1, (int)DOS.max_area);
		Assert.Equal(clears + 1, lists[difficulty][0]);
		// Area row index 8 is the base resource; e.g. a base of 50 gives 50 on Easy and 200 on
		// Hard.
		int resource = int.Parse(StageData.area_data[0][8]) * resourceTimes;
		Assert.Equal(resource, DOS.clear_resource_num);

		int humans = 0;
		// Samples humans_temp every frame until StageClear loads, so the last value before the
		// scene change is kept; Time.time below 60 bounds the loop.
		while (!Engine.LoadedScenes.Contains("StageClear") && Time.time < 60)
		{
			humans = DOS.humans_temp;
			Host.Wait(Host.Frame);
		}
		Host.Wait(0.1f);
		Assert.Equal(NameData.STAGE_POP + NameData.PLUS + (DOS.population - humans) + NameData.POP_NUM, Host.Text("EarthPop"));
		Assert.Equal(resource, (int)DOS.resource);
		Assert.Equal(NameData.STAGE_RESOURCE + resource, Host.Text("EarthResource"));
		// The expected texts show 30 days flown and a game month of 2.
		Assert.Equal(NameData.STAGE_CLEAR3 + 30, Host.Text("DayName"));
		Assert.Equal(2, (int)DOS.game_month);
		Assert.Empty(DOS.main_weapon_list_temp);
		Assert.Contains("\"max_area\":1", Saved);
		Assert.Contains("\"resource\":" + resource + ",", Saved);

		// Retry reopens the briefing at the stage that area row index 16 names.
		Host.Click("ReButton");
		Go("GameStart");
		Assert.Equal(int.Parse(StageData.area_data[0][16]), (int)DOS.stage_number);
	}

	[Fact]
	public void RetreatEndsTheStageWithItsCountsAndTheWarpPoint()
	{
		ToBattle(0);
		// Retreat sets run_ship_r first; isBack is expected after the seconds in row 0, index 12,
		// of PlayerData, plus half a second.
		Host.Click("SpaceToEarth");
		Assert.True(Ship.run_ship_r);
		float retreat = float.Parse(PlayerData.getPlayerData(0)[12]);
		Host.Wait(retreat + 0.5f);
		Assert.True(Ship.isBack);
		Assert.True(WaitFor(() => Engine.LoadedScenes.Contains("StageClear"), 3));
		Assert.Equal(0, (int)DOS.warp_area);
		Assert.Equal(0, (int)DOS.warp_stage);
		Assert.Equal(0, (int)DOS.warp_enemy_level);
		Host.Wait(0.1f);
		Assert.Equal(NameData.STAGE_CLEAR, Host.Text("Title"));
		Assert.StartsWith(NameData.STAGE_CLEAR2, Host.Text("DistName"));
		Assert.True(DOS.distance >= (int)retreat);
		Assert.Contains("\"warp_area\":0,", Saved);
	}

	[Fact]
	public void ArmorRunsOutThenGameOverShowsResultsDropsLootAndSaves()
	{
		// Stage 80 with only AUTO and the main gun, so the armor is expected to run out within 60
		// seconds.
		ToBattle(80, d => d.max_area = 9);
		Host.Click("AButton");
		Host.Click("MButton");
		Assert.True(WaitFor(() => DOS.game_over, 60));
		Assert.Null(Ship);
		// The count is taken before GameOver loads, so the assertion below requires exactly one
		// interstitial on the way there.
		int interstitials = GoogleMobileAds.Api.InterstitialAd.ShowCount;
		Assert.True(WaitFor(() => Engine.LoadedScenes.Contains("GameOver"), 6));
		Assert.Equal(interstitials + 1, GoogleMobileAds.Api.InterstitialAd.ShowCount);
		Host.Wait(0.1f);
		Assert.Equal(NameData.STAGE_CLEAR1 + 0, Host.Text("GetName"));
		Assert.Equal(NameData.STAGE_CLEAR2 + DOS.distance, Host.Text("DistName"));
		// Days are distance/10 in integer division; e.g. a distance of 57 gives 5 days and a game
		// date of 7.
		Assert.Equal(NameData.STAGE_CLEAR3 + DOS.distance / 10, Host.Text("DayName"));
		Assert.Equal(2 + DOS.distance / 10, (int)DOS.game_date);
		Assert.True(DOS.game_over_scene);
		Assert.Equal(1, (int)DOS.game_over_num);
		Assert.Equal(0, DOS.humans_temp);
		Assert.Empty(DOS.main_weapon_list_temp);
		Assert.Contains("\"game_over_num\":1,", Saved);
	}

	/// <summary>Items the ship drops (as the medical and transport ships do) fly to it and are collected: each kind.</summary>
	[Fact]
	public void ItemsFlyToTheShipAndAreCollected()
	{
		ToBattle(0);
		Host.Click("MButton");
		// 4.5 seconds of main fire leaves the main ammo below its maximum, so the refill checked
		// at the end can be seen.
		Host.Wait(4.5f);
		PlayerShip ship = Ship;
		Assert.True(ship.mainAmmo < ship.mainAmmoMax);
		int gold = DOS.gold;
		// The asserts pair each count with its race: 3, 2, 1, 2 and 5 land as keys of the main,
		// sub, barrage, generator and dev-ship temp lists, which make TextItemNum 5. The 50 goes
		// to gold, the 7 to humans, and the 1 to max_armor_plus.
		int[] numbers = { 3, 2, 1, 2, 50, 7, 5, 10, 1, 10, 100 };
		for (int race = 0; race < numbers.Length; race++)
		{
			ship.outItem(race, numbers[race]);
			// Each drop must be collected, with no item box left, within two seconds before the
			// next race is dropped.
			Assert.True(WaitFor(() => Object.FindObjectsOfType<ItemBoxScript>().Length == 0, 2));
			if (race == 7 || race == 9) Assert.Contains(NameData.ITEM_RACE[race], Host.Text("CommentLine/Comment"));
		}
		Assert.Equal(1, DOS.main_weapon_list_temp[3]);
		Assert.Equal(1, DOS.sub_weapon_list_temp[2]);
		Assert.Equal(1, DOS.barrage_weapon_list_temp[1]);
		Assert.Equal(1, DOS.generator_list_temp[2]);
		Assert.Equal(1, DOS.dev_ship_list_temp[5]);
		Assert.Equal(NameData.ITEM_NUM + 5, Host.Text("TextItemNum"));
		Assert.Equal(gold + 50, (int)DOS.gold);
		Assert.Equal(NameData.STAGE_HUMANS + 7, Host.Text("TextHumans"));
		Assert.Equal(1, (int)DOS.max_armor_plus);
		Assert.Equal("81/81", Host.Text("TextArmorNum"));
		Assert.Equal(ship.mainAmmoMax, ship.mainAmmo);
	}

	[Fact]
	public void CraftLaunchAndReturnFormationsTargetsCameraAndSpeed()
	{
		ToBattle(0, d => { d.subship_no = 1; d.earth_level = 3; d.chip_list[12] = 1; });
		PlayerShip ship = Ship;
		Host.Click("HButton");
		Assert.True(WaitFor(() => Object.FindObjectsOfType<PlayerSubShipScript>().Any(p => p.isPartnerShip == 0), 4));
		Assert.Equal(1, ship.current_sub_ship_out);
		Assert.Equal(ship.current_sub_ship_have + "/" + ship.max_sub_ship_out, Host.Text("HTextNum"));
		// The craft are expected back, with current_sub_ship_out at 0, within 40 seconds at the
		// end of the test.
		Host.Click("HButton");

		// CButton toggles move_set between 0 and 1 and swaps the button's sprite; CCButton sets
		// c_move_set separately.
		Host.Click("CButton");
		Assert.Equal(1, ship.move_set);
		Assert.Equal("icon1", Host.Find("CButton").GetComponent<UnityEngine.UI.Image>().sprite.name);
		Host.Click("CButton");
		Assert.Equal(0, ship.move_set);
		Host.Click("CCButton");
		Assert.Equal(1, ship.c_move_set);

		// Three clicks reach AUTO_ARRAY[3] and target_update_mode 1; after 2.1 seconds the target
		// must be the nearest enemy.
		for (int i = 0; i < 3; i++) Host.Click("AButton");
		Assert.Equal(NameData.AUTO_ARRAY[3], Host.Text("AButton/Text"));
		Assert.Equal(1, DOS.target_update_mode);
		Assert.True(WaitFor(() => Object.FindObjectsOfType<EnemyShip>().Length >= 2, 15));
		Host.Wait(2.1f);
		EnemyShip near = Object.FindObjectsOfType<EnemyShip>().OrderBy(e => Vector2.Distance(ship.transform.position, e.transform.position)).First();
		Assert.Same(near.GetComponent<SpaceShip>(), ship.targetShip);

		Camera cam = Camera.main;
		// One zoom-out click sets the orthographic size to 4 and stores the same value in
		// DOS.cameraSize.
		Host.Click("CameraZoomOut");
		Assert.Equal(4f, cam.orthographicSize);
		Assert.Equal(4f, (float)DOS.cameraSize);
		Vector3 at = cam.transform.position;
		// Dragging the pointer 100 pixels left must move the camera to a larger x.
		Input.SetPointer(new Vector3(800, 360, 0), true);
		Host.Wait(Host.Frame * 2);
		Input.SetPointer(new Vector3(700, 360, 0), true);
		Host.Wait(Host.Frame * 2);
		Input.SetPointer(new Vector3(700, 360, 0), false);
		Host.Wait(Host.Frame);
		Assert.True(cam.transform.position.x > at.x);
		// Locked during a drag and released while locked: the next drag starts from its own press point.
		Input.SetPointer(new Vector3(700, 360, 0), true);
		Host.Wait(Host.Frame * 2);
		Host.Click("LButton");
		Input.SetPointer(new Vector3(700, 360, 0), false);
		Host.Wait(Host.Frame * 2);
		Host.Click("LButton");
		Input.SetPointer(new Vector3(100, 360, 0), true);
		Host.Wait(Host.Frame);
		// The press at x 100 follows a drag that was released while locked, so a zero velocity
		// shows no jump from the old 700 press point.
		Assert.Equal(Vector2.zero, cam.GetComponent<Rigidbody2D>().velocity);
		Input.SetPointer(new Vector3(100, 360, 0), false);
		Host.Wait(Host.Frame);

		// One click sets speed step 1, with 1.2 in both DOS.game_speed and Time.timeScale.
		Host.Click("SpeedButton");
		Assert.Equal(1.2f, (float)DOS.game_speed);
		Assert.Equal(1.2f, Time.timeScale);
		Assert.Equal(NameData.SPEED_ARRAY[1], Host.Text("SpeedButton/Text"));

		Assert.True(WaitFor(() => !Object.FindObjectsOfType<PlayerSubShipScript>().Any(p => p.isPartnerShip == 0), 40));
		Assert.Equal(0, ship.current_sub_ship_out);
	}

	[Fact]
	public void ClearingTheLastAreaOpensTheEndingThenStageClearKeepsItsRewards()
	{
		ToBattle(89, d => { Veteran(d); d.max_area = 9; });
		FireAll();
		Flown(int.Parse(StageData.stage_data[89][5]));
		Assert.True(WaitFor(() => Engine.LoadedScenes.Contains("Ending1"), 60));
		Host.Wait(0.1f);
		Assert.Equal(NameData.ENDING_COMMENT[0][0], Host.Text("Comment"));
		Assert.Equal("bgm1", SoundManagerScript.Instance.bgmSource.clip.name);
		int resource = DOS.clear_resource_num;
		Assert.True(resource > 0);

		Host.Click("ToStageClear");
		Go("StageClear");
		Assert.Equal(resource, (int)DOS.resource);
		Assert.True(DOS.population > 0);
		Assert.Contains("\"resource\":" + resource + ",", Saved);
		Assert.Contains("\"population\":" + DOS.population + ",", Saved);
		Host.Click("ToMain");
		Go("Earth");
	}

	[Fact]
	public void InSoloPlayTheShipStopsFollowsTheTargetAndTheCursor()
	{
		// With no consort ships the ship is alone: OwnButton is shown and no CButton exists.
		ToBattle(0, d => d.consortship_list.Clear());
		PlayerShip ship = Ship;
		Assert.True(ship.isOne);
		Assert.True(Host.Find("OwnButton").activeSelf);
		Assert.Empty(Host.FindAll("CButton"));
		Host.Click("AButton");
		Assert.True(WaitFor(() => ship.targetShip != null, 10));
		Vector3 at = ship.transform.position;
		Host.Wait(1);
		// In the default own-move mode the ship holds still for a second even though it has a
		// target.
		Assert.Equal(at, ship.transform.position);
		Host.Click("OwnButton");
		Assert.Equal((int)NameData.SET_SELECT_NUMBER.Target, ship.move_set_own);
		float before = Vector2.Distance(ship.transform.position, ship.targetShip.transform.position);
		Host.Wait(2);
		Assert.True(Vector2.Distance(ship.transform.position, ship.targetShip.transform.position) < before);
		Host.Click("OwnButton");
		Assert.Equal((int)NameData.SET_SELECT_NUMBER.Cursor, ship.move_set_own);
		Host.Click("LButton");
		// In cursor mode, after LButton, a tap at (640, 100) places the Aim, which the ship must
		// then approach.
		Input.SetPointer(new Vector3(640, 100, 0), true);
		Host.Wait(Host.Frame * 2);
		Input.SetPointer(new Vector3(640, 100, 0), false);
		Vector3 aim = Object.FindObjectOfType<Aim>().transform.position;
		before = Vector2.Distance(ship.transform.position, aim);
		Host.Wait(2);
		Assert.True(Vector2.Distance(ship.transform.position, aim) < before);
	}

	/// <summary>A hit, less the commander's damage-reduction skill (type 1, level 1 on a new game), takes the barrier first
	/// and only the rest from the armor (a hull that never evades, a generator with barrier 11).</summary>
	[Fact]
	public void DamageGoesThroughTheBarrierThenTheArmor()
	{
		// Hull 16 never evades and generator 4 gives barrier 11; hit is weapon 6's damage, row
		// index 6, less the skill level.
		ToBattle(0, d => { d.ship_no = 16; d.generator_no = 4; });
		PlayerShip ship = Ship;
		int armor = ship.armor;
		Assert.Equal(11, ship.barrier);
		EnemyShip enemy = null;
		Assert.True(WaitFor(() => (enemy = Object.FindObjectOfType<EnemyShip>()) != null, 10));
		int hit = int.Parse(WeaponData.getWeaponDataMain(6)[6]) - FunctionScript.getJukuLv(DOS, DOS.ship_type_list[1]);
		SpaceShip gun = enemy.GetComponent<SpaceShip>();
		gun.MainShot(ship.transform, 6, WeaponData.EnemyShotMode, WeaponData.FromEnemy, 0, 0, 0, 0, 0);
		Host.Wait(Host.Frame);
		Assert.Equal(0, ship.barrier);
		// E.g. a 30-point hit: the barrier absorbs 11 and the armor loses 19; the second hit meets
		// no barrier and takes all 30.
		Assert.Equal(armor - (hit - 11), ship.armor);
		// The barrier and armor sparks of an enemy's hit face the other way.
		Assert.Equal(2, Object.FindObjectsOfType<ExplosionEffect>().Count(e => e.transform.localScale.x == -1));
		gun.MainShot(ship.transform, 6, WeaponData.EnemyShotMode, WeaponData.FromEnemy, 0, 0, 0, 0, 0);
		Host.Wait(Host.Frame);
		Assert.Equal(armor - (hit - 11) - hit, ship.armor);
		Host.Wait(Host.Frame);
		Assert.Equal(ship.armor + "/" + ship.max_armor, Host.Text("TextArmorNum"));
	}

	/// <summary>A burst of the given side's shots at a ship, as a dying shot leaves it.</summary>
	static void Burst(SpaceShip side, Component at, int power) =>
		((GameObject)Object.Instantiate(side.mainShot.GetComponent<Shot1>().explosion, at.transform.position, Quaternion.identity)).GetComponent<Explosion>().setSpriteTime(3, 1, power);

	/// <summary>A burst takes the barrier first and only what is left from the armor, on the ship, its partner and an enemy;
	/// one that the barrier just holds leaves the armor alone. An enemy that two bursts finish at once is counted once.</summary>
	[Fact]
	public void BurstsSpendTheBarrierThenOnlyTheRestAndAKillCountsOnce()
	{
		ToBattle(0, d => { d.ship_no = 16; d.generator_no = 4; });
		PlayerShip ship = Ship;
		EnemyShip enemy = null;
		Assert.True(WaitFor(() => (enemy = Object.FindObjectOfType<EnemyShip>()) != null, 10));
		SpaceShip enemySide = enemy.GetComponent<SpaceShip>(), playerSide = ship.GetComponent<SpaceShip>();
		PlayerSubShipScript partner = Object.FindObjectOfType<PlayerSubShipScript>();
		// The ship's burst adds its anti_damage, so 4 is left after reduction, the same as the
		// other two targets.
		foreach ((Component target, SpaceShip from, int power) in new (Component, SpaceShip, int)[] {
			(ship, enemySide, 4 + Get(ship, "anti_damage")), (partner, enemySide, 4), (enemy, playerSide, 4) })
		{
			Set(target, "barrier", 3);
			Set(target, "armor", 10);
			Burst(from, target, power);
			Host.Wait(Host.Frame);
			// Barrier 3 against 4: the barrier takes 3 and the armor loses 1, 10 to 9; the next
			// burst meets barrier 4 and leaves the armor at 9.
			Assert.Equal(9, Get(target, "armor"));
			Set(target, "barrier", 4);
			Burst(from, target, power);
			Host.Wait(Host.Frame);
			Assert.Equal(9, Get(target, "armor"));
		}

		Assert.True(WaitFor(() => (enemy = Object.FindObjectOfType<EnemyShip>()) != null, 10));
		int kills = DOS.enemy_defeat;
		// Armor 1 and no barrier, then two bursts in one frame: each could kill, yet the defeat
		// count may rise by only one.
		Set(enemy, "barrier", 0);
		Set(enemy, "armor", 1);
		Burst(playerSide, enemy, 4);
		Burst(playerSide, enemy, 4);
		Host.Wait(Host.Frame);
		Assert.Equal(kills + 1, (int)DOS.enemy_defeat);
	}

	/// <summary>A partner's heat and electro resistance, raised by status 16 to its cap of 99, still lets one roll in a
	/// hundred through.</summary>
	[Fact]
	public void ResistanceAtItsCapStillLetsOneRollInAHundredThrough()
	{
		ToBattle(0, d => d.status_list[16] = 99);
		PlayerSubShipScript partner = Object.FindObjectOfType<PlayerSubShipScript>();
		// Up to 1000 tries each; at one chance in a hundred per roll, all 1000 fail with odds of
		// about 0.99^1000, near 4 in 100,000.
		for (int i = 0; i < 1000 && partner.heat_time <= 0; i++) partner.heatAttack(100);
		for (int i = 0; i < 1000 && partner.electro_time <= 0; i++) partner.electroAttack(100);
		Assert.True(partner.heat_time > 0);
		Assert.True(partner.electro_time > 0);
	}

	static float Heading(Vector3 v) => Mathf.Atan2(v.y, v.x) * Mathf.Rad2Deg;

	/// <summary>A homing shot turns its sprite to face its target, frame after frame.</summary>
	[Fact]
	public void HomingShotsFaceTheirTarget()
	{
		ToBattle(0, Veteran);
		Host.Click("AButton");
		Host.Click("SButton");
		FieldInfo targetOf = typeof(Shot1).GetField("targetShip", BindingFlags.Instance | BindingFlags.NonPublic);
		Shot1 shot = null;
		// The shot's target is a private field, so it is read by reflection; only a homing shot
		// with a SpaceShip target qualifies.
		Assert.True(WaitFor(() => (shot = Object.FindObjectsOfType<Shot1>().FirstOrDefault(s => s.homing > 0 && targetOf.GetValue(s) as SpaceShip != null)) != null, 10));
		SpaceShip target = (SpaceShip)targetOf.GetValue(shot);
		for (int i = 0; i < 3; i++)
		{
			// The target is moved to (2, 2) from the shot each frame, a 45-degree heading, which
			// the shot's facing must match within 15 degrees.
			target.transform.position = shot.transform.position + new Vector3(2, 2, 0);
			Host.Wait(Host.Frame);
			Assert.InRange(Mathf.DeltaAngle(Heading(shot.transform.right), Heading(target.transform.position - shot.transform.position)), -15f, 15f);
		}
	}

	/// <summary>A level needs 10·(1+L²) experience: 25 points take level 0 to 2, each level a status point for the job
	/// (the trainee's status 0, which also adds to each kill's experience).</summary>
	[Fact]
	public void ExperienceRaisesTheLevelByItsThresholds()
	{
		ToBattle(0);
		int status = DOS.status_list[(int)DOS.job_id];
		// Thresholds 10, 20 and 50 for levels 0, 1 and 2: 25 passes the first two, giving level 2
		// and two status points.
		Stage.AddPoint(25, 0);
		Assert.Equal(2, (int)DOS.status_level);
		Assert.Equal(25, (int)DOS.exp);
		Assert.Equal(status + 2, DOS.status_list[(int)DOS.job_id]);
		Stage.AddPoint(20, 0);
		// The expected 47 rather than 45 counts the two new status points in this gain; a further
		// 1 plus 2 then reaches 50, level 2's threshold.
		Assert.Equal(47, (int)DOS.exp);
		Assert.Equal(2, (int)DOS.status_level);
		Stage.AddPoint(1, 0);
		Assert.Equal(50, (int)DOS.exp);
		Assert.Equal(3, (int)DOS.status_level);
	}
}
