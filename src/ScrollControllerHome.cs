using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// EarthHome chip list: one row per chip in DOS.chip_list, in ChipData order. The row prefab
/// carries ScrollControllerHome2 and the children Text1 (name), Text2 (level/max), Text3
/// (description), Text4 (max-up cost) and Key (chip id, read by ScrollControllerHome2).
/// </summary>
public class ScrollControllerHome : MonoBehaviour
{

	DataObjectScript DOS;

	[SerializeField]
	private RectTransform prefab;

	// Use this for initialization
	void Start ()
	{
		ChipList ();
	}

	//チップリスト作成処理
	public void ChipList(){

		DOS = FindObjectOfType<DataObjectScript> ();

		//表示中のチップをすべて一括削除
		removeAllItem();

		for(int i=0; i<ChipData.chip_data.Length;i++){

			string[] chip_data = ChipData.chip_data[i];
			int chip_no = int.Parse(chip_data[0]);

			//所持していない
			if(!DOS.chip_list.ContainsKey(chip_no)){
				continue;
			}

			int chip_max = 0;
			if(DOS.chip_list_max.ContainsKey(chip_no)){
				chip_max = DOS.chip_list_max[chip_no];
			}

			string item_text1 = chip_data[3];
			string item_text2 = NameData.LEV + DOS.chip_list[chip_no] + NameData.SRASH + chip_max;
			string item_text3 = chip_data[4];
			string item_text4 = string.Empty;
			//最大値UPの必要資源、上限ならMAX
			if(chip_max >= int.Parse(chip_data[2])){
				item_text4 = NameData.CHIP_MAXUP[1];
			}else{
				item_text4 = NameData.CHIP_NEED + FunctionScript.getMaxChipPoint(chip_max, int.Parse(chip_data[1]));
			}

			dispItem(item_text1,item_text2,item_text3,item_text4,chip_data[0]);
		}
	}

	//チップ行のテキストを付与
	private void dispItem(string item_text1,string item_text2,string item_text3,string item_text4,string item_key){

		//プレハブの作成
		var rt = Instantiate (prefab);
		rt.SetParent (this.transform, false);

		foreach (Transform obj in rt) {

			//チップ名
			if (obj.name == "Text1") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text1;
			}

			//Lv/最大
			if (obj.name == "Text2") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text2;
			}

			//説明
			if (obj.name == "Text3") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text3;
			}

			//最大値UPの必要資源
			if (obj.name == "Text4") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_text4;
			}

			//キー
			if (obj.name == "Key") {
				Text text = obj.transform.gameObject.GetComponent<Text>();
				text.text = item_key;
			}
		}
	}

	//表示してるリストをすべて削除
	private void removeAllItem(){
		foreach (Transform obj in this.transform) {
			UnityEngine.Object.Destroy (obj.gameObject);
		}
	}

}
