/*
 * Sets up the stage-start screen for a warp stage. On Start it reads the warp stage and enemy
 * level from the shared DataObjectScript, looks up the stage and its area through StageData, and
 * fills the child texts and buttons that it finds by name. The button handlers change the battle
 * BGM, bar and comment settings, and store each choice on DataObjectScript. stageStart then moves
 * to the space scene, and returnMap goes back to the map chosen by map_id.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameWarpScript : MonoBehaviour {

	//---------------------------------
	public Sprite[] StageSpriteArray;
	private DataObjectScript DOS;
	private Text stageName;
	private Text enemyName;
	private Text objName;
	private Text numName;
	private Text enemyLevName;
	private Text errorText;
	private Button startButton;
	private Image stageImage;
	private Button LV10Button;
	private Text bgmName;
	private Button barButton;
	private Text barName;
	private Button commentButton;
	private Text commentName;
	private Button elButton;
	private Text elBName;
	private Text elName;
	//---------------------------------
	private int area_id;
	//ステージ情報
	private string[] stage_data = new string[99];
	//エリア情報
	private string[] area_data = new string[99];
	//BGM情報
	private int soundid = -1;

	void Start () {
		SoundManagerScript.Instance.PlayBGM(4);
		DOS = FindObjectOfType<DataObjectScript> ();
		// BGM 4 plays on this screen. battle_sound_id is reset to -1, so no earlier BGM choice
		// carries over unless SoundSelect is pressed.
		DOS.battle_sound_id = -1;
		//ステージ情報取得
		stage_data = StageData.getStatgeData ((int)DOS.warp_stage);
		// stage_data[1] holds the area number, which selects the area record. Index 0 of that
		// record is the area id.
		area_data = StageData.getAreaData (int.Parse(stage_data[1]));
		area_id = int.Parse (area_data [0]);

		// The warp level is copied in first, so the GameSWEnemyLev branch can check it against the
		// area maximum.
		DOS.enemy_level = (int)DOS.warp_enemy_level;

		// Each direct child is matched by name, and a child matching no branch is left untouched.
		// The error-text branch uses startButton, so the start button child has to be visited
		// before it.
		foreach (Transform children in transform) {
			//--------------------------------------
			if(children.name == "GameSWName"){
				stageName = children.gameObject.GetComponent<Text> ();
				stageName.text = NameData.STAGE_START1 + area_data [1];
			}
			//--------------------------------------
			if(children.name == "GameSWEnemy"){
				stageName = children.gameObject.GetComponent<Text> ();
				stageName.text = NameData.STAGE_START2 + area_data [3];
			}
			//--------------------------------------
			if (children.name == "GameSWNum") {
				numName = children.gameObject.GetComponent<Text> ();
				numName.text = NameData.STAGE_START4W + stage_data [2];
			}
			//--------------------------------------
			if(children.name == "GameSWObj"){
				stageName = children.gameObject.GetComponent<Text> ();
				stageName.text = NameData.STAGE_START3 + area_data [4];
			}
			//--------------------------------------
			if (children.name == "GameSWEnemyLev") {
				int max_el = FunctionScript.getAreaMaxEnemyLevel (DOS, area_id);
				// A level above what the area allows falls back to 0. For example, a warp level of
				// 3 with an area maximum of 2 shows and uses level 0.
				if (max_el < DOS.enemy_level) {
					DOS.enemy_level = 0;
				}
				enemyLevName = children.gameObject.GetComponent<Text> ();
				enemyLevName.text = NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[DOS.enemy_level]+getStageClearString();
			}
			//--------------------------------------
			if(children.name == "GameSWButton"){
				startButton = children.gameObject.GetComponent<Button> ();
			}
			//--------------------------------------
			if(children.name == "GameSWErrorText"){
				errorText = children.gameObject.GetComponent<Text> ();
				errorText.text = string.Empty;

				// The player data row is chosen by ship number. Index 22 is parsed as the staff's
				// spare capacity and compared with the total load weight.
				string[] playerData = PlayerData.getPlayerData((int)DOS.ship_no);
				//耐荷重を算出
				int totalWeight = FunctionScript.getWeight(DOS);
				//スタッフの余力
				int power = int.Parse(playerData[22]);

				// Only a load greater than capacity fails; equal values pass. For example, weight
				// 120 against power 100 shows both numbers in the message and hides the start
				// button.
				if(power < totalWeight){
					errorText.text =  NameData.STAGE_ERROR[0] + NameData.TENIOHA[11] + totalWeight + NameData.TENIOHA[13] + power + NameData.TENIOHA[12];
					startButton.gameObject.SetActive(false);
				}

				// In debug mode the start button is shown again whatever the weight check decided.
				if(DOS.isDEBUG){
					startButton.gameObject.SetActive(true);
				}
			}
			//--------------------------------------
			if(children.name == "LV10Button"){
				LV10Button = children.gameObject.GetComponent<Button> ();
				//Lv.10になった場合のみ解放
				if (DOS.earth_level < 10) {
					LV10Button.gameObject.SetActive (false);
				}
				foreach (Transform children2 in children.transform) {
					if (children2.name == "Text") {
						bgmName = children2.gameObject.GetComponent<Text>();
						bgmName.text = NameData.BGMRANDOM;
					}
				}
			}
			//--------------------------------------
			if(children.name == "BarButton"){
				barButton = children.gameObject.GetComponent<Button> ();
				foreach (Transform children2 in children.transform) {
					if (children2.name == "Text") {
						barName = children2.gameObject.GetComponent<Text>();
						// battle_bar_id indexes STAGE_BAROUT, so the button label shows the
						// current setting.
						barName.text = NameData.STAGE_BAROUT[DOS.battle_bar_id];
					}
				}
			}
			//--------------------------------------
			if(children.name == "EL1Button"){
				elButton = children.gameObject.GetComponent<Button> ();
				foreach (Transform children2 in children.transform) {
					if (children2.name == "Text") {
						elBName = children2.gameObject.GetComponent<Text>();
						elBName.text = NameData.ENEMY_CHANGE;
					}
				}
			}
			//--------------------------------------
			if (children.name == "GameSWEnemyText") {
				elName = children.gameObject.GetComponent<Text> ();
				elName.text = NameData.ENEMY_LEV_ARRAY [DOS.enemy_level] + getStageClearString ();
			}
			//--------------------------------------
			if(children.name == "CommentButton"){
				commentButton = children.gameObject.GetComponent<Button> ();
				foreach (Transform children2 in children.transform) {
					if (children2.name == "Text") {
						commentName = children2.gameObject.GetComponent<Text>();
						commentName.text = NameData.STAGE_COMMENTOUT[DOS.battle_comment_id];
					}
				}
			}
		}


	}

	// Update is called once per frame
	void Update () {
	}

	//BGM選択
	public void SoundSelect(){
		// The first press moves from the initial -1 to 0, and each later press steps up by one.
		// After 16 it wraps to 0, so 17 tracks are cycled: …, 15, 16, 0, 1, ….
		if (soundid < 0) {
			soundid = 0;
		} else {
			soundid++;
		}
		//未解放分がなくなったら最初に戻る
		if (soundid > 16) {
			soundid = 0;
		}
		// The chosen track plays at once as a preview. Its number is shown on the button and kept
		// in battle_sound_id.
		SoundManagerScript.Instance.PlayBGM (soundid);
		bgmName.text = NameData.BGMSELECT + soundid;
		DOS.battle_sound_id = soundid;
	}

	//射出バーのコメント表示有無
	public void BarSelect(){
		// Flips battle_bar_id between 0 and 1. Any other value becomes 0.
		if (DOS.battle_bar_id == 0) {
			DOS.battle_bar_id = 1;
		} else {
			DOS.battle_bar_id = 0;
		}
		barName.text = NameData.STAGE_BAROUT [DOS.battle_bar_id];
	}

	//コメント表示有無
	public void CommentSelect(){
		// Flips battle_comment_id between 0 and 1. Any other value becomes 0, and the label is
		// redrawn from the new value.
		if (DOS.battle_comment_id == 0) {
			DOS.battle_comment_id = 1;
		} else {
			DOS.battle_comment_id = 0;
		}
		commentName.text = NameData.STAGE_COMMENTOUT [DOS.battle_comment_id];
	}

	//マップに戻る
	public void returnMap(){
			// map_id 0 returns to the first map and 1 to the second. Any other value leaves the
			// scene unchanged.
			if (DOS.map_id == 0) {
					FindObjectOfType<SceneCotrol> ().ToMap ();
			}
			else if(DOS.map_id == 1){
					FindObjectOfType<SceneCotrol> ().ToMap2 ();
			}
	}

	//クリア回数の文字列
	public string getStageClearString(){
		// Returns NameData.STAGE_START5C only when this area has a positive clear count for the
		// current enemy level. Each level from 0 to 4 has its own dictionary. A missing key, a
		// zero count or a level above 4 gives the empty string.
		string clearCountStr = string.Empty;
		//レベルごとにクリア回数データを取得して設定
		if (DOS.enemy_level == 0 && DOS.clear_area_list.ContainsKey (area_id) && DOS.clear_area_list [area_id] > 0) {
			clearCountStr = NameData.STAGE_START5C;
		} else if(DOS.enemy_level == 1 && DOS.clear_area_list1.ContainsKey (area_id) && DOS.clear_area_list1 [area_id] > 0) {
			clearCountStr = NameData.STAGE_START5C;
		} else if(DOS.enemy_level == 2 && DOS.clear_area_list2.ContainsKey (area_id) && DOS.clear_area_list2 [area_id] > 0) {
			clearCountStr = NameData.STAGE_START5C;
		} else if(DOS.enemy_level == 3 && DOS.clear_area_list3.ContainsKey (area_id) && DOS.clear_area_list3 [area_id] > 0) {
			clearCountStr = NameData.STAGE_START5C;
		} else if(DOS.enemy_level == 4 && DOS.clear_area_list4.ContainsKey (area_id) && DOS.clear_area_list4 [area_id] > 0) {
			clearCountStr = NameData.STAGE_START5C;
		}
		return clearCountStr;
	}

	//シーン切り替え
	public void stageStart(){
		// Settings chosen on this screen are already stored on DataObjectScript when the scene
		// changes.
		FindObjectOfType<SceneCotrol> ().ToSpace ();
	}
}
