/*
 * Drives an equipment panel where the player steps through the weapons owned in one of three
 * slots, chosen by DOS.equip_mode (0, 1 or 2), and sees the chosen weapon's stats. Start binds the
 * Text labels by child name, counts the owned weapons and adds a -1 key to each weapon dictionary
 * so that -1, meaning nothing equipped, takes part in the cycling. NextEquip, PreEquip and
 * RemoveEquip only change the selected number in DOS and then call dataRewrite. dataRewrite
 * redraws every label from the weapon's data row and saves DOS, so each change of selection is
 * written at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class EquipScript : MonoBehaviour {

	/// <summary>
	/// Found once in Start; the weapon lists, the selected numbers and the chip levels are all read
	/// through it.
	/// </summary>
	private DataObjectScript DOS;
	private Text titleText;
	private Text typeText;
	private Text nameText;
	private Text speedText;
	private Text powerText;
	private Text penetrateText;
	private Text homingText;
	private Text reloadText;
	private Text sanpuText;
	private Text numText;
	private Text bombText;
	private Text weightText;
	private Text levelText;
	private Text ammoText;
	private Text energyText;
	private Text heatText;
	private Text electroText;
	private Text rangeText;
	private Text numWText;
	/// <summary>
	/// Holds the Text of the remove button's first child, not the button itself; its caption is set
	/// once in Start.
	/// </summary>
	private Text EquipRemoveButton;
	// weapone_data
	private string[] weapon_data = new string[99];
	// No
	private int weapon_no = 1;

	/// <summary>
	/// Index of the current selection among the sorted keys, recomputed by dataRewrite and shown on
	/// the left of the counter.
	/// </summary>
	private int num;
	/// <summary>
	/// Number of owned weapons: the key count, leaving out -1 where it is already a key. With -1 at
	/// position 0 the real weapons run 1..max_num, and the counter shows e.g. "3/3" for the last of
	/// three owned weapons.
	/// </summary>
	private int max_num;
	
	// Use this for initialization
	private void Start () {
		// Must run before the name walk, which reads equip_mode and the weapon lists through DOS.
		DOS = GameObject.FindObjectOfType<DataObjectScript>();
		//text
		foreach(Transform child in transform){
			// Labels are bound by exact child name under EquipPanel, spellings such as EquipTilte
			// included; dataRewrite and initItems write to every one of them, so a renamed or
			// missing child leaves its field null and the first redraw fails.
			if(child.name == "EquipPanel"){
				foreach(Transform child2 in child.transform){
					if(child2.name == "EquipRemoveButton"){
						EquipRemoveButton = child2.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
						EquipRemoveButton.text = NameData.EQUIP_TITLE[0];
					}
					if(child2.name == "EquipTilte"){
						titleText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipType"){
						typeText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipName"){
						nameText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSpeed"){
						speedText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipRange"){
						rangeText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipPower"){
						powerText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipPenetrate"){
						penetrateText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipHoming"){
						homingText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipReload"){
						reloadText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSanpu"){
						sanpuText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipNum"){
						numText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipBomb"){
						bombText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipWeight"){
						weightText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipLevel"){
						levelText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipAmmo"){
						ammoText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipGain"){
						energyText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipHeat"){
						heatText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipElectro"){
						electroText = child2.gameObject.GetComponent<Text>();
					}
					//数取得
					if(child2.name == "EquipWeaponNum"){
						numWText = child2.gameObject.GetComponent<Text>();
						// max_num is counted only here, for the slot open when the panel starts,
						// and is not updated later; an equip_mode other than 0 to 2 leaves it at
						// 0.
						if(DOS.equip_mode == 0){
							max_num = DOS.main_weapon_list.Keys.Count - (DOS.main_weapon_list.ContainsKey(-1) ? 1 : 0);
						}else if(DOS.equip_mode == 1){
							max_num = DOS.sub_weapon_list.Keys.Count - (DOS.sub_weapon_list.ContainsKey(-1) ? 1 : 0);
						}else if(DOS.equip_mode == 2){
							max_num = DOS.barrage_weapon_list.Keys.Count - (DOS.barrage_weapon_list.ContainsKey(-1) ? 1 : 0);
						}
					}
				}
			}
		}
		// Runs after max_num is counted, and the subtraction above gives the same count whether or
		// not -1 was already a key. Once -1 is present it sorts ahead of any non-negative weapon
		// number, so stepping passes through the empty state.
		if(! DOS.main_weapon_list.ContainsKey(-1)){
			DOS.main_weapon_list[-1] = 1;
		}
		if(! DOS.sub_weapon_list.ContainsKey(-1)){
			DOS.sub_weapon_list[-1] = 1;
		}
		if(! DOS.barrage_weapon_list.ContainsKey(-1)){
			DOS.barrage_weapon_list[-1] = 1;
		}
		//apply
		dataRewrite();

	}
	
	// Update is called once per frame
	private void Update () {

	}
	
	/// <summary>
	/// Destroys the whole panel object; nothing needs saving here, because dataRewrite already
	/// saved after the last change.
	/// </summary>
	public void CloseEquip(){
		Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Moves the current slot's selection to the next larger key, wrapping to the smallest. With
	/// keys {-1, 3, 7}: 3 becomes 7, and 7 wraps to index 0, which is -1, nothing equipped. If the
	/// current number is not a key, no value matches and the selection stays. The three branches
	/// differ only in the list and number they use.
	/// </summary>
	public void NextEquip(){
		if(DOS.equip_mode == 0){
			int[] w_no = new int[DOS.main_weapon_list.Count];
			DOS.main_weapon_list.Keys.CopyTo(w_no, 0);
			// Dictionary key order is not sorted, so the keys are copied and sorted to give a
			// fixed order for stepping.
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.main_weapon_no){
					now++;
					if(now >= w_no.Length){
						now = 0;
					}
					DOS.main_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}else if(DOS.equip_mode == 1){
			int[] w_no = new int[DOS.sub_weapon_list.Count];
			DOS.sub_weapon_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.sub_weapon_no){
					now++;
					if(now >= w_no.Length){
						now = 0;
					}
					DOS.sub_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}else if(DOS.equip_mode == 2){
			int[] w_no = new int[DOS.barrage_weapon_list.Count];
			DOS.barrage_weapon_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.barrage_weapon_no){
					now++;
					if(now >= w_no.Length){
						now = 0;
					}
					DOS.barrage_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}
		
		//適応
		dataRewrite();
		
	}
	
	/// <summary>
	/// Mirror of NextEquip that steps to the next smaller key. With keys {-1, 3, 7}, -1 sits at
	/// index 0, so now drops to -1 and wraps to the last index, selecting 7.
	/// </summary>
	public void PreEquip(){
		if(DOS.equip_mode == 0){
			int[] w_no = new int[DOS.main_weapon_list.Count];
			DOS.main_weapon_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.main_weapon_no){
					now--;
					if(now < 0){
						now = w_no.Length - 1;
					}
					DOS.main_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}else if(DOS.equip_mode == 1){
			int[] w_no = new int[DOS.sub_weapon_list.Count];
			DOS.sub_weapon_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.sub_weapon_no){
					now--;
					if(now < 0){
						now = w_no.Length - 1;
					}
					DOS.sub_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}else if(DOS.equip_mode == 2){
			int[] w_no = new int[DOS.barrage_weapon_list.Count];
			DOS.barrage_weapon_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			
			int now = 0;
			foreach(int val in w_no){
				if(val == DOS.barrage_weapon_no){
					now--;
					if(now < 0){
						now = w_no.Length - 1;
					}
					DOS.barrage_weapon_no = w_no[now];
					break;
				}
				now++;
			}
		
		}
		
		//適応
		dataRewrite();
	}
	
	/// <summary>
	/// Sets the current slot to -1, which dataRewrite treats as empty and answers with initItems;
	/// the -1 key in each list lets Next and Pre step out of this state again.
	/// </summary>
	public void RemoveEquip(){
		if(DOS.equip_mode == 0){
			DOS.main_weapon_no = -1;
		}else if(DOS.equip_mode == 1){
			DOS.sub_weapon_no = -1;
		}else if(DOS.equip_mode == 2){
			DOS.barrage_weapon_no = -1;
		}
		//適応
		dataRewrite();
	}
	
	/// <summary>
	/// Redraws the panel for the current slot and saves DOS. The slot branch loads the data row and
	/// sets level and power; the shared part fills the other labels from the row's string fields
	/// through int.Parse or float.Parse, which throw on a field that is not a number.
	/// </summary>
	private void dataRewrite(){
		if(DOS.equip_mode == 0){
			weapon_no = DOS.main_weapon_no;
			if(weapon_no != -1){
				//きまり
				weapon_data = WeaponData.getWeaponDataMain(weapon_no);
				
				// The dictionary value stored under the weapon number is shown as its level.
				levelText.text = NameData.EQUIP_NAME[12] + DOS.main_weapon_list[weapon_no];
				// Power shows the base value at index 6 plus a bonus from getPlusPower; the bonus
				// reads the level by the row's index 0 field rather than by weapon_no, so that
				// field must be a key of the same list.
				powerText.text = NameData.EQUIP_NAME[4] + int.Parse(weapon_data[6]) + NameData.PLUS+ FunctionScript.getPlusPower(int.Parse(weapon_data[6]),DOS.main_weapon_list[int.Parse(weapon_data[0])]);
			}
		}else if(DOS.equip_mode == 1){
			weapon_no = DOS.sub_weapon_no;
			if(weapon_no != -1){
				//きまり
				weapon_data = WeaponData.getWeaponDataSub(weapon_no);
				
				levelText.text = NameData.EQUIP_NAME[12] + DOS.sub_weapon_list[weapon_no];
				powerText.text = NameData.EQUIP_NAME[4] + int.Parse(weapon_data[6]) + NameData.PLUS+ FunctionScript.getPlusPower(int.Parse(weapon_data[6]),DOS.sub_weapon_list[int.Parse(weapon_data[0])]);
			}
		}else if(DOS.equip_mode == 2){
			weapon_no = DOS.barrage_weapon_no;
			if(weapon_no != -1){
				//きまり
				weapon_data = WeaponData.getWeaponDataBarrage(weapon_no);
				
				levelText.text = NameData.EQUIP_NAME[12] + DOS.barrage_weapon_list[weapon_no];
				powerText.text = NameData.EQUIP_NAME[4] + int.Parse(weapon_data[6]) + NameData.PLUS+ FunctionScript.getPlusPower(int.Parse(weapon_data[6]),DOS.barrage_weapon_list[int.Parse(weapon_data[0])]);
			}
		}
		if(weapon_no != -1){
			//きまり
			titleText.text = NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[DOS.equip_mode];
			typeText.text = NameData.EQUIP_NAME[1] + NameData.WEAPON_TYPE[int.Parse(weapon_data[14])];
			nameText.text = NameData.EQUIP_NAME[2] + weapon_data[2];
			speedText.text = NameData.EQUIP_NAME[3] + float.Parse(weapon_data[4]);
			//range
			rangeText.text = NameData.EQUIP_NAME[17] + ( float.Parse(weapon_data[4]) * float.Parse(weapon_data[5]));
			penetrateText.text = NameData.EQUIP_NAME[5] + int.Parse(weapon_data[7]);
			//character
			if(int.Parse(weapon_data[18])== 0 && DOS.chip_list.ContainsKey(14) && DOS.chip_list[14] > 0 ){
				penetrateText.text +=NameData.PLUS + DOS.chip_list[14];
			}
			homingText.text = NameData.EQUIP_NAME[6] + float.Parse(weapon_data[8]);
			reloadText.text = NameData.EQUIP_NAME[7] + float.Parse(weapon_data[9]);
			sanpuText.text = NameData.EQUIP_NAME[8] + float.Parse(weapon_data[10]);
			numText.text = NameData.EQUIP_NAME[9] + int.Parse(weapon_data[11]);
			int bomb = int.Parse(weapon_data[12]);
			// A negative bomb value shows NAME_NOTTHING; 0 and above show the number.
			if(bomb < 0){
				bombText.text = NameData.EQUIP_NAME[10] + NameData.NAME_NOTTHING;
			}else{
				bombText.text = NameData.EQUIP_NAME[10] + bomb;
			}
			weightText.text = NameData.EQUIP_NAME[11] + int.Parse(weapon_data[15]);
			int ammo = int.Parse(weapon_data[19]);
			// Ammo of 0 or less shows NAME_INFINI instead of a count.
			if(ammo <= 0){
				ammoText.text = NameData.EQUIP_NAME[13] + NameData.NAME_INFINI;
			}else{
				ammoText.text = NameData.EQUIP_NAME[13] + ammo;
			}
			//character
			int per = 100;
			// per starts at 100 and drops by the level of chip 13, so level 10 gives 90; it is
			// only displayed, inside the energy text.
			if(DOS.chip_list.ContainsKey(13) && DOS.chip_list[13] > 0){
				per -= DOS.chip_list[13];
			}			
			int weaponEnergy = 0;
			// With index 18 positive, the label joins index 18, the count at index 11 and per with
			// NameData.KAKERU, then NameData.PER; values 5, 3 and a chip 13 level of 10 give 5, 3
			// and 90. Otherwise only the caption is shown.
			if(int.Parse(weapon_data[18]) > 0){
				weaponEnergy = int.Parse(weapon_data[11]);
				energyText.text = NameData.EQUIP_NAME[14] + int.Parse(weapon_data[18])+ NameData.KAKERU + weaponEnergy + NameData.KAKERU + per + NameData.PER;
			}else{
				energyText.text = NameData.EQUIP_NAME[14];
			}
			
			heatText.text = NameData.EQUIP_NAME[15] + int.Parse(weapon_data[20]);
			electroText.text = NameData.EQUIP_NAME[16] + int.Parse(weapon_data[21]);

			//num
			num = 0;
			int no = -1;
			// Sized from the main list first, then replaced in the branch for the current mode.
			int[] w_no = new int[DOS.main_weapon_list.Count];
			if(DOS.equip_mode == 0){
				w_no = new int[DOS.main_weapon_list.Count];
				DOS.main_weapon_list.Keys.CopyTo(w_no, 0);
				no = DOS.main_weapon_no;
			}else if(DOS.equip_mode == 1){
				w_no = new int[DOS.sub_weapon_list.Count];
				DOS.sub_weapon_list.Keys.CopyTo(w_no, 0);
				no = DOS.sub_weapon_no;
			}else if(DOS.equip_mode == 2){
				w_no = new int[DOS.barrage_weapon_list.Count];
				DOS.barrage_weapon_list.Keys.CopyTo(w_no, 0);
				no = DOS.barrage_weapon_no;
			}
			System.Array.Sort(w_no);
			// num ends as the selection's index in the sorted keys, so with -1 at index 0 the
			// lowest owned weapon shows 1/max_num; a number that is not a key leaves num at the
			// key count.
			foreach(int val in w_no){
				if(val == no){
					break;
				}
				num++;
			}
			numWText.text = num + NameData.SRASH + max_num;
		}else{
			initItems();
		}
		// Runs on every redraw, so each Next, Pre or Remove is saved at once, and the call from
		// Start also saves the -1 keys added there.
		DOS.Save();
	}
	
	/// <summary>
	/// Resets every label to its bare caption for the empty state; only the title gets
	/// NAME_NOTTHING appended, and the counter reads 0/max_num, the index -1 takes when it is the
	/// smallest key.
	/// </summary>
	public void initItems(){
		//setText
		titleText.text = NameData.EQUIP_NAME[0]  + NameData.NAME_NOTTHING;
		typeText.text = NameData.EQUIP_NAME[1];
		nameText.text = NameData.EQUIP_NAME[2];
		speedText.text = NameData.EQUIP_NAME[3];
		powerText.text = NameData.EQUIP_NAME[4];
		penetrateText.text = NameData.EQUIP_NAME[5];
		homingText.text = NameData.EQUIP_NAME[6];
		reloadText.text = NameData.EQUIP_NAME[7];
		sanpuText.text = NameData.EQUIP_NAME[8];
		numText.text = NameData.EQUIP_NAME[9];
		bombText.text = NameData.EQUIP_NAME[10];
		weightText.text = NameData.EQUIP_NAME[11];
		levelText.text = NameData.EQUIP_NAME[12];
		ammoText.text = NameData.EQUIP_NAME[13];
		energyText.text = NameData.EQUIP_NAME[14];
		heatText.text = NameData.EQUIP_NAME[15];
		electroText.text = NameData.EQUIP_NAME[16];
		//range
		rangeText.text = NameData.EQUIP_NAME[17];
		num = 0;
		numWText.text = num + NameData.SRASH + max_num;
	}
}
