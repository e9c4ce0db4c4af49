using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The battle's prefabs, as the editor held them: built once in code with blank placeholder sprites, in the counts the
/// scripts index (the tables' largest sprite column + 1). Player-side and enemy-side copies differ only in layer and
/// in the prefabs they hold, so that a side's shots and explosions touch only the other side (see Layers).
/// </summary>
public static class Prefabs
{
	// Each prefab is cached in one of these and built again after an engine reset (see Get).
	static GameObject explosion, playerShotExplosion, enemyShotExplosion, barrierEffect, armorEffect;
	static GameObject mainShot, subShot, barrageShot, enemyMainShot, enemySubShot, enemyBarrageShot;
	static GameObject damage, item, armorBar, barrierBar, target, heat, electro, craft, partnerShip, enemy, backItem;

	/// <summary>The ship-death and title explosion: a burst to look at (Default layer, touches nothing).</summary>
	public static GameObject Explosion => Get(ref explosion, () => ExplosionPrefab("Explosion", Layers.Default));

	/// <summary>A player shot's burst ("Explosion(Player)": hits enemies).</summary>
	public static GameObject PlayerShotExplosion => Get(ref playerShotExplosion, () => ExplosionPrefab("ExplosionPlayer", Layers.PlayerExplosion));

	/// <summary>An enemy shot's burst ("Explosion(Enemy)": hits the player's ships).</summary>
	public static GameObject EnemyShotExplosion => Get(ref enemyShotExplosion, () => ExplosionPrefab("ExplosionEnemy", Layers.EnemyExplosion));

	/// <summary>Hit sparks on a barrier and on armor; their animation's end event removes them.</summary>
	public static GameObject BarrierEffect => Get(ref barrierEffect, () => Effect("BarrierEffect", typeof(ExplosionEffect)));
	public static GameObject ArmorEffect => Get(ref armorEffect, () => Effect("ArmorEffect", typeof(ExplosionEffect)));

	/// <summary>The player's main shot (Shot1), also the Title's.</summary>
	public static GameObject MainShot => Get(ref mainShot, () => Shot("Shot1", Layers.PlayerShot, WeaponData.weapon_data_main, PlayerShotExplosion));
	public static GameObject SubShot => Get(ref subShot, () => Shot("SubShot", Layers.PlayerShot, WeaponData.weapon_data_sub, PlayerShotExplosion));
	public static GameObject BarrageShot => Get(ref barrageShot, () => Shot("BarrageShot", Layers.PlayerShot, WeaponData.weapon_data_barrage, PlayerShotExplosion));
	public static GameObject EnemyMainShot => Get(ref enemyMainShot, () => Shot("EnemyShot1", Layers.EnemyShot, WeaponData.weapon_data_main, EnemyShotExplosion));
	public static GameObject EnemySubShot => Get(ref enemySubShot, () => Shot("EnemySubShot", Layers.EnemyShot, WeaponData.weapon_data_sub, EnemyShotExplosion));
	public static GameObject EnemyBarrageShot => Get(ref enemyBarrageShot, () => Shot("EnemyBarrageShot", Layers.EnemyShot, WeaponData.weapon_data_barrage, EnemyShotExplosion));

	/// <summary>The damage number (legacy GUIText).</summary>
	public static GameObject Damage => Get(ref damage, () => Build.Prefab("Damage", g => g.GetComponent<GUIText>().fontSize = 16, typeof(GUIText), typeof(DamageLabelScript)));

