/*
 * Handles a press on a factory list row. devAction gets the shared DataObjectScript and, by
 * factory_mode, reads the row's Key text to develop a ship, a weapon or a generator. Each path
 * checks gold (ships also check resource), spends it, updates the level or count dictionaries in
 * the shared data, saves, and asks ScrollControllerFactory to rebuild its list. DOS is set only in
 * devAction, so the Create methods rely on it having run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollControllerFactory2 : MonoBehaviour
{
	private DataObjectScript DOS;

	/// <summary>
	/// These arrays are replaced by data-table rows before any read, so their initial contents are
	/// never used.
	/// </summary>
	private string[] player_data = new string[99];
	private string[] weapon_data = new string[99];
	private string[] gene_data = new string[99];

	//開始
	void Start ()
	{
	}

	public void devAction()
	{
		DOS = FindObjectOfType (typeof(DataObjectScript)) as DataObjectScript;

		// Mode 0 is ships, 1 is weapons, 2 is generators, and any other value does nothing.
		switch((int)DOS.factory_mode)
		{
		case 0:
			devShipAction ();
			break;
		case 1:
			devWeaponAction ();
			break;
		case 2:
			devGeneratorAction ();
			break;
		default:
			break;
		}
	}

	public void devShipAction()
	{
		int dev_ship_no = 0;
		foreach (Transform Obuject in gameObject.transform)
		{
			if (Obuject.name == "Key")
			{
				GameObject Mode = Obuject.transform.gameObject;
				Text MenuText = Mode.GetComponent<Text>();
				// The Key text must be a plain integer, because int.Parse throws otherwise.
				dev_ship_no = int.Parse(MenuText.text); 
				CreateShip(dev_ship_no);
			}
		}
	}

	public void CreateShip(int dev_ship_no)
	{
		player_data = PlayerData.player_data[dev_ship_no];
		bool has_ship = false;
		// Ownership decides the branch: an owned ship is upgraded, an unowned one is built.
		if(DOS.ship_list.ContainsKey(dev_ship_no))
		{
			has_ship = true;
		}
		// An owned ship raises its development level, paying gold and resources, up to the top level
		// (the flagship, 0, is never raised). An unowned ship is built only after it has been
		// developed at least once.
		if(has_ship == true)
		{
			// Cost scales with the current dev level, rounded up. For example, a base of 100 at level
			// 3 gives 300/4 = 75, and a base of 10 at level 3 gives 30/4 = 7.5, so 8.
			int need_gold = Mathf.CeilToInt (int.Parse (player_data [26]) * DOS.dev_ship_list [dev_ship_no] / 4f);
			// A cost above gold_max, or a negative one from int overflow in the product, is
			// clamped to gold_max.
			if (need_gold > (int)DOS.gold_max || need_gold < 0) {
				need_gold = (int)DOS.gold_max;
			}
			// Resource cost grows with the square of the level. For example, base 50 at level 3
			// gives 50*9/10 = 45, and base 7 at level 2 gives 28/10 = 2.8, so 3.
			int need_resource = Mathf.CeilToInt (int.Parse (player_data [20]) * DOS.dev_ship_list [dev_ship_no] * DOS.dev_ship_list [dev_ship_no] / 10f);
			if (need_resource > (int)DOS.resource_max || need_resource < 0) {
				need_resource = (int)DOS.resource_max;
			}					
			// Ship levels share the cap weapon_level_max.
			if ((int)DOS.gold >= need_gold && (int)DOS.resource >= need_resource && DOS.dev_ship_list [dev_ship_no] < DOS.weapon_level_max && dev_ship_no != 0) {

				if (DOS.dev_ship_list.ContainsKey (dev_ship_no) == true) {
					DOS.dev_ship_list [dev_ship_no] = DOS.dev_ship_list [dev_ship_no] + 1;
				} else {
					DOS.dev_ship_list [dev_ship_no] = 1;
				}

				DOS.gold = DOS.gold - need_gold;

				DOS.resource = DOS.resource - need_resource;

				// Saves the spent gold and resource together with the new level before the list is
				// redrawn.
				DOS.Save ();
			
				FindObjectOfType<ScrollControllerFactory>().ShipList();

			}
		}
		else
		{
			int need_gold = 0;
			// Building needs a development level above zero. With no entry or level 0 it returns
			// with nothing changed, and checkGold derives the cost from columns 26 and 27 and that
			// level.
			if (DOS.dev_ship_list.ContainsKey (dev_ship_no) == true && DOS.dev_ship_list [dev_ship_no] != 0) {
				need_gold = FunctionScript.checkGold (
					int.Parse (player_data [26]), DOS.dev_ship_list [dev_ship_no], int.Parse (player_data [27]));
			} else {
				return;
			}
			 if ((int)DOS.gold >= need_gold) {

				// A build increments both ship_list and subship_list, and gives consortship_list
				// an entry of 0 only when it has none.
				if (DOS.ship_list.ContainsKey (dev_ship_no) == true) {
					DOS.ship_list[dev_ship_no] = DOS.ship_list [dev_ship_no] + 1;
				} else {
					DOS.ship_list[dev_ship_no] = 1;
				}

				if (DOS.subship_list.ContainsKey (dev_ship_no) == true) {
					DOS.subship_list[dev_ship_no] = DOS.subship_list [dev_ship_no] + 1;
				} else {
					DOS.subship_list[dev_ship_no] = 1;
				}

				if (DOS.consortship_list.ContainsKey (dev_ship_no) == true) {
				} else {
					DOS.consortship_list [dev_ship_no] = 0;
				}

				DOS.gold = DOS.gold - need_gold;

				DOS.Save ();

				FindObjectOfType<ScrollControllerFactory>().ShipList();
			}
		}

	}

	public void devWeaponAction()
	{
		int weapon_no = 0;
		int weapon_type = 0;
		foreach (Transform Obuject in gameObject.transform)
		{
			if (Obuject.name == "Key")
			{
				GameObject Mode = Obuject.transform.gameObject;
				Text MenuText = Mode.GetComponent<Text>();
				// The Key text holds two integers joined by NameData.CONMA[0]. The first is the
				// type (0 main, 1 sub, 2 barrage) and the second is the weapon number.
				string[] weapon_key = MenuText.text.Split(NameData.CONMA[0]);
				weapon_type = int.Parse(weapon_key[0]); 
				weapon_no = int.Parse(weapon_key[1]); 
				CreateWeapon(weapon_type, weapon_no);
			}
		}
	}

	public void CreateWeapon(int weapon_type ,int weapon_no)
	{
		if(weapon_type == 0)
		{
			weapon_data = WeaponData.getWeaponDataMain(weapon_no);

			// Columns 22 to 25 of a weapon row are the prerequisite's type, its number, the level
			// it needs and the gold cost.
			int dev_type = int.Parse(weapon_data[22]);
			int dev_no = int.Parse(weapon_data[23]);
			int dev_num = int.Parse(weapon_data[24]);
			int need_gold = int.Parse(weapon_data[25]);

			if((int)DOS.gold >= need_gold)
			{
				// The prerequisite must already hold at least dev_num levels in the dictionary
				// chosen by dev_type, and any dev_type outside 0 to 2 never passes.
				if((dev_type == 0 && DOS.main_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 1 && DOS.sub_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 2 && DOS.barrage_weapon_list[dev_no] >= dev_num))
				{
					if(DOS.main_weapon_list.ContainsKey(weapon_no) == true)
					{
						DOS.main_weapon_list[weapon_no] = DOS.main_weapon_list[weapon_no] + 1;
					}
					else
					{
						DOS.main_weapon_list[weapon_no] = 1;
					}

					// Runs after the increment. For example, a prerequisite main weapon at level 5
					// with dev_num 2 drops to 3, and gold drops by the cost.
					ChangeWeaponLv(dev_type, dev_no, dev_num, need_gold);
					DOS.Save();

					dispRenew(weapon_type);
				}
			}
		}

		// Same steps as the main branch, but with the sub-weapon table and sub_weapon_list.
		if(weapon_type == 1)
		{
			weapon_data = WeaponData.getWeaponDataSub(weapon_no);

			int dev_type = int.Parse(weapon_data[22]);
			int dev_no = int.Parse(weapon_data[23]);
			int dev_num = int.Parse(weapon_data[24]);
			int need_gold = int.Parse(weapon_data[25]);

			if((int)DOS.gold >= need_gold)
			{
				if((dev_type == 0 && DOS.main_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 1 && DOS.sub_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 2 && DOS.barrage_weapon_list[dev_no] >= dev_num))
				{
					if(DOS.sub_weapon_list.ContainsKey(weapon_no) == true)
					{
						DOS.sub_weapon_list[weapon_no] = DOS.sub_weapon_list[weapon_no] + 1;
					}
					else
					{
						DOS.sub_weapon_list[weapon_no] = 1;
					}

					ChangeWeaponLv(dev_type, dev_no, dev_num, need_gold);
					DOS.Save();

					dispRenew(weapon_type);
				}
			}
		}

		// Same steps again, with the barrage table and barrage_weapon_list.
		if(weapon_type == 2)
		{
			weapon_data = WeaponData.getWeaponDataBarrage(weapon_no);

			int dev_type = int.Parse(weapon_data[22]);
			int dev_no = int.Parse(weapon_data[23]);
			int dev_num = int.Parse(weapon_data[24]);
			int need_gold = int.Parse(weapon_data[25]);

			if((int)DOS.gold >= need_gold)
			{
				if((dev_type == 0 && DOS.main_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 1 && DOS.sub_weapon_list[dev_no] >= dev_num) ||
					(dev_type == 2 && DOS.barrage_weapon_list[dev_no] >= dev_num))
				{
					if(DOS.barrage_weapon_list.ContainsKey(weapon_no) == true)
					{
						DOS.barrage_weapon_list[weapon_no] = DOS.barrage_weapon_list[weapon_no] + 1;
					}
					else
					{
						DOS.barrage_weapon_list[weapon_no] = 1;
					}

					ChangeWeaponLv(dev_type, dev_no, dev_num, need_gold);
					DOS.Save();

					dispRenew(weapon_type);
				}
			}
		}
	}

	/// <summary>
	/// Lowers the prerequisite's level by dev_num and floors it at 0. For example, level 1 minus 3
	/// gives -2, so 0. A missing key is skipped, and gold is deducted only if enough remains.
	/// </summary>
	public void ChangeWeaponLv(int dev_type, int dev_no, int dev_num, int need_gold)
	{
		if(dev_type == 0)
		{
			if(DOS.main_weapon_list.ContainsKey(dev_no) == true)
			{
				DOS.main_weapon_list[dev_no] = DOS.main_weapon_list[dev_no] - dev_num;
				if(DOS.main_weapon_list[dev_no] < 0)
				{
					DOS.main_weapon_list[dev_no] = 0;
				}
			}
		}
		else if(dev_type == 1)
		{
			if(DOS.sub_weapon_list.ContainsKey(dev_no) == true)
			{
				DOS.sub_weapon_list[dev_no] = DOS.sub_weapon_list[dev_no] - dev_num;
				if(DOS.sub_weapon_list[dev_no] < 0)
				{
					DOS.sub_weapon_list[dev_no] = 0;
				}
			}
		}
		else if(dev_type == 2)
		{
			if(DOS.barrage_weapon_list.ContainsKey(dev_no) == true)
			{
				DOS.barrage_weapon_list[dev_no] = DOS.barrage_weapon_list[dev_no] - dev_num;
				if(DOS.barrage_weapon_list[dev_no] < 0)
				{
					DOS.barrage_weapon_list[dev_no] = 0;
				}
			}
		}

		if((int)DOS.gold >= need_gold)
		{
			DOS.gold = (int)DOS.gold - need_gold;
		}
	}

	/// <summary>
	/// Redraws the factory list for the given weapon type so the new levels show.
	/// </summary>
	public void dispRenew(int weapon_type)
	{
		FindObjectOfType<ScrollControllerFactory>().WeaponList(weapon_type);
	}

	public void devGeneratorAction()
	{
		int generator_no = 0;
		foreach (Transform Obuject in gameObject.transform)
		{
			if (Obuject.name == "Key")
			{
				GameObject Mode = Obuject.transform.gameObject;
				Text MenuText = Mode.GetComponent<Text>();
				generator_no = int.Parse(MenuText.text); 
				CreateGenerator(generator_no);
			}
		}
	}

	public void CreateGenerator(int gene_no)
	{
		gene_data = GeneratorData.getGeneratorData(gene_no);

		// Columns 6 to 9 of a generator row are the prerequisite's type, its number, the level it
		// needs and the gold cost.
		int dev_type = int.Parse(gene_data[6]);
		int dev_no = int.Parse(gene_data[7]);
		int dev_num = int.Parse(gene_data[8]);
		int need_gold = int.Parse(gene_data[9]);

		// The prerequisite level is always read from generator_list.
		if((int)DOS.gold >= need_gold && DOS.generator_list[dev_no] >= dev_num)
		{
			if(DOS.generator_list.ContainsKey(gene_no) == true)
			{
				DOS.generator_list[gene_no] = DOS.generator_list[gene_no] + 1;
			}
			else
			{
				DOS.generator_list[gene_no] = 1;
			}

			ChangeGeneLv(dev_type, dev_no, dev_num, need_gold);
			DOS.Save();

			FindObjectOfType<ScrollControllerFactory>().GeneratorList();

		}
	}

	/// <summary>
	/// Same consumption as ChangeWeaponLv, but only on generator_list, with the level floored at 0
	/// and gold taken only if enough remains.
	/// </summary>
	public void ChangeGeneLv(int dev_type, int dev_no, int dev_num, int need_gold)
	{
		if(DOS.generator_list.ContainsKey(dev_no))
		{
			DOS.generator_list[dev_no] = DOS.generator_list[dev_no] - dev_num;
			if(DOS.generator_list[dev_no] < 0)
			{
				DOS.generator_list[dev_no] = 0;
			}
		}

		if((int)DOS.gold >= need_gold)
		{
			DOS.gold = (int)DOS.gold - need_gold;
		}
	}

}
