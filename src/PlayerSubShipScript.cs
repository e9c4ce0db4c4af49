/*
 * Runs one companion ship beside the player: either a launched sub ship (isPartnerShip 0) or a
 * partner ship (isPartnerShip 1). createShip must run first, because it fetches the shared
 * references, builds stats from the player data rows and DataObjectScript upgrades, and starts the
 * firing, barrier and item coroutines. Update then handles targeting, fuel, the return to the
 * player ship, the chosen movement pattern and the heat and electro timers. OnTriggerEnter2D lets
 * barrier absorb damage before armor, and playerEnd removes the ship and updates the player and
 * stage counters. An active electro_time pauses firing and barrier regeneration.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class PlayerSubShipScript : MonoBehaviour {
	/// <summary>
	/// Component on the same object; all movement, shots, effects and bar drawing go through it.
	/// </summary>
	private SpaceShip spaceship;
	string ship_name = string.Empty;
	int ship_no;

	public int max_armor_plus;
	public int max_barrier_plus;
	/// <summary>
	/// Base values; the effective maximum is always the base plus the matching _plus field.
	/// </summary>
	int max_armor = 2;
	int max_barrier = 2;
	/// <summary>
	/// Amount that barrierRegene adds once per second.
	/// </summary>
	int barrier_regene;
	public int ship_type;

	/// <summary>
	/// Size code read from player_data[3]; it picks the collider box, the explosion kind and the
	/// scale.
	/// </summary>
	int huge;
	public int move_mode;
	public int move_set;
	/// <summary>
	/// 0 means a launched ship that is destroyed when it docks; 1 means a partner that refuels and
	/// repairs when it docks. group picks the partner's bar mode and move set.
	/// </summary>
	public int isPartnerShip;
	public int group;
	int armor = 2;
	int barrier = 2;
	float speed = 0.3f;
	int people = 1;
	/// <summary>
	/// When 1, Update redraws the bars every frame.
	/// </summary>
	int outBar = 1;

	string[] player_data = new string[99];
	string[] main_weapon_data = new string[99];
	string[] sub_weapon_data = new string[99];
	string[] barrage_weapon_data = new string[99];
	string[] generator_data = new string[99];

	public int main_weapon_no = 1;
	public int sub_weapon_no = 1;
	public int barrage_weapon_no = 1;
	public int generator_no = 4;

	/// <summary>
	/// Power bonuses come from upgrade levels and status 17, and setModify caps them.
	/// </summary>
	private int main_power_plus;
	private int sub_power_plus;
	private int barrage_power_plus;

	/// <summary>
	/// The time, speed and penetration bonuses below, and sanpu_per, are never assigned in this
	/// class, so shots get zero for them.
	/// </summary>
	private float main_time_plus;
	private float sub_time_plus;
	private float barrage_time_plus;

	private int main_speed_plus;
	private int sub_speed_plus;
	private int barrage_speed_plus;

	private float sanpu_per;

	private int anti_damage;

	int explosion_no = 7;

	private int main_pene_plus;
	private int sub_pene_plus;
	private int barrage_pene_plus;
	/// <summary>
	/// Extra penetration taken from each incoming shot, from ship type 13 mastery.
	/// </summary>
	private int reduce_penetrate;

	/// <summary>
	/// Set once the launch leg ends; it gates the pattern movement in Update.
	/// </summary>
	public bool isRange;

	public float main_shot_time_ini;
	public float sub_shot_time_ini;
	public float barrage_shot_time_ini;

	public float main_shot_time;
	public float sub_shot_time;
	public float barrage_shot_time;

	public int main_shot_num;
	public int sub_shot_num;
	public int barrage_shot_num;

	public int anti_heat;
	public int anti_electro;
	/// <summary>
	/// Seconds left on each status. While electro_time is above zero, no shots fire and the barrier
	/// does not regenerate.
	/// </summary>
	public float heat_time;
	public float electro_time;

	/// <summary>
	/// Only ship types 6 and 7 set these. At zero the matching item coroutine never starts.
	/// </summary>
	public float rege_time_ini;
	public float rege_ammo_time_ini;
	public int rege_point;
	public int rege_ammo_point;

	/// <summary>
	/// Percentage of max armor restored when a partner docks.
	/// </summary>
	private int fortress_point;

	/// <summary>
	/// Direction state passed into each MoveSet* call and replaced by its return value; moveSet
	/// sets it to -1 or 1.
	/// </summary>
	int move_value = 1;
	private Aim aim;
	private Transform shot_transform;
	private Transform sub_transform;
	/// <summary>
	/// Counts Update frames, not seconds.
	/// </summary>
	public int fuel = 500;
	public float topPosition = StageData.topPosition;
	public float bottomPosition = StageData.bottomPosition;
	/// <summary>
	/// Half-width of the square around the player ship that counts as docked.
	/// </summary>
	private float base_range = 0.5f;
	public float heat_time_ini = 10;
	public float electro_time_ini = 10;

	/// <summary>
	/// Absolute coordinates of the launch target. Leaving both bounds starts the pattern movement.
	/// </summary>
	float stop_x;
	float stop_y;

	/// <summary>
	/// Per-second sub-counters; each time one runs out, the matching status loses one second.
	/// </summary>
	public float heat_time_1 = 1;
	public float electro_time_1 = 1;

	float sanpu = 2f;

	DataObjectScript DOS;
	SpriteRenderer MainSpriteRenderer;

	PlayerShip playerShip;
	SpaceShip targetShip;
	/// <summary>
	/// When this is 0, every hit calls DamageOut.
	/// </summary>
	int damage_out = 0;

	/// <summary>
	/// Set by moveRight and moveLeft, and both stop pattern movement. isClear also makes playerEnd
	/// do nothing.
	/// </summary>
	bool isClear;
	bool isBack;

	void Start () {
	}
	/// <summary>
	/// Builds the ship from data row ship_no_parm. It sets the move set, then the hull, barrier,
	/// fuel and resistance stats, then the size-based collider. It then sets up each weapon
	/// present, starts the coroutines, sends the ship on its launch leg and applies setModify last.
	/// </summary>
	public void createShip(int ship_no_parm){

		DOS = FindObjectOfType<DataObjectScript> ();
		// Kept if it is already set, so a caller may assign it before this runs.
		if (playerShip == null)
		{
			playerShip = FindObjectOfType<PlayerShip> ();
		}
		spaceship = GetComponent<SpaceShip>();
		spaceship.ship_mode = 1;
		spaceship.bar_mode = 1;
		// Default move set. The partner groups below replace it, and setting_list[2] == 1 forces 0
		// over all of them.
		move_set = (int)DOS.c_move_set;
		damage_out = DOS.setting_list[1];

		// If this id has no group entry, group keeps its current value.
		if (DOS.consortship_group_list.ContainsKey (ship_no_parm) == true) {
			group = DOS.consortship_group_list [ship_no_parm];
		}
		if (isPartnerShip == 1 && group == 0) {
			spaceship.ship_mode = 2;
			spaceship.bar_mode = 2;
			move_set = (int)DOS.move_set;
		}

		if (isPartnerShip == 1 && group == 1) {
			spaceship.ship_mode = 2;
			spaceship.bar_mode = 4;
			move_set = (int)DOS.b_move_set;
		}
		if (isPartnerShip == 1 && group == 2) {
			spaceship.ship_mode = 2;
			spaceship.bar_mode = 5;
			move_set = (int)DOS.move_set_3;
		}

		if (DOS.setting_list [2] == 1) {
			move_set = 0;
		}

		ship_no = ship_no_parm;
		player_data = PlayerData.getPlayerData (ship_no);
		ship_name = player_data[2];
		ship_type = int.Parse (player_data [21]);



		// Ship types 6 and 7 turn on periodic item output: health every 30 s, or parts or ammo
		// every 35 s.
		if (ship_type == 6) {
			rege_time_ini = 30;
			rege_point = 15;
		}
		if (ship_type == 7) {
			rege_ammo_time_ini = 35;
			rege_ammo_point = 15;
		}


		MainSpriteRenderer = gameObject.GetComponent <SpriteRenderer>();
		MainSpriteRenderer.sprite = playerShip.PlayerSpriteArray[int.Parse(player_data[1])];

		generator_no = int.Parse (player_data [10]);
		generator_data = GeneratorData.getGeneratorData (generator_no);

		max_armor = int.Parse (player_data [5]);
		max_armor_plus = DOS.dev_ship_list[ship_no];
		max_barrier = int.Parse(generator_data[2]);

		if (DOS.generator_list.ContainsKey (generator_no) == true) {
			max_barrier_plus = DOS.generator_list [generator_no];
		}

		// Armor and barrier start full.
		armor = max_armor + max_armor_plus;
		barrier = max_barrier + max_barrier_plus;

		barrier_regene = int.Parse(generator_data[3]);

		fuel = int.Parse(player_data[30]);
		anti_heat = int.Parse (player_data [24]);
		anti_electro = int.Parse (player_data [25]);

		people = int.Parse (player_data [28]);

		move_mode = int.Parse (player_data [15]);
		outBar = (int)DOS.battle_bar_id;

		// Speed stat divided by 3. Example: stat 7 gives 2.33, which falls in the <= 3 band, so
		// rotation speed is 2.8.
		speed = int.Parse (player_data [4]) / 3f;
		if (speed <= 1) {
			spaceship._rotSpeed = 1.2f;
		} else if (speed <= 2) {
			spaceship._rotSpeed = 1.8f;
		} else if (speed <= 3) {
			spaceship._rotSpeed = 2.8f;
		} else if (speed <= 4) {
			spaceship._rotSpeed = 4.5f;
		} else {
			spaceship._rotSpeed = 6f;
		}

		huge = int.Parse (player_data [3]);


		BoxCollider2D box = gameObject.GetComponent <BoxCollider2D> ();
		float box_x = 0f;
		float box_y = 0f;
		// Example: huge 32 gives a 0.31 x 0.14 box and explosion 3. An unlisted code leaves a 0 x
		// 0 box and the default explosion 7.
		if (huge == 8) {
			box_x = 0.08f;
			box_y = 0.03f;
			explosion_no = 2;
		} else if (huge == 13) {
			explosion_no = 1;
			box_x = 0.1f;
			box_y = 0.05f;
		} else if (huge == 16) {
			box_x = 0.15f;
			box_y = 0.1f;
			explosion_no = 2;
		} else if (huge == 32) {
			box_x = 0.31f;
			box_y = 0.14f;
			explosion_no = 3;
		} else if (huge == 64) {
			box_x = 0.59f;
			box_y = 0.19f;
			explosion_no = 4;
		} else if (huge == 128) {
			box_x = 1.0f;
			box_y = 0.19f;
			explosion_no = 7;
		} else if (huge == 192) {
			box_x = 1.6f;
			box_y = 1.6f;
			explosion_no = 8;
		} else if (huge == 256) {
			box_x = 1f;
			box_y = 0.19f;
			explosion_no = 8;
			// Sizes 256 and 384 also double the sprite scale, so their boxes grow with it.
			transform.localScale = new Vector3 (2, 2, 1);
		} else if (huge == 384) {
			box_x = 1.6f;
			box_y = 1.6f;
			explosion_no = 8;
			transform.localScale = new Vector3 (2, 2, 1);
		}
		box.size = new Vector3(box_x,box_y,0);
		spaceship.armorDisplay (transform);
		spaceship.barrierDisplay (transform);
		// Child 0 is the muzzle. It starts at the ship's centre and GetAim rotates it.
		shot_transform = transform.GetChild(0);
		shot_transform.position = transform.position;

		main_weapon_no = int.Parse (player_data [7]);
		// A negative weapon number means no weapon in that slot. The coroutine is not started and
		// the shot count stays 0.
		if (main_weapon_no >= 0) {
			main_weapon_data = WeaponData.getWeaponDataMain (main_weapon_no);
			main_shot_time_ini = float.Parse (main_weapon_data [9]);
			main_shot_time = main_shot_time_ini;
			main_shot_num = int.Parse (main_weapon_data [11]);

			if (DOS.main_weapon_list.ContainsKey (main_weapon_no) == true) {
				// The bonus is built from the weapon's base power (field 6) and its upgrade level.
				main_power_plus = FunctionScript.getPlusPower(int.Parse(main_weapon_data[6]),DOS.main_weapon_list[main_weapon_no]);
			}
			StartCoroutine("mainShotAttack");
		}  
		sub_weapon_no = int.Parse (player_data [8]);
		if (sub_weapon_no >= 0) {
			sub_weapon_data = WeaponData.getWeaponDataSub (sub_weapon_no);
			sub_shot_time_ini = float.Parse (sub_weapon_data [9]);
			sub_shot_time = sub_shot_time_ini;
			sub_shot_num = int.Parse (sub_weapon_data [11]);

			if (DOS.sub_weapon_list.ContainsKey (sub_weapon_no) == true) {
				sub_power_plus = FunctionScript.getPlusPower(int.Parse(sub_weapon_data[6]),DOS.sub_weapon_list[sub_weapon_no]);
			}
			StartCoroutine("subShotAttack");
		}

		barrage_weapon_no = int.Parse (player_data [9]);
		if (barrage_weapon_no>= 0) {
			barrage_weapon_data = WeaponData.getWeaponDataBarrage (barrage_weapon_no);
			barrage_shot_time_ini = float.Parse (barrage_weapon_data [9]);
			barrage_shot_time = barrage_shot_time_ini;
			barrage_shot_num = int.Parse (barrage_weapon_data [11]);

			if (DOS.barrage_weapon_list.ContainsKey (barrage_weapon_no) == true) {
				barrage_power_plus = FunctionScript.getPlusPower(int.Parse(barrage_weapon_data[6]),DOS.barrage_weapon_list[barrage_weapon_no]);
			}
			StartCoroutine("barrageShotAttack");
		}

		StartCoroutine("barrierRegene");
		if (rege_time_ini > 0) {
			StartCoroutine ("outRegeItem");
		}
		if (rege_ammo_time_ini > 0) {
			StartCoroutine ("outRegeAmmoItem");
		}

		// Fills aim before the launch leg below reads aim.transform.
		GetAim ();
		if (isPartnerShip == 0) {
			// A launched ship first flies at half speed to the aim point, and only for move sets 0
			// and 8. For other sets, stop_x and stop_y stay 0.
			if (move_set == 0 || move_set == 8) {
				spaceship.MoveSubShip (aim.transform.position, speed * 0.5f,sanpu);
				stop_x = Mathf.Abs (aim.transform.position.x);
				stop_y = Mathf.Abs (aim.transform.position.y);
			}
		} else if (isPartnerShip == 1) {
			// A partner first flies to a point 3 units right of the player ship.
			float x = playerShip.transform.position.x + 3;
			float y = playerShip.transform.position.y;

			spaceship.MoveSubShip (new Vector3 (x, y, transform.position.z), speed,sanpu);
			stop_x = Mathf.Abs (x);
			stop_y = Mathf.Abs (y);
		}
		// Runs last because it reads the weapon data and adjusts the power bonuses set above.
		setModify ();
	}
	/// <summary>
	/// Status 16 raises both resistances, capped at 99. Status 17 adds power to all three weapons.
	/// Each bonus is then capped at base power x 10000, but only when that weapon has an upgrade
	/// entry; base 12 caps at 120000. anti_damage is rebuilt from zero, but the other additions
	/// build up again on each call.
	/// </summary>
	public void setModify(){
		if (DOS.status_list.ContainsKey (16) == true) {
			anti_heat += DOS.status_list [16];
			if (anti_heat > 99) {
				anti_heat = 99;
			}
			anti_electro += DOS.status_list [16];
			if (anti_electro > 99) {
				anti_electro = 99;
			}
		}
		if (DOS.status_list.ContainsKey (17) == true) {
			barrage_power_plus += FunctionScript.getWeaponStatusLv (DOS.status_list [17]);
			sub_power_plus += FunctionScript.getWeaponStatusLv (DOS.status_list [17]);
			main_power_plus += FunctionScript.getWeaponStatusLv (DOS.status_list [17]);
		}
		if (main_weapon_no >= 0) {
			if (DOS.main_weapon_list.ContainsKey (main_weapon_no) == true) {
				int ori_power = int.Parse(main_weapon_data[6]) * 10000;
				if (main_power_plus > ori_power) {
					main_power_plus = ori_power;
				}
			}
		}
		if (sub_weapon_no >= 0) {
			if (DOS.sub_weapon_list.ContainsKey (sub_weapon_no) == true) {
				int ori_power = int.Parse(sub_weapon_data[6]) * 10000;
				if (sub_power_plus > ori_power) {
					sub_power_plus = ori_power;
				}
			}
		}
		if (barrage_weapon_no >= 0) {
			if (DOS.barrage_weapon_list.ContainsKey (barrage_weapon_no) == true) {
				int ori_power = int.Parse(barrage_weapon_data[6]) * 10000;
				if (barrage_power_plus > ori_power) {
					barrage_power_plus = ori_power;
				}
			}
		}

		anti_damage = 0;
		if (DOS.status_list.ContainsKey (14) == true) {
			anti_damage += DOS.status_list [14];
		}
		if (DOS.ship_type_list.ContainsKey(18) == true) {
			// Ship type 18 mastery adds to the damage reduction. At level 100 or more, the total
			// is recomputed by getJukuLvPer.
			int ju_lv = FunctionScript.getJukuLv (DOS, DOS.ship_type_list [18]);
			anti_damage += ju_lv;
			if (ju_lv >= 100) {
				anti_damage = FunctionScript.getJukuLvPer (DOS, anti_damage, DOS.ship_type_list [18]);
			}
		}
		if (ship_type == 13 && DOS.ship_type_list.ContainsKey(ship_type) == true) {
			int ju_lv = FunctionScript.getJukuLv (DOS, DOS.ship_type_list [ship_type]);
			if (ju_lv >= 100) {
				// One point per full 100 levels. Example: level 250 gives 2.
				reduce_penetrate = Mathf.FloorToInt (ju_lv / 100f);
			}
		}
	}

	/// <summary>
	/// Waits main_shot_time_ini, which is reread each cycle, and then fires main_shot_num shots if
	/// there is a target and no electro effect. GetAim re-aims the muzzle before each shot. The sub
	/// and barrage loops below work the same way.
	/// </summary>
	IEnumerator mainShotAttack() {
		while (true) {
			yield return new WaitForSeconds(main_shot_time_ini);
			if (targetShip != null && electro_time <= 0) {
				for (int i = 0; i < main_shot_num; i++) {
					GetAim ();
					spaceship.MainShot (shot_transform, main_weapon_no, WeaponData.PlayerShotMode, WeaponData.FromPayerSub, main_power_plus, main_time_plus, main_speed_plus, sanpu_per, main_pene_plus);
				}
			}
		}
	}
	IEnumerator subShotAttack() {
		while (true) {
			yield return new WaitForSeconds(sub_shot_time_ini);
			if (targetShip != null && electro_time <= 0) {
				for (int i = 0; i < sub_shot_num; i++) {
					GetAim ();
					spaceship.SubShot (shot_transform ,sub_weapon_no, WeaponData.PlayerShotMode, WeaponData.FromPayerSub,sub_power_plus, sub_time_plus, sub_speed_plus, sanpu_per, sub_pene_plus);
				}
			}
		}
	}
	IEnumerator barrageShotAttack() {
		while (true) {
			yield return new WaitForSeconds(barrage_shot_time_ini);
			if (targetShip != null && electro_time <= 0) {
				for (int i = 0; i < barrage_shot_num; i++) {
					GetAim ();
					spaceship.BarrageShot (shot_transform, barrage_weapon_no, WeaponData.PlayerShotMode, WeaponData.FromPayerSub,barrage_power_plus, barrage_time_plus, barrage_speed_plus, sanpu_per, barrage_pene_plus);
				}
			}
		}
	}
	/// <summary>
	/// Ticks once a second. Example: max 10, barrier 8, regen 5 gives 13, clamped to 10.
	/// </summary>
	IEnumerator barrierRegene() {
		while (true) {
			yield return new WaitForSeconds(1.0f);
			if (barrier < max_barrier + max_barrier_plus && electro_time <= 0) {
				barrier += barrier_regene;
				if (barrier > max_barrier + max_barrier_plus) {
					barrier = max_barrier + max_barrier_plus;
				}
			}
		}
	}
	/// <summary>
	/// Drops a Blood item worth rege_point each cycle. It also resets anti_electro to the raw data
	/// value, dropping any status 16 bonus.
	/// </summary>
	IEnumerator outRegeItem() {
		while (true) {
			yield return new WaitForSeconds(rege_time_ini);
			anti_electro = int.Parse (player_data [25]);
			outItem ((int)NameData.ITEM_RACE_ENUM.Blood, rege_point);
		}
	}
	IEnumerator outRegeAmmoItem() {
		while (true) {
			yield return new WaitForSeconds(rege_ammo_time_ini);
			// Random.Range excludes its int maximum, so the + 1 lets Ammo be picked; any kind from
			// Parts to Ammo can drop.
			int item_no = Random.Range((int)NameData.ITEM_RACE_ENUM.Parts, ((int)NameData.ITEM_RACE_ENUM.Ammo + 1));
			outItem (item_no, rege_ammo_point);
		}
	}
	/// <summary>
	/// One heat tick costs 3% of max armor, rounded down, and at least 1. Max 50 gives 1; max 200
	/// gives 6.
	/// </summary>
	void heatDamage(){
		float damage_par = (max_armor + max_armor_plus) * 0.03f;
		int damage = Mathf.FloorToInt(damage_par);
		if (damage == 0) {
			damage = 1;
		}
		armor = armor - damage;
		if (armor < 0) {
			armor = 0;
		}
		if (armor <= 0) {
			playerEnd (0);
		}
	}

	/// <summary>
	/// Runs in this order each frame: targeting, fuel, docking, pattern movement, status timers,
	/// the stage-bounds check and the bar display.
	/// </summary>
	void Update () {
		setSameTargetting ();

		if (targetShip == null) {
			Targetting ();
		}
		// When fuel runs out, a partner refuels if the player ship has a type 7 sub ship. Any
		// other ship switches to return mode 2.
		if (fuel > 0) {
			fuel--;
			if (fuel <= 0) {
				if (isPartnerShip != 0 && playerShip.getSubShipType (7) > 0) {
					fuel = int.Parse(player_data[30]);
				} else {
					move_mode = 2;
				}
			}
		}

		// In return mode the ship flies to the player ship. Inside the base_range square, a
		// launched ship frees its slot and is destroyed. A partner instead restores its data move
		// mode and fuel and repairs by fortress_point.
		if (move_mode == 2 && playerShip != null) {
			spaceship.MoveSetOne (playerShip.transform.position, move_value, speed);
			if (playerShip.transform.position.x - base_range <= transform.position.x && playerShip.transform.position.x + base_range >= transform.position.x) {
				if (playerShip.transform.position.y - base_range <= transform.position.y && playerShip.transform.position.y + base_range >= transform.position.y) {
					if (isPartnerShip == 0) {
						if (playerShip.current_sub_ship_out > 0) {
							playerShip.current_sub_ship_out--;
						}
						Destroy (gameObject);
					} else {
						move_mode = int.Parse (player_data [15]);
						fuel = int.Parse (player_data [30]);
						if (playerShip.ship_type == 3 && DOS.ship_type_list.ContainsKey (3) == true) {
							fortress_point = FunctionScript.getJukuLv (DOS, DOS.ship_type_list [3]);
							// Capped at 100 so docking never restores more than full armor.
							if (fortress_point > 100) {
								fortress_point = 100;
							}
						}
						if (fortress_point > 0) {
							armorRegene (fortress_point);
						}
					}
				}
			}
		}
		// The launch leg ends when both absolute coordinates pass the stop point; for stop 4, 2
		// that means |x| > 4 and |y| > 2. It also ends at once under any move set other than 0.
		// Launch mode 1 then becomes 0.
		if ((Mathf.Abs (transform.position.x) > stop_x && Mathf.Abs (transform.position.y) > stop_y && isRange == false)||(move_set != 0 && isRange == false)) {
			isRange = true;
			if (move_mode == 1) {
				move_mode = 0;
			}
		}
		// Pattern movement. Set 0 chases the target, set 8 the aim point, set 5 holds course, and
		// the other sets move relative to the player ship.
		if (isRange == true && isClear == false && isBack == false && move_mode != 2) {
			if (move_set == 0) {
				if (targetShip != null) {
					spaceship.MoveX (targetShip.transform.position, speed);
				}
			} else if (move_set == 1) {
				if (playerShip != null) {
					move_value = spaceship.MoveSetX(playerShip.transform.position,move_value,speed);
				}
			} else if (move_set == 2) {
				if (playerShip != null) {
					move_value = spaceship.MoveSetY(playerShip.transform.position,move_value,speed);
				}
			} else if (move_set == 3) {
				if (playerShip != null) {
					move_value = spaceship.MoveSetYB(playerShip.transform.position,move_value,speed);
				}
			} else if (move_set == 4) {
				if (playerShip != null) {
					move_value = spaceship.MoveSetRound(playerShip.transform.position,move_value,speed);
				}
			} else if (move_set == 5) {
			} else if (move_set == 6) {
				if (playerShip != null) {
					spaceship.MoveX (playerShip.transform.position, speed);
				}
			} else if (move_set == 7) {
				if (playerShip != null) {
					move_value = spaceship.MoveSetOne(playerShip.transform.position,move_value,speed);
				}
			} else if (move_set == 8) {
				if (playerShip != null) {
					spaceship.MoveX (aim.transform.position, speed);
				}
			} else if (move_set == 9 && playerShip != null) {
				move_value = spaceship.MoveSetPX(playerShip.transform.position,move_value,speed);
			}
		}

		// Each full second of heat deals one heatDamage tick. With heat_time_ini 10, that is ten
		// ticks before heatStop.
		if (heat_time > 0) {
			heat_time_1 -= Time.deltaTime;
			if (heat_time_1 <= 0) {
				heat_time_1 = 1;
				heat_time--;
				heatDamage ();
				if (heat_time <= 0) {
					spaceship.heatStop ();
				}
			}
		}
		if (electro_time > 0) {
			electro_time_1 -= Time.deltaTime;
			if (electro_time_1 <= 0) {
				electro_time_1 = 1;
				electro_time--;
				if (electro_time <= 0) {
					spaceship.electroStop ();
				}
			}
		}
		// Crossing the stage's left or right limit forces a return with no fuel left.
		if (transform.position.x < StageData.enemyDestroyPositionLeft || transform.position.x > StageData.subshipReturnPositionRight) {
			move_mode = 2;
			fuel = 0;
		} else if (transform.position.x > StageData.subshipReturnPositionRight) {
			move_mode = 2;
			fuel = 0;
		}
		if (outBar == 1) {
			spaceship.alwaysBarDisplay (max_armor + max_armor_plus, armor, max_barrier + max_barrier_plus, barrier);
		}
	}

	/// <summary>
	/// A shot's power is reduced by anti_damage, except for obstacles, and clamped to
	/// 1..damage_max. Barrier absorbs first and the rest hits armor. Example: barrier 3, armor 10,
	/// power 8 leaves barrier 0, power 5, armor 5 and power 0, so the shot is destroyed. Each hit
	/// also costs the shot one penetration, plus reduce_penetrate.
	/// </summary>
	void OnTriggerEnter2D (Collider2D c)
	{
		string temp = LayerMask.LayerToName(c.gameObject.layer);
		Transform tp = c.transform;
		Shot1 c_shot = tp.GetComponent <Shot1> ();
		if (c_shot != null) {
			if (c_shot.weapon_type == (int)NameData.WEAPON_RACE_ENUM.Obstacle) {
			} else {
				c_shot.power -= anti_damage;
			}

			if (c_shot.power < 1) {
				c_shot.power = 1;
			}
			if ((int)DOS.damage_max < c_shot.power) {
				c_shot.power = (int)DOS.damage_max;
			}
			if (damage_out == 0) {
				spaceship.DamageOut (transform, c_shot.transform, c_shot.power);
			}

			if (barrier > 0){ 
				barrier = barrier - c_shot.power;
				c_shot.BarrierExplosion (transform);
				if (barrier < 0) {
					c_shot.power = barrier * -1;
					barrier  = 0;
				} else {
					c_shot.power = 0;
				}
			}
			if (barrier <= 0 && c_shot.power > 0) {
				armor = armor - c_shot.power;
				c_shot.ArmorExplosion (transform);
				if (armor < 0) {
					c_shot.power = armor * -1;
					armor = 0;
				} else {
					c_shot.power = 0;
				}
			}
			// A new heat or electro roll happens only when that status is not already active.
			if (heat_time <= 0) {
				heatAttack (c_shot.heat_power);
			}
			if (electro_time <= 0) {
				electroAttack (c_shot.electro_power);
			}
			spaceship.barDisplay (max_armor + max_armor_plus, armor, max_barrier + max_barrier_plus, barrier);

			c_shot.penetrate--;

			if (reduce_penetrate > 0) {
				c_shot.penetrate = c_shot.penetrate - reduce_penetrate;
				if (c_shot.penetrate < 0) {
					c_shot.penetrate = 0;
				}
			}
			if (c_shot.penetrate <= 0 || c_shot.power <= 0) {
				Destroy(c.gameObject);
			}
			

		} else if(temp == "Explosion(Enemy)") {
			Explosion c_ex = tp.GetComponent <Explosion> ();
			c_ex.power -= anti_damage;

			if (c_ex.power < 1) {
				c_ex.power = 1;
			}
			if ((int)DOS.damage_max < c_ex.power) {
				c_ex.power = (int)DOS.damage_max;
			}
			if (damage_out == 0) {
				spaceship.DamageOut (transform, c_ex.transform, c_ex.power);
			}

			if (barrier > 0){ 
				barrier = barrier - c_ex.power;
				// Power drops to the part the barrier did not absorb. Example: barrier 3, power 5
				// leaves power 2; power 3 leaves 0.
				if (barrier <= 0) {
					c_ex.power = barrier * (-1);
					barrier  = 0;
				}
			}
			if (barrier <= 0 && c_ex.power > 0) {
				armor = armor - c_ex.power;
			}
			spaceship.barDisplay (max_armor + max_armor_plus, armor, max_barrier + max_barrier_plus, barrier);
		} else if(temp == "ItemBox") {
			ItemBoxScript c_itembox = tp.GetComponent<ItemBoxScript> ();
			int item_race = c_itembox.item_race;
			int item_no = c_itembox.item_no;
			if (playerShip != null) {
				playerShip.getItem (item_race, item_no);
			}
			Destroy(c_itembox.gameObject);
		}
		// Checked after every kind of contact.
		if (armor <= 0) {
			playerEnd (0);
		}

	}
	/// <summary>
	/// The isClear guard makes this do nothing after moveRight. Mode 0 shows the destroyed message
	/// and mode 1 another comment. A launched ship frees its slot and loses one from the stock, but
	/// if rege_kansaiki remain, one is used up to refill the stock. A partner lowers its consort
	/// count, never below 0, and the stage's coship_num.
	/// </summary>
	public void playerEnd(int mode){
		if (isClear == false) {
			spaceship.Explosion(transform, explosion_no);
			if (isPartnerShip == 0) {
				bool isNormal = true;
				if (playerShip.current_sub_ship_out > 0) {
					playerShip.current_sub_ship_out--;
					playerShip.current_sub_ship_have--;

					if (playerShip.rege_kansaiki > 0) {
						playerShip.rege_kansaiki--;
						playerShip.current_sub_ship_have++;
						FindObjectOfType<StageCotrolScript>().dispComment (23, NameData.BATTLE_COMMENT[15] + ship_name,NameData.TENIOHA[11] + NameData.ZAN +playerShip.rege_kansaiki + NameData.TENIOHA[12]);
						isNormal = false;
					}
				}
				if (isNormal) {
					if (mode == 0) {
						FindObjectOfType<StageCotrolScript>().dispComment (13, NameData.BATTLE_COMMENT[15] + ship_name,"");
					} else if (mode == 1) {
						FindObjectOfType<StageCotrolScript>().dispComment (20, "","");
					}
				}
			} else if (isPartnerShip == 1) {
				if (DOS.consortship_list.ContainsKey (ship_no) == true) {
					if (DOS.consortship_list [ship_no] > 0) {
						DOS.consortship_list [ship_no] = DOS.consortship_list [ship_no] - 1;
					}
				}
				StageCotrolScript controlscript = FindObjectOfType<StageCotrolScript>();
				if (mode == 0) {
					controlscript.dispComment (13, NameData.BATTLE_COMMENT[16] + ship_name,"");
				} else if (mode == 1) {
					controlscript.dispComment (20, "","");
				}
				controlscript.coship_num--;
			}
			SoundManagerScript.Instance.PlaySE ((int)NameData.SOUND_SE_ENUM.Player_Damaged);
			Destroy (this.gameObject);
		}

	}
	/// <summary>
	/// Two rolls: heat_power percent to trigger, then resisted when the second roll is below
	/// anti_heat. anti_heat is capped at 99 by setModify, so a roll of 99 still gets through.
	/// </summary>
	public void heatAttack(int heat_power){
		int randam_num = Random.Range (0, 100);
		if (randam_num < heat_power) {
			int randam_num_2 = Random.Range (0, 100);
			if (randam_num_2 >= anti_heat) {	
				heat_time = heat_time_ini;
				spaceship.heatDisplay(transform,WeaponData.PlayerShotMode);
			}
		}
	}

	/// <summary>
	/// Same two-roll check as heatAttack, tested against anti_electro.
	/// </summary>
	public void electroAttack(int electro_power){
		int randam_num = Random.Range (0, 100);
		if (randam_num < electro_power) {
			int randam_num_2 = Random.Range (0, 100);
			if (randam_num_2 >= anti_electro) {
				electro_time = electro_time_ini;
				spaceship.electroDisplay (transform, WeaponData.PlayerShotMode);
			}
		}
	}
	/// <summary>
	/// Restores a percentage of max armor, rounded down, with no minimum. Max 45 at 10% gives 4.
	/// </summary>
	public void armorRegene(int regP){
		float par = regP / 100f;
		int raiseArmor = Mathf.FloorToInt ((max_armor + max_armor_plus) * par);
		armor += raiseArmor;
		if (max_armor + max_armor_plus < armor) {
			armor = max_armor + max_armor_plus;
		}
		spaceship.barDisplay(max_armor + max_armor_plus, armor, max_barrier + max_barrier_plus, barrier);
	}
	/// <summary>
	/// Like armorRegene for the barrier, but it always adds at least 1 point.
	/// </summary>
	public void barrierPlus(int regP){
		float par = regP / 100f;
		int raiseBarrier = Mathf.FloorToInt ((max_barrier + max_barrier_plus) * par);
		if (raiseBarrier == 0) {
			raiseBarrier = 1;
		}
		barrier += raiseBarrier;
		if (max_barrier + max_barrier_plus < barrier) {
			barrier = max_barrier + max_barrier_plus;
		}
		spaceship.barDisplay(max_armor + max_armor_plus, armor, max_barrier + max_barrier_plus, barrier);
	}
	/// <summary>
	/// Turns the muzzle from the ship's right axis toward the target, or toward the aim point if
	/// there is no target. With neither, the rotation is unchanged.
	/// </summary>
	public void GetAim(){
		if (aim == null) {
			aim = FindObjectOfType<Aim>();
		}
		if (targetShip != null) {
			Vector3 n = (targetShip.transform.position - transform.position).normalized;
			shot_transform.rotation = Quaternion.FromToRotation(transform.right, n);
		} else if (aim != null) {
			Vector3 n = (aim.transform.position - transform.position).normalized;
			shot_transform.rotation = Quaternion.FromToRotation(transform.right, n);
		}
	}
	/// <summary>
	/// Takes whichever EnemyShip FindObjectOfType returns first, with no distance check.
	/// </summary>
	public void Targetting(){
		if (targetShip == null) {
			EnemyShip ene_ship = FindObjectOfType<EnemyShip> ();
			if(ene_ship != null){
				targetShip = ene_ship.GetComponent<SpaceShip>();
			}
		}
	}
	/// <summary>
	/// In auto mode, the player's target replaces this ship's target every frame.
	/// </summary>
	public void setSameTargetting(){
		if (playerShip.isAutoMode == true && playerShip.targetShip != null) {
			targetShip = playerShip.targetShip;
		}
	}
	public void removeTarget(){
		targetShip = null;
	}
	/// <summary>
	/// Random.Range(-1, 1) returns -1 or 0, and 0 becomes 1, so the direction is -1 or 1.
	/// </summary>
	public void moveSet(int move_set_parm){
		move_set = move_set_parm;
		transform.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		move_value = Random.Range (-1, 1);
		if (move_value == 0) {
			move_value = 1;
		}
	}
	public void outItem(int item_race,int item_no){
		spaceship.ItemOut (transform, item_race, item_no);
	}
	/// <summary>
	/// Velocity is zeroed first so the retreat is not added to earlier motion. isBack stops the
	/// pattern movement.
	/// </summary>
	public void moveLeft(){
		transform.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		spaceship.MoveSubShip (transform.right * -1,5f,0f);
		isBack = true;
	}
	/// <summary>
	/// isClear stops pattern movement and makes playerEnd do nothing while the ship leaves.
	/// </summary>
	public void moveRight(float clear_speed){
		transform.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		spaceship.MoveSubShip (transform.right,clear_speed,0f);
		isClear = true;
	}
}