	/// <summary>The item box: homes on the player, picked up on layer "ItemBox"; a sprite per item race (0..10).</summary>
	public static GameObject Item => Get(ref item, () => Build.Prefab("ItemBox", g =>
	{
		g.layer = Layers.ItemBox;
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank("item");
		g.GetComponent<BoxCollider2D>().size = new Vector2(0.3f, 0.3f);
		g.GetComponent<ItemBoxScript>().ItemSpriteArray = Build.Blanks("item", NameData.ITEM_RACE.Length);
	}, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Rigidbody2D), typeof(ItemBoxScript)));

	/// <summary>A ship's own armor and barrier bars: a sprite per bar_mode (0 player, 1 craft, 2/4/5 partner groups, 3 enemy).</summary>
	public static GameObject ArmorBar => Get(ref armorBar, () => BarPrefab("ArmorBar"));
	public static GameObject BarrierBar => Get(ref barrierBar, () => BarPrefab("BarrierBar"));

	public static GameObject Target => Get(ref target, () => Effect("Target", typeof(TargetScript), 0));
	public static GameObject Heat => Get(ref heat, () => Effect("Heat", typeof(EffectHeatScript), 0));
	public static GameObject Electro => Get(ref electro, () => Effect("Electro", typeof(EffectElectroScript), 0));

	/// <summary>A carrier craft the player's ship launches (createShip sets it up).</summary>
	public static GameObject Craft => Get(ref craft, () => Ship("PlayerSubShip", Layers.Player, 1, false, typeof(PlayerSubShipScript)));

	/// <summary>A fleet partner (SCS.partnerShip; createShip sets it up).</summary>
	public static GameObject PartnerShip => Get(ref partnerShip, () => Ship("PartnerShip", Layers.Player, 2, false, typeof(PlayerSubShipScript)));

	/// <summary>The enemy (SCS.Enemy; EnemyStart sets it up), with a sprite per EnemyData sprite number.</summary>
	public static GameObject Enemy => Get(ref enemy, () => Ship("Enemy", Layers.Enemy, 3, true, typeof(EnemyShip), g =>
		g.GetComponent<EnemyShip>().EnemySpriteArray = Build.Blanks("enemy", Count(EnemyData.enemy_data, 1))));

	/// <summary>A background flyer (SCS.BackItem; BackStart sets it up).</summary>
	public static GameObject BackItem => Get(ref backItem, () => Build.Prefab("BackItem", g =>
	{
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank("backitem");
		g.GetComponent<BackgroundItemScript>().BackItemSpriteArray = Build.Blanks("backitem", Count(StageData.backitem_data, 1));
	}, typeof(SpriteRenderer), typeof(Rigidbody2D), typeof(BackgroundItemScript)));

	/// <summary>The cached prefab, built again when the engine has been reset (a new run forgets every object).</summary>
	static GameObject Get(ref GameObject cache, Func<GameObject> make)
	{
		if (cache == null) cache = make();
		return cache;
	}

	/// <summary>One more than the largest number in column col of a table: the sprite count a script indexes it with.</summary>
	public static int Count(string[][] table, int col) =>
		table.Where(r => r != null && r.Length > col && int.TryParse(r[col], out _)).Max(r => int.Parse(r[col])) + 1;

	static GameObject ExplosionPrefab(string name, int layer) => Build.Prefab(name, g =>
	{
		g.layer = layer;
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank("explosion");
		g.GetComponent<Explosion>().ExprosionSpriteArray = Build.Blanks("explosion", 10);
	}, typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(Explosion));

	static GameObject Effect(string name, Type script, float animation = 0.5f) => Build.Prefab(name, g =>
	{
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank(name);
		if (animation > 0) g.AddComponent<SpriteAnimation>().length = animation;
	}, typeof(SpriteRenderer), script);

	static GameObject Shot(string name, int layer, string[][] table, GameObject burst) => Build.Prefab(name, g =>
	{
		g.layer = layer;
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank("shot");
		Shot1 s = g.GetComponent<Shot1>();
		s.ShotSpriteArray = Build.Blanks("shot", Count(table, 1));
		s.barrierEffect = BarrierEffect;
		s.armorEffect = ArmorEffect;
		s.explosion = burst;
	}, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Rigidbody2D), typeof(TrailRenderer), typeof(Shot1));

	static GameObject BarPrefab(string name) => Build.Prefab(name, g =>
	{
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank(name + "0");
		g.GetComponent<Bar>().BarSpriteArray = Build.Blanks(name, 6);
	}, typeof(SpriteRenderer), typeof(Bar));

	/// <summary>A ship: sprite, box, body, SpaceShip holding its side's prefabs, the script, and its muzzle as child 0.</summary>
	public static GameObject Ship(string name, int layer, int barMode, bool enemySide, Type script, Action<GameObject> fill = null) => Build.Prefab(name, g =>
	{
		g.layer = layer;
		g.GetComponent<SpriteRenderer>().sprite = Build.Blank(name);
		Build.Obj("Muzzle", g.transform);
		Arm(g.GetComponent<SpaceShip>(), enemySide);
		g.GetComponent<SpaceShip>().bar_mode = barMode;
		fill?.Invoke(g);
	}, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Rigidbody2D), typeof(SpaceShip), script);

	/// <summary>Fills a SpaceShip's prefab fields with its side's shots and the shared effects.</summary>
	public static void Arm(SpaceShip s, bool enemySide)
	{
		s.mainShot = enemySide ? EnemyMainShot : MainShot;
		s.subShot = enemySide ? EnemySubShot : SubShot;
		s.barrageShot = enemySide ? EnemyBarrageShot : BarrageShot;
		s.explosion = Explosion;
		s.damage = Damage;
		s.item = Item;
		s.armorBar = ArmorBar;
		s.barrierBar = BarrierBar;
		s.target = Target;
		s.heat = Heat;
		s.electro = Electro;
		if (!enemySide && s.gameObject.GetComponent<PlayerShip>() != null) s.playerSubShip = Craft;
	}
}

/// <summary>Stand-in for a sprite animation clip whose last frame carries the event OnAnimationFinish: after length
/// seconds (scaled time) it sends that message to the object's scripts, once.</summary>
public class SpriteAnimation : MonoBehaviour
{
	public float length = 0.5f;
	float time;

	void Update()
	{
		time += Time.deltaTime;
		if (time < length) return;
		enabled = false;
		foreach (MonoBehaviour mb in GetComponents<MonoBehaviour>())
			if (mb != this) Engine.SendMessage(mb, "OnAnimationFinish");
	}
}
