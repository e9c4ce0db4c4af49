using UnityEngine;

/// <summary>
/// Project settings: the layer names and the collision matrix the battle needs. A side's shots and explosions touch
/// only the other side's ships; items touch the player's ships; the Aim touches enemies; the DestroyArea touches
/// what flies off the field (shots, items). Everything else on these layers passes through everything.
/// </summary>
public static class Layers
{
	public const int Default = 0, UI = 5, Player = 8, Enemy = 9, PlayerShot = 10, EnemyShot = 11,
		PlayerExplosion = 12, EnemyExplosion = 13, ItemBox = 14, Aim = 15, DestroyArea = 16;

	public static void Apply()
	{
		LayerMask.layerNames[Default] = "Default";
		LayerMask.layerNames[UI] = "UI";
		LayerMask.layerNames[Player] = "Player";
		LayerMask.layerNames[Enemy] = "Enemy";
		LayerMask.layerNames[PlayerShot] = "PlayerShot";
		LayerMask.layerNames[EnemyShot] = "EnemyShot";
		LayerMask.layerNames[PlayerExplosion] = "Explosion(Player)";
		LayerMask.layerNames[EnemyExplosion] = "Explosion(Enemy)";
		LayerMask.layerNames[ItemBox] = "ItemBox";
		LayerMask.layerNames[Aim] = "Aim";
		LayerMask.layerNames[DestroyArea] = "DestroyArea";

		int[] all = { Default, UI, Player, Enemy, PlayerShot, EnemyShot, PlayerExplosion, EnemyExplosion, ItemBox, Aim, DestroyArea };
		foreach (int a in all)
			foreach (int b in all)
				Physics2D.IgnoreLayerCollision(a, b, true);
		Collide(Player, EnemyShot, EnemyExplosion, ItemBox);
		Collide(Enemy, PlayerShot, PlayerExplosion, Aim);
		Collide(DestroyArea, PlayerShot, EnemyShot, ItemBox);
	}

	static void Collide(int layer, params int[] others)
	{
		foreach (int o in others) Physics2D.IgnoreLayerCollision(layer, o, false);
	}
}
