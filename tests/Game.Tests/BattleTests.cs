using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The battle (issue 8): from a briefing, as a player would; then StageClear, GameOver and the ending.</summary>
public class BattleTests : GameTest
{
	static StageCotrolScript Stage => Object.FindObjectOfType<StageCotrolScript>();
	static PlayerShip Ship => Object.FindObjectOfType<PlayerShip>();

	/// <summary>A new commander, in the state setup gives them, at the briefing of the stage, then its start button.</summary>
	void ToBattle(int stage, Action<DataObjectScript> setup = null)
	{
		NewGameToEarth();
		setup?.Invoke(DOS);
		Object.FindObjectOfType<SceneCotrol>().ToStart(stage);
		Go("GameStart");
		Host.Click("GameSButton");
		Go("GameScene");
	}

	/// <summary>A veteran's loadout: hull 22 (load 5000), a level-999 homing sub weapon (19) and barrage (32).</summary>
	static void Veteran(DataObjectScript d)
	{
		d.ship_no = 22;
		d.dev_ship_list[22] = 1;
		d.sub_weapon_no = 19;
		d.sub_weapon_list[19] = 999;
		d.barrage_weapon_no = 32;
		d.barrage_weapon_list[32] = 999;
	}

	/// <summary>The player has flown this stage up to the given distance (just short of its boss).</summary>
	static void Flown(int distance) =>
		typeof(StageCotrolScript).GetField("distance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Stage, distance);

	/// <summary>Runs frames until cond holds, at most seconds of game time.</summary>
	static bool WaitFor(Func<bool> cond, float seconds)
	{
		for (float t = 0; t < seconds && !cond(); t += 0.25f) Host.Wait(0.25f);
		return cond();
	}

	static void FireAll()
	{
		Host.Click("AButton");
		Host.Click("MButton");
		Host.Click("SButton");
		Host.Click("BButton");
	}

	[Fact]
	public void StageStartsPartnersFlyInEnemiesSpawnAndFire()
	{
		ToBattle(0);
		string[] row = StageData.stage_data[0];
		Assert.Equal(NameData.STAGE + row[2], Host.Text("TextStage"));
		Assert.Equal("80/80", Host.Text("TextArmorNum"));
		Assert.Equal(NameData.COSHIP + 1, Host.Text("TextCoShipNum"));
		Assert.Equal(2, (int)DOS.game_date);
		PlayerSubShipScript partner = Object.FindObjectOfType<PlayerSubShipScript>();
		Assert.Equal(1, partner.isPartnerShip);
		Vector3 start = partner.transform.position;

		Assert.True(WaitFor(() => Object.FindObjectsOfType<Shot1>().Any(s => s.shot_mode == WeaponData.EnemyShotMode), 15));
		Assert.NotEqual(start, partner.transform.position);
		EnemyShip[] enemies = Object.FindObjectsOfType<EnemyShip>();
		Assert.NotEmpty(enemies);
		string[] names = StageData.enemy_list[int.Parse(row[11])].Select(n => EnemyData.getEnemyData(n)[2]).ToArray();
		Assert.All(enemies, e => Assert.Contains(e.enemyname, names));
		Assert.All(enemies, e => Assert.True(e.transform.position.x < StageData.endPosition + 6));
		Assert.Equal(NameData.ENEMY_NUM + enemies.Length, Host.Text("TextEnemyNum"));
	}

	[Fact]
	public void WeaponsFireHitAndKillForExpAndLevel()
	{
		ToBattle(0, d => { d.sub_weapon_no = 16; d.sub_weapon_list[16] = 1; d.exp = 9; });
		FireAll();
		Assert.Equal(NameData.AUTO_ARRAY[1], Host.Text("AButton/Text"));
		bool damageShown = false;
		Assert.True(WaitFor(() => (damageShown |= Object.FindObjectsOfType<DamageLabelScript>().Length > 0) && Stage != null && DOS.enemy_defeat > 0, 20));
		Assert.True(damageShown);
		Assert.Equal(NameData.DEFEAT + 1, Host.Text("TextDefeat"));
		Assert.Equal(10, (int)DOS.exp);
		Assert.Equal(1, (int)DOS.status_level);
		Assert.Equal(1, DOS.enemy_list[0]);
		Assert.NotEmpty(Object.FindObjectsOfType<ItemBoxScript>());
		PlayerShip ship = Ship;
		Assert.True(ship.mainAmmo < ship.mainAmmoMax && ship.subAmmo < ship.subAmmoMax && ship.barrageAmmo < ship.barrageAmmoMax);
		Assert.Equal(ship.subAmmo + "/" + ship.subAmmoMax, Host.Text("STextAmmo"));
	}
}
