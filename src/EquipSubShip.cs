/*
 * Drives the sub ship panel the way the weapon panel drives weapons, with a single list instead of
 * three modes. Start binds the labels by child name under EquipSubShipPanel, counts the owned
 * ships into max_num and adds a -1 key to DOS.subship_list so the empty state takes part in
 * cycling. NextEquip, PreEquip and RemoveEquip change DOS.subship_no and call dataRewrite, which
 * redraws the labels from PlayerData and saves DOS.
 */
using UnityEngine;
using UnityEngine.UI;

public class EquipSubShip : MonoBehaviour {
	
	private DataObjectScript DOS;
	private Text titleText;
	private Text nameText;
	private Text typeText;
	private Text fuelText;
	private Text weightText;
	private Text levelText;
	private Text numText;
	private Text speedText;
	private Text EquipRemoveButton;
	//サブ艦ID
	private int subship_no;
	private int num;
	/// <summary>
	/// Owned ship count, set once in Start and shown on the right of the counter.
	/// </summary>
	private int max_num;
	private string[] subship_data = new string[99];
	
	// Use this for initialization
	private void Start () {
		DOS = GameObject.FindObjectOfType<DataObjectScript>();
		//Textの取得
		foreach(Transform child in transform){
			if(child.name == "EquipSubShipPanel"){
				foreach(Transform child2 in child.transform){
					if(child2.name == "EquipRemoveButton"){
						EquipRemoveButton = child2.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
						EquipRemoveButton.text = NameData.EQUIPSUBSHIP_TITLE[0];
					}
					if(child2.name == "EquipSubShipTilte"){
						titleText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipName"){
						nameText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipType"){
						typeText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipFuel"){
						fuelText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipWeight"){
						weightText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipSpeed"){
						speedText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipLevel"){
						levelText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "EquipSubShipNum"){
						numText = child2.gameObject.GetComponent<Text>();
						// Counts the owned ships, leaving out -1 where it is already a key, so the
						// last ship shows as "n/n".
						max_num = DOS.subship_list.Keys.Count - (DOS.subship_list.ContainsKey(-1) ? 1 : 0);
					}
				}
			}
		}
		// Runs after max_num is counted; the count above leaves -1 out either way.
		if(! DOS.subship_list.ContainsKey(-1)){
			DOS.subship_list[-1] = 1;
		}
		//適応
		dataRewrite();

	}
	
	// Update is called once per frame
	private void Update () {

	}
	
	public void CloseEquip(){
		//パネルを削除
		Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Steps to the next larger key in sorted order, wrapping from the largest to the smallest,
	/// which is -1 when no lower key exists; a number that is not a key leaves the selection
	/// unchanged.
	/// </summary>
	public void NextEquip(){
		//次のサブ艦換装
		int[] w_no = new int[DOS.subship_list.Count];
		DOS.subship_list.Keys.CopyTo(w_no, 0);
		System.Array.Sort(w_no);
		
		int now = 0;
		foreach(int val in w_no){
			if(val == DOS.subship_no){
				now++;
				if(now >= w_no.Length){
					now = 0;
				}
				DOS.subship_no = w_no[now];
				break;
			}
			now++;
		}
		
		//適応
		dataRewrite();
	}
	
	/// <summary>
	/// Reverse of NextEquip: from index 0 it wraps to the last key, so keys {-1, 2, 5} take -1 to
	/// 5.
	/// </summary>
	public void PreEquip(){
		//前のサブ艦換装
		int[] w_no = new int[DOS.subship_list.Count];
		DOS.subship_list.Keys.CopyTo(w_no, 0);
		System.Array.Sort(w_no);
		
		int now = 0;
		foreach(int val in w_no){
			if(val == DOS.subship_no){
				now--;
				if(now < 0){
					now = w_no.Length - 1;
				}
				DOS.subship_no = w_no[now];
				break;
			}
			now++;
		}
		
		//適応
		dataRewrite();
	}
	
	public void RemoveEquip(){
		//サブ艦換装をはずす
		DOS.subship_no = -1;
		
		//適応
		dataRewrite();
	}
	
	private void dataRewrite(){
		subship_no = DOS.subship_no;
		if(subship_no != -1){
			// Stats come from PlayerData's row for the ship number, read at indices 2, 21, 30, 23
			// and 4, with the numeric fields parsed as int.
			subship_data = PlayerData.getPlayerData(subship_no);
			titleText.text = NameData.EQUIP_SUBSHIP_NAME[0];
			nameText.text = NameData.EQUIP_SUBSHIP_NAME[1] + subship_data[2];
			typeText.text = NameData.EQUIP_SUBSHIP_NAME[2] + NameData.SHIP_TYPE[int.Parse(subship_data[21])];
			fuelText.text = NameData.EQUIP_SUBSHIP_NAME[3] + int.Parse(subship_data[30]);
			weightText.text = NameData.EQUIP_SUBSHIP_NAME[4] + int.Parse(subship_data[23]);
			// The level is read from DOS.dev_ship_list, not from subship_list, so the ship number
			// must be a key there as well.
			levelText.text = NameData.EQUIP_SUBSHIP_NAME[5] + DOS.dev_ship_list[subship_no];
			speedText.text = NameData.EQUIP_SUBSHIP_NAME[6] + int.Parse(subship_data[4]);
			//number
			num = 0;
			int[] w_no = new int[DOS.subship_list.Count];
			DOS.subship_list.Keys.CopyTo(w_no, 0);
			System.Array.Sort(w_no);
			// num becomes the selection's index in the sorted keys, such as 1 for the lowest ship
			// when -1 leads.
			foreach(int val in w_no){
				if(val == DOS.subship_no){
					break;
				}
				num++;
			}
			numText.text = num + NameData.SRASH + max_num;
		}else{
		initItems();
		}
		// Saves after every redraw, the one from Start included.
		DOS.Save();
	}
	
	/// <summary>
	/// The title keeps the same caption as in the equipped state; the other labels drop their
	/// values and the counter reads 0/max_num.
	/// </summary>
	public void initItems(){
		//setText
		titleText.text = NameData.EQUIP_SUBSHIP_NAME[0];
		nameText.text = NameData.EQUIP_SUBSHIP_NAME[1];
		typeText.text = NameData.EQUIP_SUBSHIP_NAME[2];
		fuelText.text = NameData.EQUIP_SUBSHIP_NAME[3];
		weightText.text = NameData.EQUIP_SUBSHIP_NAME[4];
		levelText.text = NameData.EQUIP_SUBSHIP_NAME[5];
		speedText.text = NameData.EQUIP_SUBSHIP_NAME[6];
		//number
		num = 0;
		numText.text = num + NameData.SRASH + max_num;
	}
}
