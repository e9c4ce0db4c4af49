/*
 * Builds the scrollable factory lists. ShipList, WeaponList and GeneratorList each set a mode on
 * the shared DataObjectScript, clear the current rows and walk a static data table. For each entry
 * they work out the texts and a state code, then hand them to dispItem, which instantiates the row
 * prefab under this object and fills its named children. WeaponList passes each sorted row through
 * the weapon_data field to WeaponList2, which keeps only rows whose source item is held, and on to
 * WeaponList3, which formats them. The state code picks the button label and text color.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ScrollControllerFactory : MonoBehaviour
{

	/// <summary>
	/// Fetched again at the start of each list method; WeaponList2 and WeaponList3 rely on it
	/// already being set.
	/// </summary>
	DataObjectScript DOS;

	/// <summary>
	/// Row template whose children dispItem matches by name.
	/// </summary>
	[SerializeField]
	private RectTransform prefab;

	//プレイヤー用情報
	public PlayerShip player_info;

	//攻撃用
	public Shot1 weapon_info;

	//プレイヤーデータ
	private string[] player_data = new string[99];

	//武器データ
	private string[] weapon_data = new string[99];

	//ジェネレータデータ
	private string[] gene_data = new string[99];

	// Use this for initialization
	void Start ()
	{

	}

	//機体リスト作成処理
	public void ShipList(){

		DOS = FindObjectOfType<DataObjectScript> ();
		// factory_mode is 0 for ships, 1 for weapons and 2 for generators.
		DOS.factory_mode = 0;

		//表示中の機体をすべて一括削除
		removeAllItem();

		//プレイヤーデータ冒頭から順に処理する
		for(int i=0; i<PlayerData.player_data.Length;i++){

			//プレイヤーデータ読み込み
			player_data = PlayerData.player_data[i];

			//今保有している機体か判断
			bool haveFlg = false;
			// Owned means a dev_ship_list level above 0. Other ships show a placeholder with
			// sprite 19, "??????" and state 0.
			if(DOS.dev_ship_list.ContainsKey(i) && DOS.dev_ship_list[i]>0){
				haveFlg = true;
			}

			//情報の初期化
			Sprite item_image1 = player_info.PlayerSpriteArray[19];
			string item_text1 = "??????";
			string item_text2 = string.Empty;
			string item_text3 = string.Empty;
			string item_text4 = string.Empty;
			string item_text5 = string.Empty;
			string item_text6 = string.Empty;
			string item_text7 = string.Empty;
			string item_text8 = string.Empty;
			string item_key = i.ToString();
			int dev_state = 0;

			//所持している場合
			if(haveFlg){

				//情報の入力
				item_image1 = player_info.PlayerSpriteArray[int.Parse(player_data[1])];
				item_text1 = NameData.NOPOCHI + player_data[0] + " "+player_data[2]+NameData.TENIOHA[8] + DOS.dev_ship_list[i];
				item_text3 = NameData.NAME_TYPE + NameData.SHIP_TYPE[int.Parse(player_data[21])];
				// The build price comes from FunctionScript.checkGold, using columns 26 and 27 and
				// the current level. Tables are string columns, so int.Parse throws on a
				// non-numeric cell.
				int gold = FunctionScript.checkGold(int.Parse(player_data[26]),DOS.dev_ship_list[i],int.Parse(player_data[27]));
				item_text4 = NameData.NAME_GOLD + gold;


				//所持G
				if(DOS.gold >= gold){
					//生成可能
					dev_state = 1;
				}else{
					//残金不足
					dev_state = 3;
				}

				// A ship already in ship_list offers an upgrade (state 5), priced by level instead
				// of the build price.
				if(DOS.ship_list.ContainsKey(i)){
					//更新可能
					dev_state = 5;
					// Upgrade gold is column 26 times the level over 4, rounded up: 100 at level 3
					// gives 75. A result above gold_max, or a negative one (possible when the int
					// product wraps), is clamped to gold_max.
					int ex_gold = Mathf.CeilToInt(int.Parse(player_data[26])*DOS.dev_ship_list[i] / 4f);
					if(ex_gold > DOS.gold_max || ex_gold < 0){
						ex_gold = (int)DOS.gold_max;
					}
					// Resource cost grows with the square of the level: column 20 of 10 at level 3
					// gives 10*3*3/10 = 9, clamped to resource_max in the same way.
					int ex_resource = Mathf.CeilToInt(((int.Parse(player_data[20])*DOS.dev_ship_list[i])*DOS.dev_ship_list[i])/10f);
					if(ex_resource > DOS.resource_max || ex_resource < 0){
						ex_resource = (int)DOS.resource_max;
					}
					item_text4 = NameData.NAME_EGOLD + ex_gold;
					item_text5 = NameData.NAME_ERESORUCE + ex_resource;

					// Gold is checked before resources, so lacking both shows state 3.
					if(DOS.gold < ex_gold){
						//残金不足
						dev_state = 3;
					}else if(DOS.resource < ex_resource){
						//資材不足
						dev_state = 6;
					}

					// Checked last, so it overrides the shortage states; ship 0 always counts as
					// maxed, as does any ship at weapon_level_max.
					if(DOS.dev_ship_list[i] >= DOS.weapon_level_max || i==0){
						//強化max
						dev_state = 7;
					}
				}
			}

			//画像調整
			float h = 70;
			float w = 70;
			// Column 3 values of 16, 32, 64 or 128 get a 100 by 50 image box; all others get 70 by
			// 70.
			int size_id = int.Parse(player_data[3]);
			if(size_id ==16 || size_id ==32 || size_id ==64 || size_id ==128){
				h = 50;
				w = 100;
			}
			dispItem(item_image1,h,w,item_text1,item_text2,item_text3,item_text4,item_text5,item_text6,item_text7,item_text8,dev_state,item_key);
		}
	}

	//武器リスト作成処理
	public void WeaponList(int weapon_type){

		DOS = FindObjectOfType<DataObjectScript> ();
		DOS.factory_mode = 1;

		//表示中の機体をすべて一括削除
		removeAllItem();

		//武器データをソート
		string[][] sort_array_data = WeaponData.getWeaponDataSortList(weapon_type);

		//武器データ冒頭から順に処理する
		for(int i=0; i<sort_array_data.Length;i++){

			//武器データ読み込み
			weapon_data = sort_array_data[i];

			// Rows arrive sorted for this weapon type and are passed through the weapon_data
			// field, so WeaponList2 must run right after it is assigned.
			WeaponList2(weapon_type);
		}
	}

	//弾生成ショップリスト作成処理
	public void WeaponList2(int weapon_type){

		// Columns 22 to 25 give the source item's type, id, required count and gold cost. A type
		// below 0 means no source, and the row is skipped.
		int dev_weapon_type = int.Parse(weapon_data[22]);
		int dev_weapon_no = int.Parse(weapon_data[23]);
		int dev_weapon_num = int.Parse(weapon_data[24]);
		int dev_weapon_need = int.Parse(weapon_data[25]);

		if(dev_weapon_type >= 0){
			// A row is listed only if its source id is a key in the dictionary for its type, where
			// 3 means generators.
			if((dev_weapon_type == 0 && DOS.main_weapon_list.ContainsKey(dev_weapon_no))
				|| (dev_weapon_type == 1 && DOS.sub_weapon_list.ContainsKey(dev_weapon_no))
				|| (dev_weapon_type == 2 && DOS.barrage_weapon_list.ContainsKey(dev_weapon_no))
				|| (dev_weapon_type == 3 && DOS.generator_list.ContainsKey(dev_weapon_no))){

				WeaponList3(weapon_type,dev_weapon_type,dev_weapon_no,dev_weapon_num,dev_weapon_need);
			}
		}
	}

	//リスト作成
	private void WeaponList3(int weapon_type,int dev_type,int dev_no,int dev_num,int need_gold){

		//情報の初期化
		Sprite item_image1 = weapon_info.ShotSpriteArray[int.Parse(weapon_data[1])];
		float h = 25;
		float w = 50;
		string item_text1 = string.Empty;
		string item_text2 = string.Empty;
		string item_text3 = string.Empty;
		string item_text4 = string.Empty;
		string item_text5 = string.Empty;
		string item_text6 = string.Empty;
		string item_text7 = string.Empty;
		string item_text8 = string.Empty;
		int owner_num = 0;
		// The key joins the weapon type and the column 0 id with NameData.CONMA and is written to
		// the row's Key text.
		string item_key = weapon_type.ToString()+NameData.CONMA+weapon_data[0];


		//強化前
		if(weapon_type == 0){
			// cnt is the held count of this weapon in the dictionary for the listed type, or 0 if
			// absent; a type outside 0 to 2 leaves Text1 empty.
			int cnt = 0;
			if(DOS.main_weapon_list.ContainsKey(int.Parse(weapon_data[0]))){
				cnt = DOS.main_weapon_list[int.Parse(weapon_data[0])];
			}
			item_text1 = NameData.FACT_DEV_WEAPON[0] + weapon_data[2] + NameData.FACT_DEV_WEAPON[2] + cnt + NameData.TENIOHA[11]
				+NameData.EQUIP_NAME[19]+weapon_data[6]+NameData.TENIOHA[12];
		}else if(weapon_type == 1){
			int cnt = 0;
			if(DOS.sub_weapon_list.ContainsKey(int.Parse(weapon_data[0]))){
				cnt = DOS.sub_weapon_list[int.Parse(weapon_data[0])];
			}
			item_text1 = NameData.FACT_DEV_WEAPON[0] + weapon_data[2] + NameData.FACT_DEV_WEAPON[2] + cnt + NameData.TENIOHA[11]
				+NameData.EQUIP_NAME[19]+weapon_data[6]+NameData.TENIOHA[12];
		}else if(weapon_type == 2){
			int cnt = 0;
			if(DOS.barrage_weapon_list.ContainsKey(int.Parse(weapon_data[0]))){
				cnt = DOS.barrage_weapon_list[int.Parse(weapon_data[0])];
			}
			item_text1 = NameData.FACT_DEV_WEAPON[0] + weapon_data[2] + NameData.FACT_DEV_WEAPON[2] + cnt + NameData.TENIOHA[11]
				+NameData.EQUIP_NAME[19]+weapon_data[6]+NameData.TENIOHA[12];
		}

		//強化元
		if(dev_type == 0){
			// owner_num is the held count of the source item. For source type 3 it stays 0 and
			// Text3 stays empty, so the row shows state 4 whenever dev_num is above 0.
			owner_num = DOS.main_weapon_list[dev_no];
			item_text3 = NameData.FACT_DEV_WEAPON[1] + WeaponData.getWeaponDataMain(dev_no)[2]
				+ NameData.FACT_DEV_WEAPON[2] + dev_num + NameData.FACT_DEV_WEAPON[5] + owner_num + NameData.FACT_DEV_WEAPON[6];
		}else if(dev_type == 1){
			owner_num = DOS.sub_weapon_list[dev_no];
			item_text3 = NameData.FACT_DEV_WEAPON[1] + WeaponData.getWeaponDataSub(dev_no)[2]
				+ NameData.FACT_DEV_WEAPON[2] + dev_num + NameData.FACT_DEV_WEAPON[5] + owner_num + NameData.FACT_DEV_WEAPON[6];
		}else if(dev_type == 2){
			owner_num = DOS.barrage_weapon_list[dev_no];
			item_text3 = NameData.FACT_DEV_WEAPON[1] + WeaponData.getWeaponDataBarrage(dev_no)[2]
				+ NameData.FACT_DEV_WEAPON[2] + dev_num + NameData.FACT_DEV_WEAPON[5] + owner_num + NameData.FACT_DEV_WEAPON[6];
		}

		//強化可否
		int dev_state = 4;
		// A count shortfall outranks a gold shortfall: with 2 held, 3 needed and enough gold, the
		// state is 4.
		if(owner_num < dev_num){
			//必要数以下
			dev_state = 4;
		}else if(DOS.gold < need_gold){
			//残金不足
			dev_state = 3;
		}else{
			dev_state = 1;
		}

		item_text5 = NameData.FACT_DEV_WEAPON[3] + need_gold;

		dispItem(item_image1
			,h,w
			,item_text1,item_text2,item_text3
			,item_text4,item_text5,item_text6,item_text7,item_text8
			,dev_state,item_key);
	}

	//ジェネリストの作成処理
	public void GeneratorList(){

		DOS = FindObjectOfType<DataObjectScript> ();
		DOS.factory_mode = 2;

		//表示中の機体をすべて一括削除
		removeAllItem();

		//ジェネレーターデータ冒頭から順に処理する
		for(int i=0; i<GeneratorData.generator_data.Length;i++){

			//ジェネレーターデータ読み込み
			gene_data = GeneratorData.generator_data[i];

			// Generator rows use columns 6 to 9 for source type, id, count and cost, under the
			// same ownership filter as weapons.
			int dev_weapon_type = int.Parse(gene_data[6]);
			int dev_weapon_no = int.Parse(gene_data[7]);
			int dev_weapon_num = int.Parse(gene_data[8]);
			int dev_weapon_need = int.Parse(gene_data[9]);


			if(dev_weapon_type >= 0){
				if((dev_weapon_type == 0 && DOS.main_weapon_list.ContainsKey(dev_weapon_no))
					|| (dev_weapon_type == 1 && DOS.sub_weapon_list.ContainsKey(dev_weapon_no))
					|| (dev_weapon_type == 2 && DOS.barrage_weapon_list.ContainsKey(dev_weapon_no))
					|| (dev_weapon_type == 3 && DOS.generator_list.ContainsKey(dev_weapon_no))){

					//情報の初期化
					Sprite item_image1 = player_info.geneImage;
					float h = 25;
					float w = 50;
					string item_text1 = string.Empty;
					string item_text2 = string.Empty;
					string item_text3 = string.Empty;
					string item_text4 = string.Empty;
					string item_text5 = string.Empty;
					string item_text6 = string.Empty;
					string item_text7 = string.Empty;
					string item_text8 = string.Empty;


					//強化元
					int cnt = DOS.generator_list[dev_weapon_no];
					//強化前
					int cnt2 = 0;
					// cnt holds the source's count from generator_list; cnt2 is the count of this
					// generator itself, or 0 if absent.
					if(DOS.generator_list.ContainsKey(int.Parse(gene_data[0]))){
						cnt2 = DOS.generator_list[int.Parse(gene_data[0])];
					}
					item_text1 = NameData.FACT_DEV_GENE[0] + gene_data[1] + NameData.FACT_DEV_GENE[2] + cnt2 + NameData.TENIOHA[11]
						+NameData.EQUIP_GENE_NAME[7]+gene_data[2]+NameData.TENIOHA[12];
					item_text2 = string.Empty;
					item_text3 = NameData.FACT_DEV_GENE[1] + GeneratorData.getGeneratorData(dev_weapon_no)[1]
						+ NameData.FACT_DEV_GENE[2] + dev_weapon_num + NameData.FACT_DEV_GENE[5] + cnt + NameData.FACT_DEV_GENE[6];
					item_text4 = string.Empty;
					item_text5 = NameData.FACT_DEV_GENE[3] + dev_weapon_need;

					string item_key = gene_data[0];
					int dev_state = 0;

					//強化可否
					//idから所有数を取得
					if(cnt < dev_weapon_num){
						//必要数以下
						dev_state = 4;
					}else if(DOS.gold < dev_weapon_need){
						//残金不足
						dev_state = 3;
					}else{
						//生成可能
						dev_state = 1;
					}

					dispItem(item_image1
						,h,w
						,item_text1,item_text2,item_text3
						,item_text4,item_text5,item_text6,item_text7,item_text8
						,dev_state,item_key);
				}
			}
		}
	}


	//機体アイテムの画像とテキストを付与
	private void dispItem(
		Sprite item_image1,float h,float w
		,string item_text1,string item_text2,string item_text3
		,string item_text4,string item_text5,string item_text6,string item_text7,string item_text8
		,int dev_state,string item_key){


		//プレハブの作成
		var rt = Instantiate (prefab);
		// Passing false keeps the copy's local layout values under this content object.
		rt.SetParent (this.transform, false);

		foreach (Transform obj in rt) {

			//画像1
			if (obj.name == "Image1") {
				Image image = obj.transform.gameObject.GetComponent<Image>();
				image.sprite = item_image1;
				image.GetComponent<RectTransform> ().sizeDelta = new Vector2 (w, h);
			}

			//テキスト1
			if (obj.name == "Text1") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text1;
			}

			//テキスト2
			if (obj.name == "Text2") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text2;
			}

			//テキスト3
			if (obj.name == "Text3") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text3;
			}

			//テキスト4
			if (obj.name == "Text4") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text4;
			}

			//テキスト5
			if (obj.name == "Text5") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text5;
			}

			//テキスト6
			if (obj.name == "Text6") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text6;
			}

			//テキスト7
			if (obj.name == "Text7") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text7;
			}

			//テキスト8
			if (obj.name == "Text8") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text8;
			}

			//キー
			if (obj.name == "Key") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_key;
			}

			//ボタン(実行可否)
			if (obj.name == "Button") {
				Button button = obj.transform.gameObject.GetComponent<Button>();


				// The label is NameData.FACT_B indexed by dev_state, so that array needs entries
				// for every state used here, from 0 through 7.
				button.GetComponentInChildren<Text>().text = NameData.FACT_B[dev_state];

				// Only states 1 and 5 get white text; every other state gets dark gray on the same
				// black background.
				if(dev_state==1 || dev_state==5){
					//実行できる
					button.GetComponent<Image>().color = Colors.Black;
					button.GetComponentInChildren<Text>().color = Colors.White;
				}else{
					//実行できない
					button.GetComponent<Image>().color = Colors.Black;
					button.GetComponentInChildren<Text>().color = Colors.Darkgray;
				}
			}
		}
	}

	//表示してるリストをすべて削除
	private void removeAllItem(){
		// Unity's Destroy takes effect at the end of the frame, so destroying while iterating this
		// transform is allowed, and old rows remain in the hierarchy until then alongside the new
		// ones.
		foreach (Transform obj in this.transform) {
			UnityEngine.Object.Destroy (obj.gameObject);
		}
	}

}
