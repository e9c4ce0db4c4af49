/*
 * Holds the player's whole game state on one object that survives scene loads, and moves the saved
 * part to and from PlayerPrefs as JSON. Awake copies the field initializers into a SaveData
 * snapshot. Load falls back on that snapshot when the chosen slot was never saved, then overwrites
 * every saved field through setData. Save goes the other way through getData, which turns each
 * dictionary into parallel key and value lists because JsonUtility cannot store dictionaries.
 * Fields outside getData and setData, such as the stage, screen and limit values, are neither
 * written by Save nor changed by Load; Initialize and clearTemp reset the per-stage ones.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// The player's data, kept on a persistent object of the Title scene. A new game starts from the
/// values below; Load and Save move the saved part through PlayerPrefs, one key per slot.
/// </summary>
public class DataObjectScript : MonoBehaviour {

	//ゲームバージョン
	public string ver = "Ver0.0.X";

	//セーブスロット(0 or 1)
	public int user_number = 0;

	//開発モード
	public ObscuredBool isDEBUG = false;
	/// <summary>
	/// A plain bool, unlike isDEBUG, and not part of SaveData, so it resets only when the object is
	/// made again.
	/// </summary>
	public bool isDEBUGUsed = false;

	//------------ 保存する値 ------------

	//プレイヤー情報
	public ObscuredInt user_id = -1;
	/// <summary>
	/// Starts empty; setData also turns a null name from a loaded save into the empty string, so
	/// readers can rely on it never being null.
	/// </summary>
	public string user_name = string.Empty;
	public ObscuredInt status_level = 0;
	public ObscuredInt exp = 0;
	public ObscuredInt enemy_defeat = 0;
	public int bonus_defeat1 = 0;
	public ObscuredInt job_id = 0;
	public ObscuredInt class_id = 0;
	public ObscuredInt gold = 0;
	public ObscuredInt resource = 0;
	public ObscuredInt population = 0;
	public ObscuredInt distance = 0;
	public ObscuredInt game_over_num = 0;
	public ObscuredInt earth_level = 0;
	public ObscuredInt max_area = 0;
	public ObscuredInt chip_level = 0;

	//経過年月日
	public ObscuredInt game_year = 1;
	public ObscuredInt game_month = 1;
	public ObscuredInt game_date = 1;

	//装備 (-1 = none)
	public ObscuredInt ship_no = 0;
	public ObscuredInt main_weapon_no = 0;
	public ObscuredInt sub_weapon_no = 0;
	public ObscuredInt barrage_weapon_no = 0;
	public ObscuredInt generator_no = 0;
	/// <summary>
	/// The only equipment slot that starts at -1 (none); subship_list below holds key -1 so that
	/// the none choice counts as owned.
	/// </summary>
	public ObscuredInt subship_no = -1;

	//自機の値 (PlayerShip copies them here)
	public ObscuredInt max_armor = 0;
	public ObscuredInt max_armor_plus = 0;
	public ObscuredInt max_barrier = 0;
	public ObscuredInt max_barrier_plus = 0;
	public ObscuredInt armor = 0;
	public ObscuredInt barrier = 0;

	//リスト類 (first entries as in CloudDataScript)
	public Dictionary<int,int> status_list = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> job_list = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> class_list = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> dev_ship_list = new Dictionary<int,int>(){{0,1},{1,1},{2,1}};
	public Dictionary<int,int> ship_list = new Dictionary<int,int>(){{0,1},{1,1}};
	public Dictionary<int,int> chip_list = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> chip_list_max = new Dictionary<int,int>(){{0,1}};
	public Dictionary<int,int> ship_type_list = new Dictionary<int,int>(){{1,0}};
	public Dictionary<int,int> clear_area_list = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> clear_area_list1 = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> clear_area_list2 = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> clear_area_list3 = new Dictionary<int,int>(){{0,0}};
	public Dictionary<int,int> clear_area_list4 = new Dictionary<int,int>(){{0,0}};
	/// <summary>
	/// The only list with string values, so setData rebuilds it inline instead of through toDic; a
	/// new game starts it empty.
	/// </summary>
	public Dictionary<int,string> clear_area_list_solo = new Dictionary<int,string>();
	public Dictionary<int,int> consortship_list = new Dictionary<int,int>(){{1,1}};
	public Dictionary<int,int> consortship_group_list = new Dictionary<int,int>();
	public Dictionary<int,int> enemy_list = new Dictionary<int,int>(){{0,0}};
	/// <summary>
	/// In these equipment lists the key -1 stands for the none choice and is owned from the start
	/// with count 1, next to item 0 or 1.
	/// </summary>
	public Dictionary<int,int> subship_list = new Dictionary<int,int>(){{-1,1},{1,1}};
	public Dictionary<int,int> main_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
	public Dictionary<int,int> sub_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
	public Dictionary<int,int> barrage_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
	public Dictionary<int,int> generator_list = new Dictionary<int,int>(){{0,1}};

	//設定 0:camera size kept 1:damage labels on 2:formation kept 3:60fps
	public Dictionary<int,int> setting_list = new Dictionary<int,int>(){{0,0},{1,0},{2,0},{3,0}};
	/// <summary>
	/// Stored as plain floats in SaveData; getData casts each one out of its obscured type and
	/// setData assigns it back.
	/// </summary>
	public ObscuredFloat BGM = 1f;
	public ObscuredFloat SE = 1f;
	public bool Mute = false;
	public ObscuredFloat game_speed = 1f;
	public ObscuredFloat cameraSize = 3f;
	public bool isFirst = true;

	//戦闘設定
	public int enemy_level = 0;
	public int target_obj = 0;
	public ObscuredInt move_set = 0;
	public ObscuredInt b_move_set = 0;
	public ObscuredInt move_set_3 = 0;
	public ObscuredInt c_move_set = 0;
	public ObscuredInt battle_bar_id = 0;
	public int battle_comment_id = 0;

	//転移ポイント (-1 = none)
	public int warp_area = -1;
	public ObscuredInt warp_stage = -1;
	public ObscuredInt warp_enemy_level = -1;

	//------------ 保存しない値 ------------

	//ステージ
	public ObscuredInt stage_number = 0;
	/// <summary>
	/// From here down nothing is saved, so Load keeps whatever these held before; switching save
	/// slots does not reset the current stage or map.
	/// </summary>
	public int area_number = 0;
	public int map_id = 0;
	public int battle_sound_id = -1;
	public int target_update_mode = 0;
	public int current_sub_ship_out = 0;
	public bool isMapNameOut = true;

	//戦闘中 (Initialize, clearTemp)
	public bool game_over = false;
	public bool game_over_scene = false;
	public bool boss_defeat = false;
	public bool stage_clear = false;
	public bool chip_get = false;
	public int clear_defeat_num = 0;
	public int clear_distance_num = 0;
	public int clear_days_num = 0;
	public int clear_resource_num = 0;
	public int humans_temp = 0;
	public Dictionary<int,int> main_weapon_list_temp = new Dictionary<int,int>();
	public Dictionary<int,int> sub_weapon_list_temp = new Dictionary<int,int>();
	public Dictionary<int,int> barrage_weapon_list_temp = new Dictionary<int,int>();
	public Dictionary<int,int> generator_list_temp = new Dictionary<int,int>();
	public Dictionary<int,int> dev_ship_list_temp = new Dictionary<int,int>();

	//画面
	public bool stauts_up = false;
	public bool cloud_stauts_up = false;
	public bool equip_up = false;
	public bool equipgene_up = false;
	public bool equip_subship_up = false;
	public bool help_up = false;
	public int help_id = 0;
	public int equip_mode = 0;
	public ObscuredInt factory_mode = 0;
	public string cloud_name = string.Empty;
	public int cloud_id = -1;

	//------------ 上限 ------------

	//last rows of StageData.area_data, JobClassData.class_data, EarthLevelData
	public int area_max = int.Parse (StageData.area_data [StageData.area_data.Length - 1] [0]);
	public int class_max = int.Parse (JobClassData.class_data [JobClassData.class_data.Length - 1] [0]);
	public int earth_max = int.Parse (EarthLevelData.earth_level_data [EarthLevelData.earth_level_data.Length - 1] [1]);
	public int level_max = 9999;
	//exp of Lv9999: getStatusLevelUpCheck(9998)
	public int exp_max = 999600050;
	public int job_exp_max = 999999999;
	public int defeat_max = 999999999;
	public ObscuredInt gold_max = 999999999;
	public ObscuredInt resource_max = 999999999;
	public int people_max = 999999999;
	public int weapon_level_max = 999;
	public ObscuredInt ship_type_max = 999;
	public ObscuredInt damage_max = 99999;
	//chip +/- step
	public ObscuredInt bai_chip = 1;

	//新規ゲームの値
	private SaveData new_game;

	/// <summary>
	/// Keeps this object across scene loads; Scenes.Persistent makes a new one only when
	/// FindObjectOfType finds none left.
	/// </summary>
	void Awake () {
		DontDestroyOnLoad (gameObject);
		// Snapshot of the initial values, taken before any Load has run. Later loads copy from it
		// without changing it, because getData copies every dictionary into new lists and toDic
		// builds new dictionaries.
		new_game = getData ();
	}

	//スロットのデータを読む (never saved: a new game)
	public void Load () {
		// The key is "save0" or "save1" from user_number, so user_number must be set to the wanted
		// slot before Load or Save.
		string key = "save" + user_number;
		// An empty slot yields a fresh new game: setData applies the Awake snapshot, including the
		// default dictionaries, e.g. ship_list {0:1, 1:1}.
		SaveData data = new_game;
		if (PlayerPrefs.HasKey (key)) {
			// A field absent from the stored JSON keeps its SaveData default (0, false or null),
			// not the new-game value; e.g. a missing subship_no becomes 0 rather than -1.
			data = JsonUtility.FromJson<SaveData> (PlayerPrefs.GetString (key));
		}
		// Every saved field is replaced, and every dictionary becomes a new instance, so
		// references to the old dictionaries held elsewhere go stale.
		setData (data);
	}

	//スロットに保存
	public void Save () {
		// Writes the same SaveData shape that Load reads; renaming a SaveData field would make
		// existing saves load that value as its default.
		PlayerPrefs.SetString ("save" + user_number, JsonUtility.ToJson (getData ()));
		// Flushes PlayerPrefs to storage right away, rather than only when the application quits.
		PlayerPrefs.Save ();
	}

	//ステージ開始時
	public void Initialize () {
		// Clears the end-of-battle flags and the three result counters at each stage start;
		// clear_resource_num and humans_temp are reset through clearTemp below.
		game_over = false;
		game_over_scene = false;
		boss_defeat = false;
		stage_clear = false;
		chip_get = false;
		clear_defeat_num = 0;
		clear_distance_num = 0;
		clear_days_num = 0;
		// Delegates to clearTemp so the pickups and the resource and human counts are emptied by
		// the same code either way.
		clearTemp ();
	}

	//持ち帰り前の取得物を空にする
	public void clearTemp () {
		// Clears the existing dictionaries in place instead of replacing them, so references other
		// scripts hold stay valid.
		main_weapon_list_temp.Clear ();
		sub_weapon_list_temp.Clear ();
		barrage_weapon_list_temp.Clear ();
		generator_list_temp.Clear ();
		dev_ship_list_temp.Clear ();
		humans_temp = 0;
		clear_resource_num = 0;
	}

	/// <summary>
	/// Destroys the whole persistent object with all its state; the next Title scene build then
	/// makes a fresh one, which runs Awake and takes a new snapshot.
	/// </summary>
	public void DestroyDOS () {
		Destroy (gameObject);
	}

	private SaveData getData () {
		// Builds a new SaveData each call; Awake keeps one as the new-game snapshot and Save
		// serializes another.
		SaveData d = new SaveData ();
		// Each obscured value is cast to its plain type, because SaveData holds only int, float,
		// bool, string and lists.
		d.user_id = (int)user_id;
		d.user_name = user_name;
		d.status_level = (int)status_level;
		d.exp = (int)exp;
		d.enemy_defeat = (int)enemy_defeat;
		d.bonus_defeat1 = bonus_defeat1;
		d.job_id = (int)job_id;
		d.class_id = (int)class_id;
		d.gold = (int)gold;
		d.resource = (int)resource;
		d.population = (int)population;
		d.distance = (int)distance;
		d.game_over_num = (int)game_over_num;
		d.earth_level = (int)earth_level;
		d.max_area = (int)max_area;
		d.chip_level = (int)chip_level;
		d.game_year = (int)game_year;
		d.game_month = (int)game_month;
		d.game_date = (int)game_date;
		d.ship_no = (int)ship_no;
		d.main_weapon_no = (int)main_weapon_no;
		d.sub_weapon_no = (int)sub_weapon_no;
		d.barrage_weapon_no = (int)barrage_weapon_no;
		d.generator_no = (int)generator_no;
		d.subship_no = (int)subship_no;
		d.max_armor = (int)max_armor;
		d.max_armor_plus = (int)max_armor_plus;
		d.max_barrier = (int)max_barrier;
		d.max_barrier_plus = (int)max_barrier_plus;
		d.armor = (int)armor;
		d.barrier = (int)barrier;
		d.BGM = (float)BGM;
		d.SE = (float)SE;
		d.Mute = Mute;
		d.game_speed = (float)game_speed;
		d.cameraSize = (float)cameraSize;
		d.isFirst = isFirst;
		d.enemy_level = enemy_level;
		d.target_obj = target_obj;
		d.move_set = (int)move_set;
		d.b_move_set = (int)b_move_set;
		d.move_set_3 = (int)move_set_3;
		d.c_move_set = (int)c_move_set;
		d.battle_bar_id = (int)battle_bar_id;
		d.battle_comment_id = battle_comment_id;
		d.warp_area = warp_area;
		d.warp_stage = (int)warp_stage;
		d.warp_enemy_level = (int)warp_enemy_level;

		// Keys and Values of one dictionary enumerate in the same order, so index i of a Keys list
		// pairs with index i of its Vals list. The new lists are copies, so later changes to the
		// dictionary do not reach this SaveData.
		d.status_list_Keys = new List<int> (status_list.Keys);
		d.status_list_Vals = new List<int> (status_list.Values);
		d.job_list_Keys = new List<int> (job_list.Keys);
		d.job_list_Vals = new List<int> (job_list.Values);
		d.class_list_Keys = new List<int> (class_list.Keys);
		d.class_list_Vals = new List<int> (class_list.Values);
		d.dev_ship_list_Keys = new List<int> (dev_ship_list.Keys);
		d.dev_ship_list_Vals = new List<int> (dev_ship_list.Values);
		d.ship_list_Keys = new List<int> (ship_list.Keys);
		d.ship_list_Vals = new List<int> (ship_list.Values);
		d.chip_list_Keys = new List<int> (chip_list.Keys);
		d.chip_list_Vals = new List<int> (chip_list.Values);
		d.chip_list_max_Keys = new List<int> (chip_list_max.Keys);
		d.chip_list_max_Vals = new List<int> (chip_list_max.Values);
		d.ship_type_list_Keys = new List<int> (ship_type_list.Keys);
		d.ship_type_list_Vals = new List<int> (ship_type_list.Values);
		d.clear_area_list_Keys = new List<int> (clear_area_list.Keys);
		d.clear_area_list_Vals = new List<int> (clear_area_list.Values);
		d.clear_area_list1_Keys = new List<int> (clear_area_list1.Keys);
		d.clear_area_list1_Vals = new List<int> (clear_area_list1.Values);
		d.clear_area_list2_Keys = new List<int> (clear_area_list2.Keys);
		d.clear_area_list2_Vals = new List<int> (clear_area_list2.Values);
		d.clear_area_list3_Keys = new List<int> (clear_area_list3.Keys);
		d.clear_area_list3_Vals = new List<int> (clear_area_list3.Values);
		d.clear_area_list4_Keys = new List<int> (clear_area_list4.Keys);
		d.clear_area_list4_Vals = new List<int> (clear_area_list4.Values);
		d.clear_area_list_solo_Keys = new List<int> (clear_area_list_solo.Keys);
		// The only list of strings, matching the string values of clear_area_list_solo.
		d.clear_area_list_solo_Vals = new List<string> (clear_area_list_solo.Values);
		d.consortship_list_Keys = new List<int> (consortship_list.Keys);
		d.consortship_list_Vals = new List<int> (consortship_list.Values);
		d.consortship_group_list_Keys = new List<int> (consortship_group_list.Keys);
		d.consortship_group_list_Vals = new List<int> (consortship_group_list.Values);
		d.enemy_list_Keys = new List<int> (enemy_list.Keys);
		d.enemy_list_Vals = new List<int> (enemy_list.Values);
		d.subship_list_Keys = new List<int> (subship_list.Keys);
		d.subship_list_Vals = new List<int> (subship_list.Values);
		d.main_weapon_list_Keys = new List<int> (main_weapon_list.Keys);
		d.main_weapon_list_Vals = new List<int> (main_weapon_list.Values);
		d.sub_weapon_list_Keys = new List<int> (sub_weapon_list.Keys);
		d.sub_weapon_list_Vals = new List<int> (sub_weapon_list.Values);
		d.barrage_weapon_list_Keys = new List<int> (barrage_weapon_list.Keys);
		d.barrage_weapon_list_Vals = new List<int> (barrage_weapon_list.Values);
		d.generator_list_Keys = new List<int> (generator_list.Keys);
		d.generator_list_Vals = new List<int> (generator_list.Values);
		d.setting_list_Keys = new List<int> (setting_list.Keys);
		d.setting_list_Vals = new List<int> (setting_list.Values);
		return d;
	}

	private void setData (SaveData d) {
		user_id = d.user_id;
		// Every other field is taken as stored; the implicit conversions turn plain ints and
		// floats back into the obscured types.
		user_name = d.user_name ?? string.Empty;
		status_level = d.status_level;
		exp = d.exp;
		enemy_defeat = d.enemy_defeat;
		bonus_defeat1 = d.bonus_defeat1;
		job_id = d.job_id;
		class_id = d.class_id;
		gold = d.gold;
		resource = d.resource;
		population = d.population;
		distance = d.distance;
		game_over_num = d.game_over_num;
		earth_level = d.earth_level;
		max_area = d.max_area;
		chip_level = d.chip_level;
		game_year = d.game_year;
		game_month = d.game_month;
		game_date = d.game_date;
		ship_no = d.ship_no;
		main_weapon_no = d.main_weapon_no;
		sub_weapon_no = d.sub_weapon_no;
		barrage_weapon_no = d.barrage_weapon_no;
		generator_no = d.generator_no;
		subship_no = d.subship_no;
		max_armor = d.max_armor;
		max_armor_plus = d.max_armor_plus;
		max_barrier = d.max_barrier;
		max_barrier_plus = d.max_barrier_plus;
		armor = d.armor;
		barrier = d.barrier;
		BGM = d.BGM;
		SE = d.SE;
		Mute = d.Mute;
		game_speed = d.game_speed;
		cameraSize = d.cameraSize;
		isFirst = d.isFirst;
		enemy_level = d.enemy_level;
		target_obj = d.target_obj;
		move_set = d.move_set;
		b_move_set = d.b_move_set;
		move_set_3 = d.move_set_3;
		c_move_set = d.c_move_set;
		battle_bar_id = d.battle_bar_id;
		battle_comment_id = d.battle_comment_id;
		warp_area = d.warp_area;
		warp_stage = d.warp_stage;
		warp_enemy_level = d.warp_enemy_level;

		// Each dictionary is rebuilt from its key and value lists, so a null or short list gives
		// an empty or shorter dictionary instead of an error.
		status_list = toDic (d.status_list_Keys, d.status_list_Vals);
		job_list = toDic (d.job_list_Keys, d.job_list_Vals);
		class_list = toDic (d.class_list_Keys, d.class_list_Vals);
		dev_ship_list = toDic (d.dev_ship_list_Keys, d.dev_ship_list_Vals);
		ship_list = toDic (d.ship_list_Keys, d.ship_list_Vals);
		chip_list = toDic (d.chip_list_Keys, d.chip_list_Vals);
		chip_list_max = toDic (d.chip_list_max_Keys, d.chip_list_max_Vals);
		ship_type_list = toDic (d.ship_type_list_Keys, d.ship_type_list_Vals);
		clear_area_list = toDic (d.clear_area_list_Keys, d.clear_area_list_Vals);
		clear_area_list1 = toDic (d.clear_area_list1_Keys, d.clear_area_list1_Vals);
		clear_area_list2 = toDic (d.clear_area_list2_Keys, d.clear_area_list2_Vals);
		clear_area_list3 = toDic (d.clear_area_list3_Keys, d.clear_area_list3_Vals);
		clear_area_list4 = toDic (d.clear_area_list4_Keys, d.clear_area_list4_Vals);
		consortship_list = toDic (d.consortship_list_Keys, d.consortship_list_Vals);
		consortship_group_list = toDic (d.consortship_group_list_Keys, d.consortship_group_list_Vals);
		enemy_list = toDic (d.enemy_list_Keys, d.enemy_list_Vals);
		subship_list = toDic (d.subship_list_Keys, d.subship_list_Vals);
		main_weapon_list = toDic (d.main_weapon_list_Keys, d.main_weapon_list_Vals);
		sub_weapon_list = toDic (d.sub_weapon_list_Keys, d.sub_weapon_list_Vals);
		barrage_weapon_list = toDic (d.barrage_weapon_list_Keys, d.barrage_weapon_list_Vals);
		generator_list = toDic (d.generator_list_Keys, d.generator_list_Vals);
		setting_list = toDic (d.setting_list_Keys, d.setting_list_Vals);

		// Built inline because toDic takes only int values; the pairing rules match toDic: it
		// stops at the shorter list, and a repeated key keeps the last value.
		clear_area_list_solo = new Dictionary<int,string> ();
		if (d.clear_area_list_solo_Keys != null && d.clear_area_list_solo_Vals != null) {
			for (int i = 0; i < d.clear_area_list_solo_Keys.Count && i < d.clear_area_list_solo_Vals.Count; i++) {
				clear_area_list_solo [d.clear_area_list_solo_Keys [i]] = d.clear_area_list_solo_Vals [i];
			}
		}
	}

	//キーと値のリストから新しい辞書を作る
	private Dictionary<int,int> toDic (List<int> keys, List<int> vals) {
		// Always a new dictionary, never one of the passed lists' owners, so the snapshot used by
		// Load stays untouched.
		Dictionary<int,int> dic = new Dictionary<int,int> ();
		if (keys != null && vals != null) {
			// The indexer instead of Add means a repeated key keeps its last value instead of
			// throwing. With keys [0, 1, 2] and vals [5, 6] the result is {0:5, 1:6}.
			for (int i = 0; i < keys.Count && i < vals.Count; i++) {
				dic [keys [i]] = vals [i];
			}
		}
		return dic;
	}

	//保存形式 (JsonUtility skips dictionaries, so each one is a Keys/Vals pair)
	[Serializable]
	private class SaveData {
		/// <summary>
		/// Field names are the JSON property names in PlayerPrefs, so renaming or retyping one
		/// breaks reading that value from existing saves.
		/// </summary>
		public int user_id;
		public string user_name;
		public int status_level;
		public int exp;
		public int enemy_defeat;
		public int bonus_defeat1;
		public int job_id;
		public int class_id;
		public int gold;
		public int resource;
		public int population;
		public int distance;
		public int game_over_num;
		public int earth_level;
		public int max_area;
		public int chip_level;
		public int game_year;
		public int game_month;
		public int game_date;
		public int ship_no;
		public int main_weapon_no;
		public int sub_weapon_no;
		public int barrage_weapon_no;
		public int generator_no;
		public int subship_no;
		public int max_armor;
		public int max_armor_plus;
		public int max_barrier;
		public int max_barrier_plus;
		public int armor;
		public int barrier;
		public float BGM;
		public float SE;
		public bool Mute;
		public float game_speed;
		public float cameraSize;
		public bool isFirst;
		public int enemy_level;
		public int target_obj;
		public int move_set;
		public int b_move_set;
		public int move_set_3;
		public int c_move_set;
		public int battle_bar_id;
		public int battle_comment_id;
		public int warp_area;
		public int warp_stage;
		public int warp_enemy_level;

		/// <summary>
		/// Each saved dictionary is a Keys and Vals pair of public lists, the form JsonUtility can
		/// serialize; getData and setData must list every pair for it to be stored and restored.
		/// </summary>
		public List<int> status_list_Keys;
		public List<int> status_list_Vals;
		public List<int> job_list_Keys;
		public List<int> job_list_Vals;
		public List<int> class_list_Keys;
		public List<int> class_list_Vals;
		public List<int> dev_ship_list_Keys;
		public List<int> dev_ship_list_Vals;
		public List<int> ship_list_Keys;
		public List<int> ship_list_Vals;
		public List<int> chip_list_Keys;
		public List<int> chip_list_Vals;
		public List<int> chip_list_max_Keys;
		public List<int> chip_list_max_Vals;
		public List<int> ship_type_list_Keys;
		public List<int> ship_type_list_Vals;
		public List<int> clear_area_list_Keys;
		public List<int> clear_area_list_Vals;
		public List<int> clear_area_list1_Keys;
		public List<int> clear_area_list1_Vals;
		public List<int> clear_area_list2_Keys;
		public List<int> clear_area_list2_Vals;
		public List<int> clear_area_list3_Keys;
		public List<int> clear_area_list3_Vals;
		public List<int> clear_area_list4_Keys;
		public List<int> clear_area_list4_Vals;
		public List<int> clear_area_list_solo_Keys;
		public List<string> clear_area_list_solo_Vals;
		public List<int> consortship_list_Keys;
		public List<int> consortship_list_Vals;
		public List<int> consortship_group_list_Keys;
		public List<int> consortship_group_list_Vals;
		public List<int> enemy_list_Keys;
		public List<int> enemy_list_Vals;
		public List<int> subship_list_Keys;
		public List<int> subship_list_Vals;
		public List<int> main_weapon_list_Keys;
		public List<int> main_weapon_list_Vals;
		public List<int> sub_weapon_list_Keys;
		public List<int> sub_weapon_list_Vals;
		public List<int> barrage_weapon_list_Keys;
		public List<int> barrage_weapon_list_Vals;
		public List<int> generator_list_Keys;
		public List<int> generator_list_Vals;
		public List<int> setting_list_Keys;
		public List<int> setting_list_Vals;
	}
}
