/*
 * Prepares a stage before battle. It reads the selected stage and its area from StageData, fills
 * the screen's texts and image, and sets up options that write to DOS. Start compares the player's
 * earth level with the area's requirement and the equipped weight with the ship's limit; these
 * decide the enemy level and whether the start and enemy-level buttons show. The option handlers
 * cycle BGM, enemy level, bar and comment settings in DOS. stageStart clears the warp fields,
 * saves and moves to the space scene, while returnMap goes back to one of two maps.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class GameStageScript : MonoBehaviour {
	/// <summary>
	/// Indexed by area_data[5] in Start to pick the stage picture.
	/// </summary>
	public Sprite[] StageSpriteArray;

	private DataObjectScript DOS;
	private Text stageName;
	private Text enemyName;
	private Text objName;
	private Text numName;
	private Text  enemyLevName;

	private Text errorText;
	private Button startButton;
	private Image stageImage;

	private Button LV10Button;
	private Text bgmName;
	private int area_id;
	/// <summary>
	/// -1 means no track has been chosen yet; the first SoundSelect press turns it into 0.
	/// </summary>
	private int soundid = -1;

	private Button barButton;
	private Text barName;
	private Button commentButton;
	private Text commentName;

	private Button elButton;
	private Text elBName;
	private Text elName;

	private Text GameSTitle;

	private string[] stage_data = new string[99];
	private string[] area_data = new string[99];

	// Use this for initialization
	void Start () {

		//BGM
		SoundManagerScript.Instance.PlayBGM(4);

		//DataObject
		DOS = FindObjectOfType<DataObjectScript>();
		// Reset to -1 on every entry; on this screen only SoundSelect stores a chosen track.
		DOS.battle_sound_id = -1;

		//Data Load
		stage_data = StageData.getStatgeData((int)DOS.stage_number);
		// stage_data[1] holds the area id. The area_data fields used below are 0 for the area id,
		// 1 for the stage name, 2 for the difficulty text, 3 for the enemy, 4 for the command, 5
		// for the sprite index and 6 for the required earth level.
		area_data = StageData.getAreaData(int.Parse(stage_data[1]));
		area_id = int.Parse(area_data[0]);
		int earthlevel = int.Parse(area_data[6]);

		//空白土偶戦
		if (DOS.earth_level < earthlevel) {
			DOS.enemy_level = 0;
		}

		//GameStart1Scene
		foreach (Transform child in this.transform) {
			
			//タイトル
			if (child.name == "GameSTitle") {
				GameSTitle = child.gameObject.GetComponent<Text>();
				GameSTitle.text = NameData.GAMESTART_TITLE[0];
			}

			//ステージ
			if (child.name == "GameSName") {
				stageName = child.gameObject.GetComponent<Text>();
				stageName.text = NameData.STAGE_START1 + area_data[1];
			}
			//敵
			if (child.name == "GameSEnemy") {
				stageName = child.gameObject.GetComponent<Text>();
				stageName.text = NameData.STAGE_START2 + area_data[3];
			}

			//難易度
			if (child.name == "GameSNum") {
				numName = child.gameObject.GetComponent<Text>();
				numName.text = NameData.STAGE_START4 + area_data[2];
			}

			//命令
			if (child.name == "GameSObj") {
				stageName = child.gameObject.GetComponent<Text>();
				stageName.text = NameData.STAGE_START3 + area_data[4];
			}

			if (child.name == "GameSEnemyLev") {

				// A saved enemy level above this area's maximum is put back to 0 before it indexes
				// ENEMY_LEV_ARRAY.
				int maxEnemyLevel = FunctionScript.getAreaMaxEnemyLevel (DOS, area_id);
				if (maxEnemyLevel < DOS.enemy_level) {
					DOS.enemy_level = 0;
				}

				enemyLevName = child.gameObject.GetComponent<Text>();
				enemyLevName.text = NameData.STAGE_START5  + NameData.ENEMY_LEV_ARRAY[DOS.enemy_level] + getStageClearString();
			}

			//画像
			if (child.name == "GameSImage") {
				stageImage = child.gameObject.GetComponent<Image>();
				stageImage.sprite = StageSpriteArray[int.Parse(area_data[5])];
			}

			//スタートボタン
			if (child.name == "GameSButton") {
				startButton = child.gameObject.GetComponent<Button>();
			}

			//エラー
			if (child.name == "GameSErrorText") {
				errorText = child.gameObject.GetComponent<Text>();
				errorText.text = string.Empty;

				// PlayerData
				string[] player_data = PlayerData.getPlayerData((int)DOS.ship_no);
				//ジェネレータ等重量計算
				int weight = FunctionScript.getWeight(DOS);
				int equip_weight = int.Parse(player_data[22]);
				if (equip_weight < weight) {
					errorText.text = NameData.CLOUD_ERROR[0] + NameData.TENIOHA[11] + weight + NameData.TENIOHA[13] + equip_weight + NameData.TENIOHA[12];
					startButton.gameObject.SetActive(false);
				}
				if (DOS.isDEBUG) {
					startButton.gameObject.SetActive(true);
				}
			}


			//LV10ボタン
			if (child.name == "LV10Button") {
				LV10Button = child.gameObject.GetComponent<Button>();
				// The BGM choice button appears only from earth level 10.
				if (DOS.earth_level < 10) {
					LV10Button.gameObject.SetActive(false);
				}
				foreach (Transform child2 in child.transform) {
					//テキスト
					if (child2.name == "Text") {
						bgmName = child2.gameObject.GetComponent<Text>();
						bgmName.text = NameData.BGMRANDOM;
					}
				}
			}


			//バーボタン
			if (child.name == "BarButton") {
				barButton = child.gameObject.GetComponent<Button>();
				foreach (Transform child2 in child.transform) {
					//テキスト
					if (child2.name == "Text") {
						barName = child2.gameObject.GetComponent<Text>();
						// battle_bar_id is 0 or 1 and picks the label from NameData.STAGE_BAROUT.
						barName.text = NameData.STAGE_BAROUT[DOS.battle_bar_id];
					}
				}
			}

			//EL1ボタン
			if (child.name == "EL1Button") {
				elButton = child.gameObject.GetComponent<Button>();
				foreach (Transform child2 in child.transform) {
					//テキスト
					if (child2.name == "Text") {
						elBName = child2.gameObject.GetComponent<Text>();
						elBName.text = NameData.ENEMY_CHANGE;
					}
				}
				if (DOS.earth_level < earthlevel) {
					elButton.gameObject.SetActive(false);
				}
			}

			//EL1Text
			if (child.name == "GameSEnemyText") {
				elName = child.gameObject.GetComponent<Text>();
				elName.text = NameData.ENEMY_LEV_ARRAY[DOS.enemy_level] + getStageClearString();
			}

			// CommentButton
			if (child.name == "CommentButton") {
				commentButton = child.gameObject.GetComponent<Button>();
				foreach (Transform child2 in child.transform) {
					//テキスト
					if (child2.name == "Text") {
						commentName = child2.gameObject.GetComponent<Text>();
						commentName.text = NameData.STAGE_COMMENTOUT[DOS.battle_comment_id];
					}
				}
			}
		}



	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	//BGM選択ボタン
	public void SoundSelect () {
		// Cycles tracks 0 to 16 and wraps: -1 becomes 0, and after 16 the next press gives 17,
		// which is set to 0. The track plays at once and is stored in DOS.battle_sound_id for the
		// battle.
		if (soundid < 0) {
			soundid = 0;
		} else {
			soundid++;
		}
		if (soundid > 16) {
			soundid = 0;
		}
		SoundManagerScript.Instance.PlayBGM(soundid);
		bgmName.text = NameData.BGMSELECT + soundid;
		DOS.battle_sound_id = soundid;
	}

	//EL選択ボタン
	public void ELSelect() {
		// Steps the enemy level and wraps to 0 when it passes the array length or the area
		// maximum. With a maximum of 2, starting from 0, presses give 1, 2, 0.
		int maxEnemyLevel = FunctionScript.getAreaMaxEnemyLevel (DOS, area_id);
		DOS.enemy_level++;
		if (NameData.ENEMY_LEV_ARRAY.Length <= DOS.enemy_level || maxEnemyLevel < DOS.enemy_level) {
			DOS.enemy_level = 0;
		}
		enemyLevName.text = NameData.STAGE_START5 + NameData.ENEMY_LEV_ARRAY[DOS.enemy_level] + getStageClearString();
	}

	//Barボタン
	public void BarSelect() {
		// Toggles between 0 and 1; any other stored value becomes 0.
		if (DOS.battle_bar_id == 0) {
			DOS.battle_bar_id = 1;
		} else {
			DOS.battle_bar_id = 0;
		}
		barName.text = NameData.STAGE_BAROUT[DOS.battle_bar_id];
	}

	//Commentボタン
	public void CommentSelect() {
		// Same toggle as BarSelect, applied to the battle comment setting.
		if (DOS.battle_comment_id == 0) {
			DOS.battle_comment_id = 1;
		} else {
			DOS.battle_comment_id = 0;
		}
		commentName.text = NameData.STAGE_COMMENTOUT[DOS.battle_comment_id];
	}

	//マップに戻る
	public void returnMap() {
		// Only map_id 0 and 1 lead to a map; any other value leaves the scene unchanged.
		if (DOS.map_id == 0) {
			FindObjectOfType<SceneCotrol>().ToMap();
		} else if (DOS.map_id == 1) { 
			FindObjectOfType<SceneCotrol>().ToMap2();
		}
	}

	public string getStageClearString() {
		string stageClear = string.Empty;
		// Each enemy level from 0 to 4 has its own clear list keyed by area id. A count above 0
		// appends the cleared marker NameData.STAGE_START5C. Otherwise the string stays empty,
		// which includes any level above 4.
		if (DOS.enemy_level == 0 && DOS.clear_area_list.ContainsKey(area_id) && DOS.clear_area_list[area_id] > 0) {
			stageClear = NameData.STAGE_START5C;
		} else if (DOS.enemy_level == 1 && DOS.clear_area_list1.ContainsKey(area_id) && DOS.clear_area_list1[area_id] > 0) {
			stageClear = NameData.STAGE_START5C;
		} else if (DOS.enemy_level == 2 && DOS.clear_area_list2.ContainsKey(area_id) && DOS.clear_area_list2[area_id] > 0) {
			stageClear = NameData.STAGE_START5C;
		} else if (DOS.enemy_level == 3 && DOS.clear_area_list3.ContainsKey(area_id) && DOS.clear_area_list3[area_id] > 0) {
			stageClear = NameData.STAGE_START5C;
		} else if (DOS.enemy_level == 4 && DOS.clear_area_list4.ContainsKey(area_id) && DOS.clear_area_list4[area_id] > 0) {
			stageClear = NameData.STAGE_START5C;
		}

		return stageClear;
	}


	//ステージスタート
	public void stageStart () {
		// Starting area 9 resets DOS.bonus_defeat1 to 0 each time.
		if (area_id == 9) {
			DOS.bonus_defeat1 = 0;
		}
		// The warp fields are set to -1 and saved before the scene switch, so the saved data
		// already holds -1 for them when the space scene loads.
		DOS.warp_area = -1;
		DOS.warp_stage = -1;
		DOS.warp_enemy_level = -1;
		DOS.Save();
		FindObjectOfType<SceneCotrol>().ToSpace();
	}
}
