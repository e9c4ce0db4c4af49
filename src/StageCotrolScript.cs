/*
 * Runs one battle stage from start to exit. Start reads the stage number from DataObjectScript
 * (DOS), may jump ahead for a pending warp or for chip 9, loads that stage's row from StageData,
 * finds the HUD Text objects under the canvas by name, spawns partner ships and sets up three
 * background layers. Each Update scrolls the backgrounds, advances distance until the boss
 * appears, spawns regular and background enemies on timers and refreshes the HUD. When
 * DOS.boss_defeat is set it either pays out area rewards and leaves through the StageClear
 * coroutines, or loads the next stage row in place. Other objects call AddPoint on each kill to
 * update counters, experience and levels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StageCotrolScript : MonoBehaviour {

	public GameObject Enemy;

	/// <summary>
	/// Scroll targets for the three background layers; their child SpriteRenderers are looked up
	/// again on every getStageBackground call.
	/// </summary>
	Background BK;
	Background1 BK1;
	Background2 BK2;

	// 裏で飛んでる敵
	public GameObject BackItem;

	// 背景画像配列
	public Sprite[] BackgroundsOBJArray0;
	public Sprite[] BackgroundsOBJArray1;
	public Sprite[] BackgroundsOBJArray2;

	SpriteRenderer backOBJ;
	SpriteRenderer backOBJ1;
	SpriteRenderer backOBJ2;
	SpriteRenderer backOBJ3;

	SpriteRenderer backOBJ10;
	SpriteRenderer backOBJ11;
	SpriteRenderer backOBJ12;
	SpriteRenderer backOBJ13;

	SpriteRenderer backOBJ20;
	SpriteRenderer backOBJ21;
	SpriteRenderer backOBJ22;
	SpriteRenderer backOBJ23;

	public Canvas canvas;
	Text stageText;
	Text defeatText;
	Text enemyNumText;
	Text subShipNumText;
	Text distanceText;
	/// <summary>
	/// Includes any warp or chip 9 head start and is what the boss and distance-event thresholds
	/// compare against.
	/// </summary>
	int distance;
	/// <summary>
	/// Counts only units travelled in this scene, without the head start; it feeds the result
	/// screen and the day count.
	/// </summary>
	int distance_temp;
	Text itemNumText;

	Text humansText;

	private float distancetime;

	Text stageClearText;

	Text commentText;
	Text commentText2;

	Text barrierNumText;
	Text armorNumText;

	Text mainAmmoText;
	Text subAmmoText;
	Text barrageAmmoText;
	Text shipAmmoText;

	public GameObject partnerShip;
	Text coShipNumText;

	Text targetNameText;

	// 現在のステージ情報
	public int stage_number;

	// 敵出現数
	public int stage_enemy_num;

	// 敵出現数カウント
	public int stage_enemy_num_temp;

	// 敵を倒した数をカウント
	private int enemy_defeat;

	// 敵遭遇カウント
	private int enemy_num;

	// ボスが出現しているか
	private bool boss_out;

	// 味方艦をカウント
	public int coship_num;

	// アイテム取得数をカウント
	public int item_num;

	// 初期
	private bool isFirst = true;

	// 最終ステージか
	private int final_stage;

	// 転移距離
	private int warp_length;

	// 敵出現情報
	private string[] enemy_data = new string[99];

	// 背景速度倍率
	private float back_speed_bai = 1.0f;

	// 背景出力番号
	private int stage_backgrounds_no = -1;
	private int stage_backgrounds_no1 = -1;
	private int stage_backgrounds_no2 = -1;

	// 戦闘コメント
	private List<string> comment_list = new List<string>();
	private List<string> comment_list2 = new List<string>();

	// 敵出現間隔
	private float enemy_sporn_time = 0.5f;

	// 敵出現インターバル時間
	private float enemyintervalTime = 0.5f;

	// ステージスピード
	public float stage_speed = 1.0f;

	// 敵出現遅延時間
	private float enemy_out_point = 6;

	// 裏で飛んでる敵出現時間
	private float backitem_sporn_time = 2.5f;

	// 裏で飛んでる敵インターバル
	private float backitemintervalTime = 2.5f;

	// 裏で飛んでる敵リスト番号
	private int backitem_list_no = -1;

	// 裏で飛んでる敵出現時間上限
	private float backitem_list_time = 1.0f;

	// Dataオブジェクト
	private DataObjectScript DOS;

	// ボス警告
	private BossAlertScript bossAlert;
	PlayerShip playerShip;

	// エリア情報
 	private string[] area_data = new string[99];

	// ステージ情報
 	private string[] stage_data = new string[99];

	// ステージ起動オンオフ
	public bool stage_on = true;

	// ゲームオーバーカウント
	private float gameOverTime = 5.0f;

	// ステージで出現する敵のリスト
	private int[] enemy_list = new int[99];

	// ステージクリアタイム
	private float stage_clear_time = 5.0f;

	// ステージクリアコメントタイム
	private float stage_clear_time2 = 4.0f;

	// コメント表示時間
	private float comment2Time;
	private Transform comment2;

	// 距離
	private int[][] dist_comment_data = new int[99][];

	// 現在の距離コメント
	private int dist_comment = -1;

	// 現在の距離コメントID
	private int dist_comment_id = -1;

	// レアエネミー出現率
	private int rare_enemy_per = 650;

	// Use this for initialization
	void Start () {
		DOS = FindObjectOfType<DataObjectScript> ();

		BK = FindObjectOfType<Background> ();
		BK1 = FindObjectOfType<Background1> ();
		BK2 = FindObjectOfType<Background2> ();

		bossAlert = FindObjectOfType<BossAlertScript> ();

		playerShip = FindObjectOfType<PlayerShip>();

		// Initialize runs before any DOS field is read below.
		DOS.Initialize ();

		// ステージ情報を取得
		if (DOS != null) {
			stage_number = DOS.stage_number;
		} else {
			stage_number = 0;
		}

		// 転移エリアから
		if (DOS.warp_area != -1) {
			stage_number = DOS.warp_stage;
			DOS.stage_number = DOS.warp_stage;
			int area_no = int.Parse (StageData.stage_data [stage_number] [1]);
			int en_me_ta = int.Parse (StageData.area_data [area_no][14]);
			int stage_st = int.Parse (StageData.area_data [area_no][16]);
			warp_length = ((stage_number - stage_st) * en_me_ta);
			distance = warp_length;

			// The warp markers are cleared and saved at once so a later stage start does not warp
			// again.
			DOS.warp_area = -1;
			DOS.warp_stage = -1;
			DOS.warp_enemy_level = -1;

			DOS.Save ();
		} else if (DOS.chip_list.ContainsKey(9) && DOS.chip_list [9] > 0) {
			int area_no = int.Parse (StageData.stage_data [stage_number] [1]);
			int stage_c = int.Parse (StageData.area_data [area_no][2]);
			int en_me_ta = int.Parse (StageData.area_data [area_no][14]);
			if (DOS.chip_list [9] > stage_c - 1) {
				stage_number = stage_number + stage_c - 1;
				DOS.stage_number = stage_number;
				warp_length = (stage_c - 1) * en_me_ta;
			} else {
				stage_number = stage_number + DOS.chip_list [9];
				DOS.stage_number = stage_number;
				warp_length = DOS.chip_list [9] * en_me_ta;
			}

			distance = warp_length;
		}

		// Zero here means the first regular enemy waits one full spawn interval.
		enemyintervalTime = 0;
		// Columns of this row used by the class: 1 area, 2 stage label, 3 enemy quota, 4 boss id,
		// 5 boss distance, 6 final-stage flag, 7 spawn interval base, 8 to 10 background sprite
		// indices, 11 enemy list index, 12 and 13 background item list and its maximum interval,
		// 14 background speed.
		stage_data = StageData.getStatgeData (stage_number);
		DOS.area_number = int.Parse(stage_data [1]);

		getStageEnemy ();

		enemy_sporn_time = FunctionScript.getEnemySpornTime (float.Parse(stage_data[7]), DOS.enemy_level);

		backitem_list_no = int.Parse (stage_data [12]);
		backitem_list_time = float.Parse (stage_data [13]);

		canvas = FindObjectOfType<Canvas>();

		// ステージ出現数
		stage_enemy_num = int.Parse (stage_data [3]);

		// Children are matched by exact name. Update writes to most of these fields every frame,
		// so each named child has to exist under the canvas.
		foreach (Transform transform in canvas.transform) {
			if ( transform.name == "TextStage")
			{
				stageText = transform.gameObject.GetComponent<Text>();
				stageText.text = NameData.STAGE + stage_data[2];
			}
			if ( transform.name == "TextDefeat")
			{
				defeatText = transform.gameObject.GetComponent<Text>();
				defeatText.text = NameData.DEFEAT + enemy_defeat.ToString();
			}
			if ( transform.name == "TextEnemyNum")
			{
				enemyNumText = transform.gameObject.GetComponent<Text>();
				enemyNumText.text = NameData.ENEMY_NUM + enemy_num.ToString();
			}
			if ( transform.name == "TextDistance")
			{
				distanceText = transform.gameObject.GetComponent<Text>();
				distanceText.text = NameData.DIST2 + distance;
			}
			if ( transform.name == "TextHumans")
			{
				humansText = transform.gameObject.GetComponent<Text>();
				humansText.text = NameData.STAGE_HUMANS + "0";
			}
			if ( transform.name == "TextStageClear")
			{
				stageClearText = transform.gameObject.GetComponent<Text>();
			}
			if ( transform.name == "TextItemNum")
			{
				itemNumText = transform.gameObject.GetComponent<Text>();
				itemNumText.text = NameData.ITEM_NUM + item_num.ToString();
			}
			if ( transform.name == "CommentLine")
			{
				foreach (Transform ctransform in transform.transform) {
					if (ctransform.name == "Comment") {
						commentText = ctransform.transform.gameObject.GetComponent<Text> ();
						// Seeds the top comment log; it must come after commentText is assigned
						// because dispComment writes to it.
						dispComment (0, string.Empty, string.Empty);
					}
				}
			}
			if ( transform.name == "CommentLine2")
			{
				comment2 = transform;
				foreach (Transform ctransform in transform.transform) {
					if (ctransform.name == "Comment2") {
						commentText2 = ctransform.transform.gameObject.GetComponent<Text> ();
					}
				}

				// The second comment line starts hidden; dispComment2 shows it for 3.5 seconds at
				// a time.
				transform.gameObject.SetActive (false);
			}
			if (transform.name == "TextBarrierNum") {
				barrierNumText = transform.gameObject.GetComponent<Text> ();
			}
			if (transform.name == "TextArmorNum") {
				armorNumText = transform.gameObject.GetComponent<Text> ();
			}
			if (transform.name == "MTextAmmo") {
				mainAmmoText = transform.gameObject.GetComponent<Text> ();
				// An ammo maximum of 0 marks an energy weapon, shown as its gain; a negative
				// weapon index means no weapon and blanks the label, overriding the energy text.
				if (playerShip.mainAmmoMax == 0) {
					mainAmmoText.text = NameData.ENERGY_SUM + playerShip.mainEGain;
				}
				if (playerShip.main_weapon_no < 0) {
					mainAmmoText.text = string.Empty;
				}
			}
			if (transform.name == "STextAmmo") {
				subAmmoText = transform.gameObject.GetComponent<Text> ();
				if (playerShip.subAmmoMax == 0) {
					subAmmoText.text = NameData.ENERGY_SUM + playerShip.subEGain;
				}
				if (playerShip.sub_weapon_no < 0) {
					subAmmoText.text = string.Empty;
				}
			}
			if (transform.name == "BTextAmmo") {
				barrageAmmoText = transform.gameObject.GetComponent<Text> ();
				if (playerShip.barrageAmmoMax == 0) {
					barrageAmmoText.text = NameData.ENERGY_SUM + playerShip.barrageEGain;
				}
				if (playerShip.barrage_weapon_no < 0) {
					barrageAmmoText.text = string.Empty;
				}
			}
			if (transform.name == "HTextNum") {
				shipAmmoText = transform.gameObject.GetComponent<Text> ();
			}

			if (transform.name == "TextCoShipNum") {
				coShipNumText = transform.gameObject.GetComponent<Text> ();
			}
			if (transform.name == "TextTargetName") {
				targetNameText = transform.gameObject.GetComponent<Text> ();
			}
		}

		FunctionScript.DateAddOnly (1, DOS);

		partnerShipOut ();
		getStageBackground ();

		// Rows of this table are distance events: column 1 is the trigger distance and columns 2
		// and 3 pick the comment. A null first row leaves dist_comment_id at -1, which turns the
		// events off.
		dist_comment_data = StageData.getBattleCommentList(int.Parse (stage_data [1]));

		if (dist_comment_data [0] != null) {
			dist_comment_id = 0;
			dist_comment = dist_comment_data [dist_comment_id] [1];
		}

		// Runs after the quota and spawn interval are read from the stage row; the next-stage
		// branch in Update reloads both before calling it again, so the bonuses are added once per
		// stage.
		setModify ();

		// ステージスピードをステータスで加算
		if (DOS.chip_list.ContainsKey(6) && DOS.chip_list[6] > 0) {
			// Each chip 6 level adds 0.02 to the stage speed, so level 10 gives 1.2 and distance
			// ticks 20% faster.
			stage_speed = stage_speed + DOS.chip_list[6] / 50.0f;
		}

		SoundManagerScript.Instance.PlaySE (0);
	}

	/// <summary>
	/// Adds chip bonuses to values freshly read from stage_data: chip 4 adds its level to the enemy
	/// quota and chip 5 adds a tenth of a second per level to the spawn interval, so level 3 gives
	/// +0.3 s.
	/// </summary>
	public void setModify() {
		// ステージ出現敵数をステータスで加算
		if (DOS.chip_list.ContainsKey(4) && DOS.chip_list[4] > 0) {
			stage_enemy_num = stage_enemy_num + DOS.chip_list[4];
		}

		// 敵出現間隔をステータスで加算
		if (DOS.chip_list.ContainsKey(5) && DOS.chip_list[5] > 0) {
			enemy_sporn_time = enemy_sporn_time + (DOS.chip_list[5] / 10.0f);
		}
	}

	/// <summary>
	/// Spawns, for each key in consortship_list, as many partner ships as the key's value, just
	/// right of the start position, and counts them in coship_num for the HUD.
	/// </summary>
	public void partnerShipOut()
	{
		int[] ship_list_keys = new int[DOS.consortship_list.Count];
		DOS.consortship_list.Keys.CopyTo(ship_list_keys, 0);

		foreach (int key in ship_list_keys) {
			int list = DOS.consortship_list [key];
			for (int i = 0;i < list; i++) {
				// 初期位置を定める
				float Y = UnityEngine.Random.Range(StageData.topPosition, StageData.bottomPosition);
				float X = UnityEngine.Random.Range(StageData.startPosition + 8, StageData.startPosition + 12);
				// 実体化する処理
				GameObject enObj = null;
				enObj = Instantiate(partnerShip, new Vector3(X, Y, this.transform.position.z), Quaternion.identity) as GameObject;
				PlayerSubShipScript subShip = enObj.GetComponent<PlayerSubShipScript>();
				// Set before createShip so the new ship is already flagged as a partner when it
				// builds itself from the key.
				subShip.isPartnerShip = 1;
				subShip.createShip(key);
				coship_num++;
			}
		}
	}

	// Update is called once per frame
	void Update () {

		// Runs only on the first frame. In solo play it shows opening comment 1 and drops the
		// spawn offset to 0, so enemies appear at endPosition instead of 6 units beyond it.
		if (isFirst) {
			if(playerShip.isOne){
				dispComment2 (0, 1, string.Empty, string.Empty);
				enemy_out_point = 0f;
			}else{
				dispComment2 (0, 0, string.Empty, string.Empty);
			}
			isFirst = false;
			FindObjectOfType<GameSceneScript>().setIsOneButton();
		}

		// Once a boss is out the speed multiplier is forced to 0.5 for all three layers and stays
		// there until getStageBackground reloads column 14 for the next stage.
		if (boss_out == false) {
			BK.Scroll (back_speed_bai);
		} else {
			back_speed_bai = 0.5f;
			BK.Scroll (back_speed_bai);
		}
			
		BK1.Scroll (back_speed_bai);
		BK2.Scroll (back_speed_bai);
			
		if (boss_out == false) {
			// Distance goes up by one each time the speed-scaled time passes 1 second, and any
			// remainder is dropped. At 60 fps and stage speed 1.2 each frame adds 0.02, so a unit
			// takes 51 frames, about 0.85 s.
			distancetime += Time.deltaTime * stage_speed;
			if (distancetime > 1 && boss_out == false) {
				distancetime = 0;
				distance++;
				distance_temp++;
				distanceText.text = NameData.DIST2 + distance; 
			}
		}

		// ボス出現チェック
		if (boss_out == false && distance > int.Parse (stage_data [5])) {
			bossAlert.GetComponent<BossAlertScript> ().BossAppear (NameData.STAGE_WARN, 0);
			SoundManagerScript.Instance.PlaySE (14);
			int boss_no = int.Parse (stage_data [4]);
			outEnemy (boss_no, true);
			dispComment (14, string.Empty, string.Empty);
			enemy_sporn_time = 10f;
		}

		defeatText.text = NameData.DEFEAT + enemy_defeat.ToString();
		if (playerShip != null) {
			barrierNumText.text = playerShip.barrier.ToString() + "/" + playerShip.max_barrier.ToString();
			armorNumText.text = playerShip.armor.ToString() + "/" + (playerShip.max_armor + playerShip.max_armor_plus).ToString();

			// Finite ammo shows current/max, an energy weapon shows its gain, and with no weapon
			// the text stays as Start left it.
			if (playerShip.mainAmmoMax > 0) {
				mainAmmoText.text = playerShip.mainAmmo.ToString() + "/" + playerShip.mainAmmoMax.ToString();
			} else if (playerShip.main_weapon_no >= 0) {
				mainAmmoText.text = NameData.ENERGY_SUM + playerShip.mainEGain;
			}

			if (playerShip.subAmmoMax > 0) {
				subAmmoText.text = playerShip.subAmmo.ToString() + "/" + playerShip.subAmmoMax.ToString();
			} else if (playerShip.sub_weapon_no >= 0) {
				subAmmoText.text = NameData.ENERGY_SUM + playerShip.subEGain;
			}

			if (playerShip.barrageAmmoMax > 0) {
				barrageAmmoText.text = playerShip.barrageAmmo.ToString() + "/" + playerShip.barrageAmmoMax.ToString();
			} else if (playerShip.barrage_weapon_no >= 0) {
				barrageAmmoText.text = NameData.ENERGY_SUM + playerShip.barrageEGain;
			}
			shipAmmoText.text = playerShip.current_sub_ship_have.ToString() + "/" + (playerShip.max_sub_ship_out).ToString();
			coShipNumText.text = NameData.COSHIP + coship_num;

			if (playerShip.targetShip != null) {
				// The target may be a child object, so the EnemyShip is looked up on it or its
				// parents; bosses get the main-ship suffix.
				EnemyShip es = playerShip.targetShip.GetComponentInParent<EnemyShip> ();
				if (es.isBoss) {
					targetNameText.text = NameData.TARGET_NAME + es.enemyname + NameData.MAINSHIP;
				} else {
					targetNameText.text = NameData.TARGET_NAME + es.enemyname;
				}
			} else {
				targetNameText.text = NameData.TARGET_NAME;
			}
		} else {
			barrierNumText.text = "0" + "/" + playerShip.max_barrier.ToString();
			armorNumText.text = "0" + "/" + (playerShip.max_armor + playerShip.max_armor_plus).ToString();
		}

		humansText.text = NameData.STAGE_HUMANS + DOS.humans_temp;
		itemNumText.text = NameData.ITEM_NUM + item_num.ToString();

		// 敵出現情報
		if (stage_enemy_num > stage_enemy_num_temp) {
			enemyintervalTime += Time.deltaTime;
			if (enemyintervalTime >= enemy_sporn_time) {
				enemyintervalTime = 0;
				int en_num = UnityEngine.Random.Range (0, StageData.enemy_list [int.Parse (stage_data [11])].Length);
				int en_no = enemy_list [en_num];
				// Integer Range excludes the upper bound, so each spawn has a 1 in 650 chance of
				// being swapped for a rare enemy; the rare spawn still counts toward the quota.
				int rare_num = UnityEngine.Random.Range (0, rare_enemy_per);
				if (rare_num == 0) {
					rare_num = UnityEngine.Random.Range (0, StageData.rare_enemy_list [0].Length);
					en_no = StageData.rare_enemy_list [0][rare_num];
					dispComment2 (0, 19, string.Empty, string.Empty);
				}
			
				stage_enemy_num_temp++;
				outEnemy (en_no, false);
			}
		}

		// 裏で飛んでる敵出現情報
		if (backitem_list_no >= 0) {
			backitemintervalTime += Time.deltaTime;
			if (backitemintervalTime >= backitem_sporn_time) {
				backitemintervalTime = 0;
				backitem_sporn_time = UnityEngine.Random.Range (0.1f, backitem_list_time);
				int back_num = UnityEngine.Random.Range (0, StageData.backitem_list [backitem_list_no].Length);
				outBackItem(StageData.backitem_list [backitem_list_no] [back_num], false);
			}
		}

		// ゲームオーバー
		if (DOS.game_over && gameOverTime > 0) {
			gameOverTime -= 1 * Time.deltaTime;
			if (gameOverTime <= 0) {
				gameOverTime = 0;
				DOS.clear_defeat_num = enemy_defeat;
				DOS.clear_distance_num = distance_temp;
				DOS.clear_days_num = Mathf.FloorToInt(distance_temp / 10.0f);
				FindObjectOfType<SceneCotrol> ().ToGameOver ();
			}
		}

		// ボスを倒した時の処理
		if (DOS.boss_defeat) {
			
			// Column 6 nonzero means this boss ends the area (StageClearMove sends 2 to the ending
			// and 1 to the clear scene); 0 means the next stage loads in this scene.
			final_stage = int.Parse (stage_data[6]);

			if (final_stage != 0) {

				// タイムスケールを戻す
				Time.timeScale = 1;
				dispComment (8, string.Empty, string.Empty);
				dispComment2 (0, 6, string.Empty, string.Empty);

				// ボスデフィートフラグをかえす
				DOS.boss_defeat = false;
				DOS.stage_clear = true;
				playerShip.stage_clear = true;

				// ステージクリアテキストを表示する
				stageClearText.enabled = true;


				int area_number = int.Parse(stage_data[1]);
				area_data = StageData.area_data [area_number];
				int local_flag = int.Parse (area_data [15]);

				// アクセスしたエリアの番号が最大エリア数より上だったとき
				if (local_flag == 0 && area_number >= DOS.max_area) {
					DOS.max_area = area_number + 1;
					if (DOS.max_area > DOS.area_max) {
						DOS.max_area = DOS.area_max;
					}
				}

				int res_num = int.Parse (area_data [8]);
				int chip_get = int.Parse (area_data [7]);
				int chip_get_per = 1;

				// エリアクリア産出物を設定
				if (DOS.enemy_level == 0) {
					if(DOS.clear_area_list.ContainsKey(area_number))
					{
						DOS.clear_area_list[area_number]++;
					}
					else
					{
						DOS.clear_area_list[area_number] = 1;
					}

					DOS.clear_resource_num = DOS.clear_resource_num + (res_num * 1);
					chip_get_per = int.Parse (area_data [9]);
				} else if (DOS.enemy_level == 1) {
					if(DOS.clear_area_list1.ContainsKey(area_number))
					{
						DOS.clear_area_list1[area_number]++;
					}
					else
					{
						DOS.clear_area_list1[area_number] = 1;
					}

					DOS.clear_resource_num = DOS.clear_resource_num + (res_num * 2);
					chip_get_per = int.Parse (area_data [10]);
				} else if (DOS.enemy_level == 2) {
					if(DOS.clear_area_list2.ContainsKey(area_number))
					{
						DOS.clear_area_list2[area_number]++;
					}
					else
					{
						DOS.clear_area_list2[area_number] = 1;
					}

					DOS.clear_resource_num = DOS.clear_resource_num + (res_num * 4);
					chip_get_per = int.Parse (area_data [11]);
				} else if (DOS.enemy_level == 3) {
					if(DOS.clear_area_list3.ContainsKey(area_number))
					{
						DOS.clear_area_list3[area_number]++;
					}
					else
					{
						DOS.clear_area_list3[area_number] = 1;
					}

					DOS.clear_resource_num = DOS.clear_resource_num + (res_num * 6);
					chip_get_per = int.Parse (area_data [12]);
				} else if (DOS.enemy_level == 4) {
					if(DOS.clear_area_list4.ContainsKey(area_number))
					{
						DOS.clear_area_list4[area_number]++;
					}
					else
					{
						DOS.clear_area_list4[area_number] = 1;
					}

					DOS.clear_resource_num = DOS.clear_resource_num + (res_num * 10);
					chip_get_per = int.Parse (area_data [13]);
				}

				if (playerShip.isOne) {
					FunctionScript.setSoloClearPoint (DOS, area_number, DOS.enemy_level);
				}

				// チップ取得判定の乱数
				int chip_date = UnityEngine.Random.Range (0, 101);

				if (DOS.isDEBUG) {
					chip_date = 0;
				}

				// チップをゲットしました！
				if (chip_get > 0 && chip_get_per >= chip_date) {
					if (!DOS.chip_list.ContainsKey(chip_get)) {
						DOS.chip_list [chip_get] = 0;
					}

					// The max-level entry is created only the first time this chip is won, and
					// only then are comment 18 and DOS.chip_get set.
					if(!DOS.chip_list_max.ContainsKey(chip_get))
					{
						DOS.chip_list_max[chip_get] = 0;
						// ステータスが１回もゲットしたことがない時だけ表示
						dispComment2(0, 18, string.Empty, string.Empty);
						DOS.chip_get = true;
					}
				}

				// The exit takes stage_clear_time (5 s), then StageClear2 moves the player right
				// and waits stage_clear_time2 (4 s) before StageClearMove, about 9 seconds in all.
				StartCoroutine (StageClear (stage_clear_time));

			// 次のステージ
			} else {

				dispComment (12, string.Empty, string.Empty);
				dispComment2 (0, 2, string.Empty, string.Empty);
				bossAlert.GetComponent<BossAlertScript> ().BossAppear (NameData.STAGE_BOSS_CLEAR, 1);
				// The new stage row must be loaded before the calls below, since each of them
				// reads stage_data. Distance and enemyintervalTime carry over, while the spawn
				// count is reset to restart the quota.
				DOS.stage_number++;
				stage_number = DOS.stage_number;
				stage_data = StageData.getStatgeData (stage_number);
				boss_out = false;
				DOS.boss_defeat = false;

				// 敵が倒された時の処理（再取得したステージ情報に置き換わった時
				stageText.text = NameData.STAGE + stage_data[2];
				getStageEnemy ();
				getStageBackground ();

				enemy_sporn_time = FunctionScript.getEnemySpornTime (float.Parse(stage_data[7]), DOS.enemy_level);

				// 裏で飛んでる敵の取得
				backitem_list_no = int.Parse (stage_data [12]);
				backitem_list_time = float.Parse (stage_data [13]);

				// ステージ出現数
				stage_enemy_num = int.Parse (stage_data [3]);

				setModify ();

				// 敵出現情報リセット
				stage_enemy_num_temp = 0;
			}
			
		} // ボス撃破処理終わり

		// 距離イベント
		if (dist_comment_id >= 0) {
			// At most one distance event fires per frame; after it the next row's trigger is
			// loaded, and a null row ends the events.
			if (distance >= dist_comment) {

				dispComment2 (dist_comment_data [dist_comment_id] [2], dist_comment_data [dist_comment_id] [3], string.Empty, string.Empty);

				dist_comment_id++;
				if (dist_comment_data [dist_comment_id] != null) {
					dist_comment = dist_comment_data [dist_comment_id] [1];
				} else {
					dist_comment = -1;
					dist_comment_id = -1;
				}
			}
		}

		// コメント表示時間
		if (comment2Time > 0) {
			comment2Time -= Time.deltaTime;
			// Hides the second comment line when the 3.5 s timer set by dispComment2 runs out.
			if (comment2Time <= 0) {
				comment2.gameObject.SetActive (false);
			}
		}
	} // アップデートおわり

	// ステージクリア時のコルーチン
	IEnumerator StageClear(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		StartCoroutine (StageClear2 (stage_clear_time2));

	}

	/// <summary>
	/// Sends the player ship off to the right, then waits before leaving the scene.
	/// </summary>
	IEnumerator StageClear2(float waitTime)
	{
		playerShip.moveRight ();
		yield return new WaitForSeconds(waitTime);

		StageClearMove ();

	}

	// ステージクリア後の遷移処理
	public void StageClearMove() {
		DOS.clear_defeat_num = enemy_defeat;
		DOS.clear_distance_num = distance_temp;
		DOS.clear_days_num = Mathf.FloorToInt(distance_temp / 10.0f);
		if (final_stage == 2 && DOS.stage_clear) {
			FindObjectOfType<SceneCotrol> ().ToEndhing1 ();
		} else if (final_stage == 1 && DOS.stage_clear) {
			FindObjectOfType<SceneCotrol> ().ToStageClear ();
		} else {
			// エリアジャンプドア
			int area_num = int.Parse(stage_data[1]);
			area_data = StageData.area_data [area_num];
			// Otherwise, for areas with column 15 = 0 below difficulty 4, a warp point is recorded
			// that Start will use next time. It is the current stage capped at the area start plus
			// half its stage count: start 10 with 6 stages caps at 13, so stage 15 records 13 and
			// stage 11 records 11.
			if (int.Parse (area_data [15]) == 0 && DOS.enemy_level < 4) {
				DOS.warp_area = int.Parse (stage_data [1]);
				DOS.warp_stage = stage_number;
				int warp_stage_st = Mathf.FloorToInt (int.Parse (area_data [2]) / 2);
				int stage_st = int.Parse (area_data [16]);
				if (warp_stage_st + stage_st <= DOS.warp_stage) {
					DOS.warp_stage = warp_stage_st + stage_st;
				}
				DOS.warp_enemy_level = DOS.enemy_level;
			}
			FindObjectOfType<SceneCotrol> ().ToStageClear ();
		}
	}

	// 裏で飛んでる敵の出力
	public void outBackItem(int backitem_no, bool boss) {
		// 初期位置を定める
		float Y = UnityEngine.Random.Range(StageData.topPosition, StageData.bottomPosition);
		// 実体化する処理
		GameObject enObj = null;
		// Background items appear at endPosition2 at a random height, and BackStart sets them up
		// from the chosen list entry.
		enObj = Instantiate (BackItem, new Vector3 (StageData.endPosition2, Y, this.transform.position.z), Quaternion.identity) as GameObject;
		BackgroundItemScript bis = enObj.GetComponent<BackgroundItemScript> ();
		bis.BackStart (backitem_no);
	}

	// 敵出現時の出力
	public void outEnemy(int enemy_no, bool boss) {
		enemy_data = EnemyData.getEnemyData (enemy_no);
		// 初期位置を定める
		float Y = UnityEngine.Random.Range(StageData.topPosition, StageData.bottomPosition);
		// 実体化する処理
		GameObject enObj = null;
		// Enemies appear past endPosition by enemy_out_point, which is 6 units, or 0 in solo play.
		enObj = Instantiate (Enemy, new Vector3 (StageData.endPosition+ enemy_out_point, Y, this.transform.position.z), Quaternion.identity) as GameObject;
		EnemyShip enship = enObj.GetComponent<EnemyShip> ();

		if (boss) {
			// isBoss and isMAX_LEVEL are set before EnemyStart so it sees them. Setting boss_out
			// stops distance and the boss check, and areas from 10 up get the max-level flag.
			enship.isBoss = true;
			boss_out = true;
			if (int.Parse (stage_data [1]) >= 10) {
				enship.isMAX_LEVEL = true;
			}
		} 
	
		enship.EnemyStart (enemy_no);
		// Counts enemies met; minusEnemyLabel lowers this on each kill, so the label shows how
		// many are still around.
		enemy_num++;
		enemyNumText.text = NameData.ENEMY_NUM + enemy_num.ToString ();
	}

	// ステージの敵情報を取得
	public void getStageEnemy() {
		// Copies into the fixed 99-slot array, so a list longer than 99 cannot be copied. Slots
		// beyond a shorter list keep the previous stage's values but are never chosen.
		StageData.enemy_list[int.Parse (stage_data [11])].CopyTo (enemy_list, 0);
	}

	// ステージ背景情報を取得
	public void getStageBackground() {
		// Reloading column 14 also ends the 0.5 boss slowdown set in Update.
		back_speed_bai = float.Parse (stage_data [14]);

		foreach (Transform transform in BK.transform) {
			if ( transform.name == "Back") {
				backOBJ = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "Back1") {
				backOBJ1 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "Back2") {
				backOBJ2 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "Back3") {
				backOBJ3 = transform.gameObject.GetComponent<SpriteRenderer> ();
			}
		}

		stage_backgrounds_no = int.Parse (stage_data [8]);
		// -1 hides all four renderers of a layer; any other value puts the same sprite on all
		// four, and the index must fit the sprite array for that layer.
		if (stage_backgrounds_no == -1) {
			backOBJ.enabled = false;
			backOBJ1.enabled = false;
			backOBJ2.enabled = false;
			backOBJ3.enabled = false;
		} else {
			backOBJ.enabled = true;
			backOBJ1.enabled = true;
			backOBJ2.enabled = true;
			backOBJ3.enabled = true;
			backOBJ.sprite = BackgroundsOBJArray0 [stage_backgrounds_no];
			backOBJ1.sprite = BackgroundsOBJArray0 [stage_backgrounds_no];
			backOBJ2.sprite = BackgroundsOBJArray0 [stage_backgrounds_no];
			backOBJ3.sprite = BackgroundsOBJArray0 [stage_backgrounds_no];
		}

		foreach (Transform transform in BK1.transform) {
			if ( transform.name == "BackOBJ1") {
				backOBJ10 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ11") {
				backOBJ11 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ12") {
				backOBJ12 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ13") {
				backOBJ13 = transform.gameObject.GetComponent<SpriteRenderer> ();
			}
		}

		stage_backgrounds_no1 = int.Parse (stage_data [9]);
		if (stage_backgrounds_no1 == -1) {
			backOBJ10.enabled = false;
			backOBJ11.enabled = false;
			backOBJ12.enabled = false;
			backOBJ13.enabled = false;
		} else {
			backOBJ10.enabled = true;
			backOBJ11.enabled = true;
			backOBJ12.enabled = true;
			backOBJ13.enabled = true;
			backOBJ10.sprite = BackgroundsOBJArray1 [stage_backgrounds_no1];
			backOBJ11.sprite = BackgroundsOBJArray1 [stage_backgrounds_no1];
			backOBJ12.sprite = BackgroundsOBJArray1 [stage_backgrounds_no1];
			backOBJ13.sprite = BackgroundsOBJArray1 [stage_backgrounds_no1];
		}

		foreach (Transform transform in BK2.transform) {
			if ( transform.name == "BackOBJ2") {
				backOBJ20 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ21") {
				backOBJ21 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ22") {
				backOBJ22 = transform.gameObject.GetComponent<SpriteRenderer> ();
			} else if (transform.name == "BackOBJ23") {
				backOBJ23 = transform.gameObject.GetComponent<SpriteRenderer> ();
			}
		}

		stage_backgrounds_no2 = int.Parse (stage_data [10]);
		if (stage_backgrounds_no2 == -1) {
			backOBJ20.enabled = false;
			backOBJ21.enabled = false;
			backOBJ22.enabled = false;
			backOBJ23.enabled = false;
		} else {
			backOBJ20.enabled = true;
			backOBJ21.enabled = true;
			backOBJ22.enabled = true;
			backOBJ23.enabled = true;
			backOBJ20.sprite = BackgroundsOBJArray2 [stage_backgrounds_no2];
			backOBJ21.sprite = BackgroundsOBJArray2 [stage_backgrounds_no2];
			backOBJ22.sprite = BackgroundsOBJArray2 [stage_backgrounds_no2];
			backOBJ23.sprite = BackgroundsOBJArray2 [stage_backgrounds_no2];
		}
			
	}

	// プレイヤーが倒した時に
	public void AddPoint(int expParm, int enemy_no)
	{
		// Called once per kill. The scene counter always goes up, while the saved career counters
		// rise only while the total is below defeat_max.
		enemy_defeat++;
		minusEnemyLabel ();
		bool is_ADD = false;

		// 累計撃破数
		if (DOS.defeat_max > DOS.enemy_defeat) {
			DOS.enemy_defeat++;
			DOS.bonus_defeat1++;
			is_ADD = true;
		}


		// Experience is gained only below the level cap. The bonus in status_list[0] is added
		// first, then solo play multiplies by 1.3 rounded up: 10 + 2 = 12 becomes 16. The total is
		// capped at exp_max.
		if (DOS.level_max > DOS.status_level) {
			if(DOS.status_list.ContainsKey(0)){
				expParm = expParm + DOS.status_list[0];
			}
			if(playerShip.isOne){
				expParm = Mathf.CeilToInt(expParm * 1.3f);
			}
			DOS.exp = DOS.exp + expParm;
			if (DOS.exp >= DOS.exp_max) {
				DOS.exp = DOS.exp_max;
			}

			// レベルアップチェック
			int level_up = 0;
			level_up = FunctionScript.getStatusLevelUpCheck (DOS.status_level);

			// One kill can give several levels. Each level adds a point to the current job's
			// status_list entry; above the job's maximum (job data column 4) it is clamped and the
			// extra point goes to status_list[0], then the ship recalculates its stats.
			while (DOS.exp >= level_up) {
				DOS.status_level = DOS.status_level + 1;
				// 次のレベルまでの経験値を取得
				level_up = FunctionScript.getStatusLevelUpCheck (DOS.status_level);

				dispComment (18, NameData.BATTLE_COMMENT [17] + DOS.status_level, string.Empty);
				dispComment2(0, 15, string.Empty, string.Empty);

				if (DOS.status_list.ContainsKey((int)DOS.job_id)) {
					DOS.status_list [(int)DOS.job_id] = DOS.status_list [(int)DOS.job_id] + 1;

					// 最大値を超えたら最大値に戻す
					if (int.Parse (JobClassData.getJobData ((int)DOS.job_id) [4]) < DOS.status_list [(int)DOS.job_id]) {
						DOS.status_list [(int)DOS.job_id] = int.Parse (JobClassData.getJobData ((int)DOS.job_id) [4]);
						DOS.status_list [0] = (DOS.status_list.ContainsKey(0) ? DOS.status_list [0] : 0) + 1;
					}
				} else {
					DOS.status_list [(int)DOS.job_id] = 1;
				}

				playerShip.setModify ();
			}
		}

		// 職業別累計得点
		DOS.job_list[(int)DOS.job_id] = DOS.job_list[(int)DOS.job_id] + 1;
		if (DOS.job_list [(int)DOS.job_id] > DOS.job_exp_max) {
			DOS.job_list [(int)DOS.job_id] = DOS.job_exp_max;
		}

		// 撃破した敵をリストに記録
		if (DOS.enemy_list.ContainsKey (enemy_no)) {
			if (is_ADD) {
				DOS.enemy_list [enemy_no]++;
			}
		} else {
			DOS.enemy_list [enemy_no] = 1;
		}

		// 撃破した艦種をリストに記録
		if (DOS.ship_type_list.ContainsKey (playerShip.ship_type)) {
			if (is_ADD) {
				DOS.ship_type_list [playerShip.ship_type]++;
			}
		} else {
			DOS.ship_type_list [playerShip.ship_type] = 1;
		}

	}

	// 遭遇した敵を撃破した時の処理
	public void minusEnemyLabel()
	{
		// The guard keeps the count from going below zero when kills outnumber spawns counted
		// here.
		if (enemy_num > 0) {
			enemy_num--;
			enemyNumText.text = NameData.ENEMY_NUM + enemy_num.ToString(); 
		}
	}

	// コメント
	public void dispComment(int comment_id, string beforeSt, string afterSt) {
		// Keeps the last four lines: when a fifth is added the oldest is dropped. The text is
		// rebuilt with a newline after each line.
		comment_list.Add (beforeSt + NameData.BATTLE_COMMENT[comment_id] + afterSt);
		if (comment_list.Count >= 5) {
			comment_list.RemoveAt (0);
		}

		commentText.text = string.Empty;
		foreach (string i in comment_list) {
			commentText.text = commentText.text + i + "\n";
		}
	}

	// コメント２（上下段で変更
	public void dispComment2(int comment_id, int comment_id2, string beforeSt, string afterSt) {
		// Does nothing while battle comments are turned off. Otherwise it shows the line again,
		// restarts the 3.5 s timer and keeps only the newest message, since the list is trimmed as
		// soon as it holds two.
		if (DOS.battle_comment_id > 0) {
			comment2Time = 3.5f;
			comment2.gameObject.SetActive (true);
		
			comment_list2.Add (beforeSt + NameData.BATTLE_COMMENT2 [comment_id][comment_id2] + afterSt);
			if (comment_list2.Count >= 2) {
				comment_list2.RemoveAt (0);
			}

			commentText2.text = string.Empty;
			foreach (string i in comment_list2) {
				commentText2.text = commentText2.text + i + "\n";
			}
		}
	}
}
