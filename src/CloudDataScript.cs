/*
 * Gathers the player's save state into one object so it can be sent to a server or filled from
 * one. The constructor seeds defaults. dataSet pulls every value from the scene's
 * DataObjectScript, takes each dictionary by reference and flattens it into a matching _Keys and
 * _Vals list. It also recomputes derived totals such as main_job_id and the area clear counts.
 * setServerToCloudData works the other way, overwriting scalar fields from comma-separated records
 * in a server reply.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;

public class CloudDataScript : MonoBehaviour {

		//ゲームバージョン
		public string ver;

		//開発モード真偽値
		public int isDebug;

		//情報
		public int status_level;
		/// <summary>
		/// Each Dictionary&lt;int,int&gt; field is followed by _Keys and _Vals lists. dataSet
		/// refills the pair from the dictionary, and the lists carry the flattened entries.
		/// </summary>
		public Dictionary<int,int> status_list;
		public List<int> status_list_Keys;
		public List<int> status_list_Vals;
		/// <summary>
		/// Filled by FunctionScript.getStatusPoint in dataSet and never set from a server reply.
		/// </summary>
		public int all_power;
		/// <summary>
		/// Stays -1 until dataSet copies it. setServerToCloudData leaves it untouched.
		/// </summary>
		public int user_id;
		public string user_name;
		public int earth_level;
		public int ship_no;
		public Dictionary<int,int> dev_ship_list;
		public List<int> dev_ship_list_Keys;
		public List<int> dev_ship_list_Vals;
		public Dictionary<int,int> ship_list;
		public List<int> ship_list_Keys;
		public List<int> ship_list_Vals;
		public int enemy_defeat;
		public int exp;
		public int gold;
		public int resource;
		public int distance;
		public int game_over_num;
		public int job_id;
		/// <summary>
		/// Derived in dataSet as the job_list key with the largest value, not read from
		/// DataObjectScript.
		/// </summary>
		public int main_job_id;
		public Dictionary<int,int> job_list;
		public List<int> job_list_Keys;
		public List<int> job_list_Vals;
		public int class_id;
		public Dictionary<int,int> class_list;
		public List<int> class_list_Keys;
		public List<int> class_list_Vals;
		public int max_barrier;
		public int max_armor;
		public int barrier;
		public int armor;
		public int max_armor_plus;
		public int max_barrier_plus;
		public int main_weapon_no;
		public int sub_weapon_no;
		public int barrage_weapon_no;
		public int generator_no;
		public int subship_no;
		public int game_year;
		public int game_month;
		public int game_date;
		public int population;
		public int max_area;
		/// <summary>
		/// Sum of the five counters below. Each counts the keys whose value is above zero in the
		/// matching clear-area dictionary.
		/// </summary>
		public int area_clear_num_all;
		public int area_clear_num;
		public int area_clear_num1;
		public int area_clear_num2;
		public int area_clear_num3;
		public int area_clear_num4;

		public int chip_level;
		public Dictionary<int,int> chip_list;
		public List<int> chip_list_Keys;
		public List<int> chip_list_Vals;
		public Dictionary<int,int> chip_list_max;
		public List<int> chip_list_max_Keys;
		public List<int> chip_list_max_Vals;
		public Dictionary<int,int> ship_type_list;
		public List<int> ship_type_list_Keys;
		public List<int> ship_type_list_Vals;
		public Dictionary<int,int> clear_area_list;
		public List<int> clear_area_list_Keys;
		public List<int> clear_area_list_Vals;
		public Dictionary<int,int> clear_area_list1;
		public List<int> clear_area_list1_Keys;
		public List<int> clear_area_list1_Vals;
		public Dictionary<int,int> clear_area_list2;
		public List<int> clear_area_list2_Keys;
		public List<int> clear_area_list2_Vals;
		public Dictionary<int,int> clear_area_list3;
		public List<int> clear_area_list3_Keys;
		public List<int> clear_area_list3_Vals;
		public Dictionary<int,int> clear_area_list4;
		public List<int> clear_area_list4_Keys;
		public List<int> clear_area_list4_Vals;

		public Dictionary<int,int> consortship_list;
		public List<int> consortship_list_Keys;
		public List<int> consortship_list_Vals;
		public Dictionary<int,int> enemy_list;
		public List<int> enemy_list_Keys;
		public List<int> enemy_list_Vals;

		public Dictionary<int,int> subship_list;
		public List<int> subship_list_Keys;
		public List<int> subship_list_Vals;
		public Dictionary<int,int> main_weapon_list;
		public List<int> main_weapon_list_Keys;
		public List<int> main_weapon_list_Vals;
		public Dictionary<int,int> sub_weapon_list;
		public List<int> sub_weapon_list_Keys;
		public List<int> sub_weapon_list_Vals;
		public Dictionary<int,int> barrage_weapon_list;
		public List<int> barrage_weapon_list_Keys;
		public List<int> barrage_weapon_list_Vals;
		public Dictionary<int,int> generator_list;
		public List<int> generator_list_Keys;
		public List<int> generator_list_Vals;

    //データ初期化
    public CloudDataScript(){

        // These defaults hold until dataSet runs. Every dictionary starts with at least one seeded
        // entry, and every _Keys and _Vals list starts empty.
        ver = "Ver0.0.X";
        // -1 means not a debug build. dataSet sets 1 only when DataObjectScript.isDEBUG is true.
        isDebug = -1;

        //プレイヤー情報関連
		status_list = new Dictionary<int,int>(){{0,0}};
		status_list_Keys = new List<int>();
		status_list_Vals = new List<int>();
		user_id = -1;
		user_name = string.Empty;
        dev_ship_list = new Dictionary<int,int>(){{0,1},{1,1},{2,1}};
		dev_ship_list_Keys = new List<int>();
		dev_ship_list_Vals = new List<int>();
        ship_list = new Dictionary<int,int>(){{0,1},{1,1}};
		ship_list_Keys = new List<int>();
		ship_list_Vals = new List<int>();

        //実績・図鑑類
        job_list = new Dictionary<int,int>(){{0,0}};
		job_list_Keys = new List<int>();
		job_list_Vals = new List<int>();

        class_list = new Dictionary<int,int>(){{0,0}};
		class_list_Keys = new List<int>();
		class_list_Vals = new List<int>();

        //経過年月日
        game_year = 1;
	    game_month = 1;
	    game_date = 1;

        //チップリスト
        chip_list = new Dictionary<int,int>(){{0,0}};
		chip_list_Keys = new List<int>();
		chip_list_Vals = new List<int>();
		chip_list_max = new Dictionary<int,int>(){{0,1}};
		chip_list_max_Keys = new List<int>();
		chip_list_max_Vals = new List<int>();

        //船種類リスト
        ship_type_list = new Dictionary<int,int>(){{1,0}};
		ship_type_list_Keys = new List<int>();
		ship_type_list_Vals = new List<int>();

        //クリアしたエリア
        clear_area_list = new Dictionary<int,int>(){{0,0}};
		// Each of the five clear-area dictionaries starts as {0:0}, which the counts in dataSet
		// treat as not cleared.
		clear_area_list_Keys = new List<int>();
		clear_area_list_Vals = new List<int>();
		clear_area_list1 = new Dictionary<int,int>(){{0,0}};
		clear_area_list1_Keys = new List<int>();
		clear_area_list1_Vals = new List<int>();
		clear_area_list2 = new Dictionary<int,int>(){{0,0}};
		clear_area_list2_Keys = new List<int>();
		clear_area_list2_Vals = new List<int>();
		clear_area_list3 = new Dictionary<int,int>(){{0,0}};
		clear_area_list3_Keys = new List<int>();
		clear_area_list3_Vals = new List<int>();
		clear_area_list4 = new Dictionary<int,int>(){{0,0}};
		clear_area_list4_Keys = new List<int>();
		clear_area_list4_Vals = new List<int>();

        //消費
        consortship_list = new Dictionary<int,int>(){{1,1}};
		consortship_list_Keys = new List<int>();
		consortship_list_Vals = new List<int>();
        enemy_list = new Dictionary<int,int>(){{0,0}};
		enemy_list_Keys = new List<int>();
		enemy_list_Vals = new List<int>();

        //装備
        subship_list = new Dictionary<int,int>(){{-1,1},{1,1}};
		subship_list_Keys = new List<int>();
		subship_list_Vals = new List<int>();
        main_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
		main_weapon_list_Keys = new List<int>();
		main_weapon_list_Vals = new List<int>();
        sub_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
		sub_weapon_list_Keys = new List<int>();
		sub_weapon_list_Vals = new List<int>();
        barrage_weapon_list = new Dictionary<int,int>(){{-1,1},{0,1}};
		barrage_weapon_list_Keys = new List<int>();
		barrage_weapon_list_Vals = new List<int>();
        generator_list = new Dictionary<int,int>(){{0,1}};
		generator_list_Keys = new List<int>();
		generator_list_Vals = new List<int>();

    }

    //送信用データをセット
    public void dataSet(){

        // Needs a DataObjectScript in the scene. If none is found, DOS is null and the first
        // member access throws.
        DataObjectScript DOS = FindObjectOfType<DataObjectScript>();

        // ver and isDebug are reset on every call, so a debug flag from an earlier call never
        // carries over.
        ver = DOS.ver;
        isDebug = -1;

        if(DOS.isDEBUG){
            isDebug = 1;
        }

        //保存用データ
        //プレイヤーステータス関連
        status_level = (int)DOS.status_level;
		// These are shared references to the live dictionaries, not copies, so later changes in
		// DOS show up here, though not in the key and value lists already filled. Each list is
		// emptied first, so a later dataSet on the same object sends only the current entries.
		status_list = DOS.status_list;
        status_list_Keys.Clear(); status_list_Vals.Clear();
        // Keys and values are added in one pass, so index i in both lists always names the same
        // entry. Their order follows the dictionary's enumeration.
        foreach (var item in status_list) {
            status_list_Keys.Add(item.Key);
            status_list_Vals.Add(item.Value);
        }

        //ステータス総合値取得
        all_power = FunctionScript.getStatusPoint(DOS);

        user_id = (int)DOS.user_id;
        user_name = DOS.user_name;
        earth_level = (int)DOS.earth_level;
        ship_no = (int)DOS.ship_no;
        dev_ship_list = DOS.dev_ship_list;
        dev_ship_list_Keys.Clear(); dev_ship_list_Vals.Clear();
        foreach (var item in dev_ship_list) {
            dev_ship_list_Keys.Add(item.Key);
            dev_ship_list_Vals.Add(item.Value);
        }
        ship_list = DOS.ship_list;
        ship_list_Keys.Clear(); ship_list_Vals.Clear();
        foreach (var item in ship_list) {
            ship_list_Keys.Add(item.Key);
            ship_list_Vals.Add(item.Value);
        }

        //ゲームオーバーとか含め、最新の値をさしかえておく
        enemy_defeat = (int)DOS.enemy_defeat;
        exp = (int)DOS.exp;
        gold = (int)DOS.gold;
        resource = (int)DOS.resource;
        distance = (int)DOS.distance;

        game_over_num = (int)DOS.game_over_num;
        job_id = (int)DOS.job_id;
        // The main-job search below walks this same dictionary, so it sees exactly the entries
        // just flattened.
        job_list = DOS.job_list;
        job_list_Keys.Clear(); job_list_Vals.Clear();
        foreach (var item in job_list) {
            job_list_Keys.Add(item.Key);
            job_list_Vals.Add(item.Value);
        }

        //値がもっとも大きいジョブをメインジョブとして送る
        main_job_id = 0;
        // The running maximum starts at 0, so a job is chosen only if its value is above 0;
        // otherwise main_job_id stays 0. With {0:3, 2:5}, key 0 is taken first (3 > 0) and then
        // key 2 replaces it (5 > 3), giving 2.
        int count_job_list = 0;
        foreach (var item in job_list) {
            // The strict comparison keeps the earlier key on a tie. With {1:4, 3:4}, the result is
            // whichever of 1 or 3 the dictionary yields first.
            if (count_job_list < item.Value)
            {
                main_job_id = item.Key;
                count_job_list = item.Value;
            }
        }

        class_id = (int)DOS.class_id;
        class_list = DOS.class_list;
        class_list_Keys.Clear(); class_list_Vals.Clear();
        foreach (var item in class_list) {
            class_list_Keys.Add(item.Key);
            class_list_Vals.Add(item.Value);
        }

        // Current and maximum barrier and armor are copied as they stand, and nothing here limits
        // barrier to max_barrier.
        max_barrier = (int)DOS.max_barrier;
        max_armor = (int)DOS.max_armor;
        barrier = (int)DOS.barrier;
        armor = (int)DOS.armor;
        max_armor_plus = (int)DOS.max_armor_plus;
        max_barrier_plus = (int)DOS.max_barrier_plus;
        main_weapon_no = (int)DOS.main_weapon_no;
        sub_weapon_no = (int)DOS.sub_weapon_no;
        barrage_weapon_no = (int)DOS.barrage_weapon_no;
        generator_no = (int)DOS.generator_no;
        subship_no = (int)DOS.subship_no;
        game_year = (int)DOS.game_year;
        game_month = (int)DOS.game_month;
        game_date = (int)DOS.game_date;
        population = (int)DOS.population;
        max_area = (int)DOS.max_area;
        chip_level = (int)DOS.chip_level;
        chip_list = DOS.chip_list;
        chip_list_Keys.Clear(); chip_list_Vals.Clear();
        foreach (var item in chip_list) {
            chip_list_Keys.Add(item.Key);
            chip_list_Vals.Add(item.Value);
        }
        chip_list_max = DOS.chip_list_max;
        chip_list_max_Keys.Clear(); chip_list_max_Vals.Clear();
        foreach (var item in chip_list_max) {
            chip_list_max_Keys.Add(item.Key);
            chip_list_max_Vals.Add(item.Value);
        }

        // All six counters restart at zero so that a second dataSet does not add onto the totals
        // from the first call.
        area_clear_num_all = 0;
        area_clear_num = 0;
        area_clear_num1 = 0;
        area_clear_num2 = 0;
        area_clear_num3 = 0;
        area_clear_num4 = 0;

        //クリアしたエリアを、全クリア数に反映
        if(DOS.clear_area_list != null && DOS.clear_area_list.Count > 0){

            // Only keys with a value above zero count, so a seeded {0:0} adds nothing. {0:0, 1:2,
            // 2:1} gives area_clear_num 2 and adds 2 to area_clear_num_all.
            foreach(int area_num in DOS.clear_area_list.Keys){
                if(DOS.clear_area_list[area_num] > 0){
                    area_clear_num += 1;
                    area_clear_num_all += 1;
                }
            }

        }

        // The same count repeats for lists 1 to 4, each adding to its own counter and to the
        // shared total. A null or empty list leaves both unchanged.
        if(DOS.clear_area_list1 != null && DOS.clear_area_list1.Count > 0){

            foreach(int area_num in DOS.clear_area_list1.Keys){
                if(DOS.clear_area_list1[area_num] > 0){
                    area_clear_num1 += 1;
                    area_clear_num_all += 1;
                }
            }

        }

        if(DOS.clear_area_list2 != null && DOS.clear_area_list2.Count > 0){

            foreach(int area_num in DOS.clear_area_list2.Keys){
                if(DOS.clear_area_list2[area_num] > 0){
                    area_clear_num2 += 1;
                    area_clear_num_all += 1;
                }
            }

        }

        if(DOS.clear_area_list3 != null && DOS.clear_area_list3.Count > 0){

            foreach(int area_num in DOS.clear_area_list3.Keys){
                if(DOS.clear_area_list3[area_num] > 0){
                    area_clear_num3 += 1;
                    area_clear_num_all += 1;
                }
            }

        }

        if (DOS.clear_area_list4 != null && DOS.clear_area_list4.Count > 0)
        {

            foreach (int area_num in DOS.clear_area_list4.Keys)
            {
                if (DOS.clear_area_list4[area_num] > 0)
                {
                    area_clear_num4 += 1;
                    area_clear_num_all += 1;
                }
            }

        }

        // From here dataSet only copies and flattens. The area counts above were read straight
        // from DataObjectScript's dictionaries, which are the same objects now assigned.
        ship_type_list = DOS.ship_type_list;
        ship_type_list_Keys.Clear(); ship_type_list_Vals.Clear();
        foreach (var item in ship_type_list) {
            ship_type_list_Keys.Add(item.Key);
            ship_type_list_Vals.Add(item.Value);
        }
        clear_area_list = DOS.clear_area_list;
        clear_area_list_Keys.Clear(); clear_area_list_Vals.Clear();
        foreach (var item in clear_area_list) {
            clear_area_list_Keys.Add(item.Key);
            clear_area_list_Vals.Add(item.Value);
        }
        clear_area_list1 = DOS.clear_area_list1;
        clear_area_list1_Keys.Clear(); clear_area_list1_Vals.Clear();
        foreach (var item in clear_area_list1) {
            clear_area_list1_Keys.Add(item.Key);
            clear_area_list1_Vals.Add(item.Value);
        }
        clear_area_list2 = DOS.clear_area_list2;
        clear_area_list2_Keys.Clear(); clear_area_list2_Vals.Clear();
        foreach (var item in clear_area_list2) {
            clear_area_list2_Keys.Add(item.Key);
            clear_area_list2_Vals.Add(item.Value);
        }
        clear_area_list3 = DOS.clear_area_list3;
        clear_area_list3_Keys.Clear(); clear_area_list3_Vals.Clear();
        foreach (var item in clear_area_list3) {
            clear_area_list3_Keys.Add(item.Key);
            clear_area_list3_Vals.Add(item.Value);
        }
        clear_area_list4 = DOS.clear_area_list4;
        clear_area_list4_Keys.Clear(); clear_area_list4_Vals.Clear();
        foreach (var item in clear_area_list4) {
            clear_area_list4_Keys.Add(item.Key);
            clear_area_list4_Vals.Add(item.Value);
        }

        // As with every dictionary here, the constructor's seeded default is dropped once
        // DataObjectScript's dictionary is assigned.
        consortship_list = DOS.consortship_list;
        consortship_list_Keys.Clear(); consortship_list_Vals.Clear();
        foreach (var item in consortship_list) {
            consortship_list_Keys.Add(item.Key);
            consortship_list_Vals.Add(item.Value);
        }
        enemy_list = DOS.enemy_list;
        enemy_list_Keys.Clear(); enemy_list_Vals.Clear();
        foreach (var item in enemy_list) {
            enemy_list_Keys.Add(item.Key);
            enemy_list_Vals.Add(item.Value);
        }

        // Equipment dictionaries are flattened like the rest, including any -1 key they hold.
        subship_list = DOS.subship_list;
        subship_list_Keys.Clear(); subship_list_Vals.Clear();
        foreach (var item in subship_list) {
            subship_list_Keys.Add(item.Key);
            subship_list_Vals.Add(item.Value);
        }
        main_weapon_list = DOS.main_weapon_list;
        main_weapon_list_Keys.Clear(); main_weapon_list_Vals.Clear();
        foreach (var item in main_weapon_list) {
            main_weapon_list_Keys.Add(item.Key);
            main_weapon_list_Vals.Add(item.Value);
        }
        sub_weapon_list = DOS.sub_weapon_list;
        sub_weapon_list_Keys.Clear(); sub_weapon_list_Vals.Clear();
        foreach (var item in sub_weapon_list) {
            sub_weapon_list_Keys.Add(item.Key);
            sub_weapon_list_Vals.Add(item.Value);
        }
        barrage_weapon_list = DOS.barrage_weapon_list;
        barrage_weapon_list_Keys.Clear(); barrage_weapon_list_Vals.Clear();
        foreach (var item in barrage_weapon_list) {
            barrage_weapon_list_Keys.Add(item.Key);
            barrage_weapon_list_Vals.Add(item.Value);
        }
        // This is the last dictionary flattened. After it, every _Keys and _Vals pair matches its
        // dictionary as of this call.
        generator_list = DOS.generator_list;
        generator_list_Keys.Clear(); generator_list_Vals.Clear();
        foreach (var item in generator_list) {
            generator_list_Keys.Add(item.Key);
            generator_list_Vals.Add(item.Value);
        }

    }

    //サーバーからのデータをセットする
    public void setServerToCloudData(string server_return_text){

        // Records are separated by the text <BR>, which contains no regex metacharacters and so is
        // matched literally. A field may not itself contain a comma, because the split below has
        // no quoting.
        string[] KVP_array = Regex.Split(server_return_text, "<BR>");
        foreach(string KVP in KVP_array){
            // Split(',') keeps empty fields, so two commas in a row still take up one index each.
            string[] values = KVP.Split(',');
            // A record whose first field is EOF ends parsing, and anything after it is ignored.
            if(values[0] == "EOF"){
                break;
            }
            // Writes the first field of each parsed record to the Unity console.
            Debug.Log(values[0]);
            // Fields 0 to 5 and field 19 are skipped. Reading the first missing index throws, so
            // every record before EOF needs at least 30 fields. int.Parse throws FormatException
            // on non-numeric text. Each record overwrites the same fields, so the last record
            // before EOF wins.
            user_name = values[6];
            status_level = int.Parse(values[7]);
            earth_level = int.Parse(values[8]);
            ship_no = int.Parse(values[9]);
            enemy_defeat = int.Parse(values[10]);
            game_over_num = int.Parse(values[11]);
            job_id = int.Parse(values[12]);
            class_id = int.Parse(values[13]);
            main_weapon_no = int.Parse(values[14]);
            sub_weapon_no = int.Parse(values[15]);
            barrage_weapon_no = int.Parse(values[16]);
            generator_no = int.Parse(values[17]);
            population = int.Parse(values[18]);
            exp = int.Parse(values[20]);
            resource = int.Parse(values[21]);
            distance = int.Parse(values[22]);
            max_area = int.Parse(values[23]);
            gold = int.Parse(values[24]);
            // area_clear_num_all is not set here, so it keeps the value dataSet last computed
            // rather than the sum of these five.
            area_clear_num = int.Parse(values[25]);
            area_clear_num1 = int.Parse(values[26]);
            area_clear_num2 = int.Parse(values[27]);
            area_clear_num3 = int.Parse(values[28]);
            area_clear_num4 = int.Parse(values[29]);
        }
    }

}
