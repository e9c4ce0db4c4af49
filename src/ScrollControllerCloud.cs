/*
 * Turns a ranking reply from the server into one row of UI per entry under this object's
 * transform. EarthCloudScript.POST2 passes the raw reply text to topList, which clears the old
 * rows, splits the reply into rows and comma-separated fields, looks up player, weapon and job
 * names from the numeric fields, and hands the built strings to dispItem. dispItem instantiates
 * the prefab and fills its named children.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;

public class ScrollControllerCloud : MonoBehaviour
{
	/// <summary>
	/// Row template cloned once per ranking entry; its children must be named Image1, Text0 to
	/// Text8 and Key to be filled.
	/// </summary>
	[SerializeField]
	RectTransform prefab;

	/** プレイヤーシップ情報 */
	public PlayerShip player_info;
	/// <summary>
	/// Scratch buffers overwritten by each lookup in topList; the initial 99-slot arrays are
	/// replaced by whatever the lookup returns.
	/// </summary>
	private string[] player_data = new string[99];
	private string[] weapon_data = new string[99];
	private string[] gene_data = new string[99];
	private string[] job_data = new string[99];

	// Use this for initialization
	void Start ()
	{
		foreach (Transform child in EarthCloudScript.FindObjectOfType<EarthCloudScript>().transform) {
			if (child.name == "infoPanel")
			{
				Image infoPanel = child.transform.gameObject.GetComponent<Image>();
			}
		}
	}

	// Update is called once per frame
	void Update ()
	{
	}

	void initNum(){
	}

	//ランキング情報取得
	public void topList(DataObjectScript DOS ,string return_text){

		// Clears the previous list first so repeated rank requests don't stack rows.
		removeAllItem ();

		// Rows are split on "<BR>" and fields on commas; any row that isn't the end marker needs
		// at least 20 fields, or the index reads below throw.
		string[] data_text_one = Regex.Split (return_text, "<BR>");
		foreach (string data_one_line in data_text_one) {
			string[] data_line = data_one_line.Split (new char[] { ',' });
			// A row whose first field is "EOF" ends the list; anything after it, such as the rank
			// summary EarthCloudScript reads, is not turned into rows.
			if (data_line[0] == "EOF") {
				break;
			}

			// Stays an empty sprite when field 9 is empty.
			Sprite item_image1 	= new Sprite();
			float item_height	= 50;	
			float item_width	= 100;
			string item_text0	= NameData.CLOUD_ARRAY[0]+ data_line[0];
			string item_text1	= NameData.CLOUD_ARRAY[1]+ data_line[6];
			string item_key	    = data_line[6];

			//プレイヤー1のデータが記録されていれば取得する
			string item_text2	= NameData.CLOUD_ARRAY[2]+ data_line[9];
			// Field 9 must be an integer when present, since int.Parse throws otherwise. A failed
			// lookup shows sprite 19 and NameData.HATENA instead of a ship name.
			if (data_line[9] != null && data_line[9] != string.Empty) {
				player_data = PlayerData.getPlayerData(int.Parse(data_line[9]));
				if (player_data != null && player_data[1] != null) {
					item_image1 = player_info.PlayerSpriteArray [int.Parse (player_data[1])];
					item_text2	= NameData.CLOUD_ARRAY[2]+ player_data[2];
				} else {
					item_image1	= player_info.PlayerSpriteArray[19];
					item_text2	= NameData.CLOUD_ARRAY[2]+NameData.HATENA;
				}
			}

			string item_text3	= NameData.CLOUD_ARRAY[3]+ data_line[1];
			string item_text4	= NameData.CLOUD_ARRAY[4]+ data_line[7];

			//メイン武器情報
			string item_text5 = NameData.CLOUD_ARRAY[5];
			// Each weapon and job label keeps only its prefix unless its field holds an id that
			// resolves to a record; weapon names come from index 2, job names from index 1.
			if (data_line[14] != null && data_line[14] != string.Empty) {
				weapon_data = WeaponData.getWeaponDataMain(int.Parse(data_line[14]));
				if (weapon_data != null && weapon_data[1] != null) {
					item_text5 = NameData.CLOUD_ARRAY[5]+weapon_data[2];
				}
			}

			//サブ武器情報
			string item_text6 = NameData.CLOUD_ARRAY[6];
			if (data_line[15] != null && data_line[15] != string.Empty) {
				weapon_data = WeaponData.getWeaponDataSub(int.Parse(data_line[15]));
				if (weapon_data != null && weapon_data[1] != null) {
					item_text6 = NameData.CLOUD_ARRAY[6]+weapon_data[2];
				}
			}

			//バラージ武器情報
			string item_text7	= NameData.CLOUD_ARRAY[7];
			if (data_line[16] != null && data_line[16] != string.Empty) {
				weapon_data = WeaponData.getWeaponDataBarrage(int.Parse(data_line[16]));
				if (weapon_data != null && weapon_data[1] != null) {
					item_text7 = NameData.CLOUD_ARRAY[7]+weapon_data[2];
				}
			}

			//ジョブ情報
			string item_text8	= NameData.CLOUD_ARRAY[8];
			if (data_line[19] != null && data_line[19] != string.Empty) {
				job_data = JobClassData.getJobData(int.Parse(data_line[19]));
				if (job_data != null && job_data[1] != null) {
					item_text8 = NameData.CLOUD_ARRAY[8]+job_data[1];
				}
			}

			dispItem(item_image1, item_height, item_width, item_text0, item_text1, item_text2, item_text3, item_text4, item_text5, item_text6, item_text7, item_text8, item_key);
		}

	}

	//アイテム情報を一行表示させる
	void dispItem(Sprite item_image1, float h, float w ,string item_text0, string item_text1, string item_text2, string item_text3, string item_text4, string item_text5, string item_text6, string item_text7, string item_text8, string item_key) {
		
		var rowItem = Instantiate(prefab);
		// Passing false keeps the prefab's local layout instead of preserving its world position
		// under the new parent.
		rowItem.SetParent(transform, false);
		
		foreach (Transform child in rowItem) {
			if (child.name == "Image1") {
				Image Item_Image1 = child.transform.gameObject.GetComponent<Image>();
				Item_Image1.sprite = item_image1;
				Item_Image1.rectTransform.sizeDelta       = new Vector2(w , h);
			}
			if (child.name == "Text0") {
				Text Item_Text0 = child.transform.gameObject.GetComponent<Text>();
				Item_Text0.text = item_text0;
			}
			if (child.name == "Text1") {
				Text Item_Text1 = child.transform.gameObject.GetComponent<Text>();
				Item_Text1.text = item_text1;
			}
			if (child.name == "Text2") {
				Text Item_Text2 = child.transform.gameObject.GetComponent<Text>();
				Item_Text2.text = item_text2;
			}
			if (child.name == "Text3") {
				Text Item_Text3 = child.transform.gameObject.GetComponent<Text>();
				Item_Text3.text = item_text3;
			}
			if (child.name == "Text4") {
				Text Item_Text4 = child.transform.gameObject.GetComponent<Text>();
				Item_Text4.text = item_text4;
			}
			if (child.name == "Text5") {
				Text Item_Text5 = child.transform.gameObject.GetComponent<Text>();
				Item_Text5.text = item_text5;
			}
			if (child.name == "Text6") {
				Text Item_Text6 = child.transform.gameObject.GetComponent<Text>();
				Item_Text6.text = item_text6;
			}
			if (child.name == "Text7") {
				Text Item_Text7 = child.transform.gameObject.GetComponent<Text>();
				Item_Text7.text = item_text7;
			}
			if (child.name == "Text8") {
				Text Item_Text8 = child.transform.gameObject.GetComponent<Text>();
				Item_Text8.text = item_text8;
			}
			if (child.name == "Key") {
				Text Item_Key = child.transform.gameObject.GetComponent<Text>();
				Item_Key.text = item_key;
			}
		}
	}
	
	//すべてのギャラリー表示をけす
	void removeAllItem(){
		initNum ();
		// Destroy is deferred to the end of the frame, so old rows still exist briefly alongside
		// the new ones added in the same call.
		foreach(Transform n in transform){
			Destroy(n.gameObject);
		}
	}
	
}
