/*
 * Builds the rows of a scrolling catalogue from static data tables and the save data in
 * DataObjectScript. Each public list method clears the rows under this object, walks its table,
 * decides per row whether the entry is found, and passes a sprite, its size and eight strings to
 * dispItem, which clones the prefab and fills its Image1 and Text1 to Text8 children. While
 * walking, a method counts every table row in parentNum and every found row in childNum, and
 * Update copies that pair into the counter text that Start located under the EarthLib object. When
 * DOS.isDEBUG is true, unowned or undiscovered entries are also shown, usually with zero or blank
 * progress values.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 図鑑のデータ生成を行う
/// </summary>
public class ScrollController : MonoBehaviour {

    /// <summary>
    /// 図鑑の発見数
    /// </summary>
    private Text numText = null;

    /// <summary>
    /// 現在取得している図鑑の子要素数
    /// </summary>
    private int childNum = 0;

    /// <summary>
    /// 現在取得している図鑑の親要素数
    /// </summary>
    private int parentNum = 0;

    /// <summary>
    /// ScrollContent編集用プレハブファイル
    /// </summary>
    [SerializeField]
    private RectTransform prefab = null;

    /// <summary>
    /// Inspector-assigned sources of sprites: EnemySpriteArray, PlayerSpriteArray and geneImage,
    /// ShotSpriteArray, the planet sprite and StageSpriteArray are read through these five fields,
    /// and an unassigned one only fails when the list method that uses it runs.
    /// </summary>
    public EnemyShip enemy_info;
    public PlayerShip player_info;
    public Shot1 weapon_info;
    public Sprite earth_image;
    public GameStageScript game_stage_info;

    //各図鑑のデータを読み込む箱
    private string[] enemy_data = new string[99];
    /// <summary>
    /// Each of these holds only the row currently being displayed: the list methods replace the
    /// 99-slot array with a reference to a table row, so the initial arrays are discarded on first
    /// use and their size limits nothing.
    /// </summary>
    private string[] player_data = new string[99];
    private string[] weapon_data = new string[99];
    private string[] gene_data = new string[99];
    private string[] earth_data = new string[99];
    private string[] area_data = new string[99];
    private string[] ship_type_data = new string[99];

    /// <summary>
    /// Runs once: finds the EarthLib object, looks among its direct children for infoPanel and
    /// among that panel's direct children for numText, and caches that Text for Update.
    /// FindObjectOfType returns null when no EarthLib exists, so lib.transform would then throw; if
    /// the names are not found, numText stays null and the counter is never drawn.
    /// </summary>
    void Start() {
        EarthLib lib = FindObjectOfType<EarthLib>();

        foreach (Transform child in lib.transform) {
            switch (child.name) {
                case "infoPanel":
                    Image background = child.transform.gameObject.GetComponent<Image>();
                    foreach (Transform child2 in child.transform) {
                        switch (child2.name) {
                            case "numText":
                                numText = child2.transform.gameObject.GetComponent<Text>();
                                // The text is LIB_NUM, found count, SRASH, total count; with 12
                                // found of 40 it is LIB_NUM + "12" + SRASH + "40", and both counts
                                // are still 0 unless a list method already ran.
                                numText.text = NameData.LIB_NUM + childNum + NameData.SRASH + parentNum;
                                break;
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Rewrites the counter every frame so it follows childNum and parentNum after a list method
    /// rebuilds the rows; the null check skips this when Start found no numText.
    /// </summary>
    void Update() {
        if (numText != null) {
            numText.text = NameData.LIB_NUM + childNum + NameData.SRASH + parentNum;
        }
    }

    //子親現在取得数の値を初期化
    private void initNum() {
        // Called from removeAllItem so each list starts its own found/total count; without the
        // reset, a second list would add onto the first list's totals.
        childNum = 0;
        parentNum = 0;
    }

    /// <summary>
    /// 敵図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void EnemyList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();

        // Every enemy row adds one to the total whether or not it is shown, and the index p is
        // also the key into DOS.enemy_list, so the save data is keyed by table order.
        for (int p = 0; p < EnemyData.enemy_data.Length; p++) {//表示最大件数分ループ
            parentNum++;
            enemy_data = EnemyData.enemy_data[p];

            //表示設定
            Sprite item_image_1 = player_info.PlayerSpriteArray[19];
            // Placeholder until the enemy is scanned: PlayerSpriteArray[19] at 70 by 70, with
            // HATENA in place of each value.
            float hight_1 = 70;
            float width_1 = 70;
            string item_text_1 = NameData.HATENA;//名称
            string item_text_2 = NameData.NAME_ARMOR + NameData.HATENA;//装甲
            string item_text_3 = NameData.NAME_MAIN + NameData.HATENA;//メイン
            string item_text_4 = NameData.NAME_SUB + NameData.HATENA;//サブ
            string item_text_5 = NameData.NAME_BARRAGE + NameData.HATENA;//グラ
            string item_text_6 = NameData.DEFEAT_S + "0";//撃破数
            string item_text_7 = string.Empty;//空を設計
            string item_text_8 = string.Empty;//空

            // num is the stored defeat count, left at 0 when the key is missing or the stored
            // value is not positive. Each tier reveals more: 1 the name, 2 the sprite, 3 armor, 4
            // main weapon, 5 sub weapon, 6 barrage, 30 the design; e.g. num 4 shows name, sprite,
            // armor and main weapon but keeps HATENA for sub and barrage.
            int num = 0;
            if (DOS.enemy_list.ContainsKey(p) && DOS.enemy_list[p] > 0) {
                num = DOS.enemy_list[p];
            }

            //発見済み
            if (num >= 1 || (bool)DOS.isDEBUG == true) {
                childNum++;
                if ((bool)DOS.isDEBUG == true) {
                    // Debug names carry NOPOCHI and column 0 of the row in front of the name from
                    // column 2.
                    item_text_1 = NameData.NOPOCHI + enemy_data[0] + " " + enemy_data[2];//名称
                } else {
                    item_text_1 = enemy_data[2];//名称
                }
            }
            //スキャン済み
            if (num >= 2 || (bool)DOS.isDEBUG == true) {
                // Column 1 is an index into EnemySpriteArray, parsed with int.Parse, so a
                // non-numeric cell throws and stops the rest of the list.
                item_image_1 = enemy_info.EnemySpriteArray[int.Parse(enemy_data[1])];
                hight_1 = 70;
                width_1 = 70;

                //巨大機体の場合サイズを倍に設定
                int type_no_1 = int.Parse(enemy_data[3]);
                // Column 3 is a type code; for 16, 32, 64, 128, 576 or 960 the image is drawn 100
                // wide by 50 high instead of 70 by 70, e.g. code 64 gives sizeDelta (100, 50) in
                // dispItem.
                if (type_no_1 == 16 || type_no_1 == 32 || type_no_1 == 64 || type_no_1 == 128 || type_no_1 == 576 || type_no_1 == 960) {
                    hight_1 = 50;
                    width_1 = 100;
                }

            }
            //解析済み
            if (num >= 3 || (bool)DOS.isDEBUG == true) {
                item_text_2 = NameData.NAME_ARMOR + enemy_data[5];//装甲
            }
            //分析済み
            if (num >= 4 || (bool)DOS.isDEBUG == true) {
                // Columns 10, 11 and 12 are ids looked up through WeaponData's main, sub and
                // barrage tables, and element 2 of the returned row is the name shown.
                item_text_3 = NameData.NAME_MAIN + WeaponData.getWeaponDataMain(int.Parse(enemy_data[10]))[2];//メイン
            }
            //肯定済み
            if (num >= 5 || (bool)DOS.isDEBUG == true) {
                item_text_4 = NameData.NAME_SUB + WeaponData.getWeaponDataSub(int.Parse(enemy_data[11]))[2];//サブ
            }
            //認定済み
            if (num >= 6 || (bool)DOS.isDEBUG == true) {
                item_text_5 = NameData.NAME_BARRAGE + WeaponData.getWeaponDataBarrage(int.Parse(enemy_data[12]))[2];//グラ
            }
            // The defeat count is shown at every tier; for an unknown enemy it is the 0 left in
            // num.
            item_text_6 = NameData.DEFEAT_S + num;//撃破数

            //スターシップ発見済み
            if (num >= 30 || (bool)DOS.isDEBUG == true) {
                // Column 15 is an index into PlayerData.player_data, and element 2 of that row
                // names the ship design revealed after 30 defeats.
                item_text_7 = NameData.LIB_SEKKEI + PlayerData.player_data[int.Parse(enemy_data[15])][2];
            } else {
                item_text_7 = NameData.LIB_SEKKEI + NameData.HATENA;
            }
            item_text_8 = string.Empty;//空

            //dispItem
            dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                        item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
        }
    }


    /// <summary>
    /// 装備図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void WeaponList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();

        // The three passes below use sort lists 0, 1 and 2 for main, sub and barrage weapons and
        // append them to one list, so parentNum ends as the sum of the three table lengths.
        // Outside debug mode, rows the player does not own add no item.
        string[][] weapon_tmp_list;//数値記録用

        //メインウェポンリスト出力
        weapon_tmp_list = WeaponData.getWeaponDataSortList(0);
        for (int p = 0; p < weapon_tmp_list.Length; p++) {//表示最大件数分ループ
            parentNum++;
            // WeaponList2 reads the weapon_data field rather than a parameter, so it must hold the
            // current row before that call.
            weapon_data = weapon_tmp_list[p];

            string item_text_3 = NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[0];//装備名

            //所持済み
            if (DOS.main_weapon_list.ContainsKey(int.Parse(weapon_data[0])) == true) {
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + DOS.main_weapon_list[int.Parse(weapon_data[0])];//名前設定
                // The power shown here comes from FunctionScript.getPlusPower given the base power
                // in column 6 and the owned level; WeaponList2 separately shows the unmodified
                // base power.
                string item_text_6 = NameData.EQUIP_NAME[18] + FunctionScript.getPlusPower(int.Parse(weapon_data[6]), DOS.main_weapon_list[int.Parse(weapon_data[0])]);//威力
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);

            }
            //デバッグ 未所持済み
            else if ((bool)DOS.isDEBUG == true) {
                // An unowned weapon in debug mode shows level 0 and the power label with no value,
                // and still adds to childNum through WeaponList2.
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + "0";//名前設定
                string item_text_6 = NameData.EQUIP_NAME[18];
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);

            }
        }



        //サブウェポンリスト出力
        weapon_tmp_list = WeaponData.getWeaponDataSortList(1);
        for (int p = 0; p < weapon_tmp_list.Length; p++) {//表示最大件数分ループ
            parentNum++;
            weapon_data = weapon_tmp_list[p];

            // Same steps as the main pass, keyed into DOS.sub_weapon_list and labelled with
            // EQUIP_MODE[1].
            string item_text_3 = NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[1];//装備名

            if (DOS.sub_weapon_list.ContainsKey(int.Parse(weapon_data[0])) == true) {
                //所持済み
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + DOS.sub_weapon_list[int.Parse(weapon_data[0])];//名前設定
                string item_text_6 = NameData.EQUIP_NAME[18] + FunctionScript.getPlusPower(int.Parse(weapon_data[6]), DOS.sub_weapon_list[int.Parse(weapon_data[0])]);//威力
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);

            }
            //デバッグ 未所持済み
            else if ((bool)DOS.isDEBUG == true) {
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + "0";//名前設定
                string item_text_6 = NameData.EQUIP_NAME[18];
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);
            }
        }


        //グラウィエポンリスト出力
        weapon_tmp_list = WeaponData.getWeaponDataSortList(2);
        for (int p = 0; p < weapon_tmp_list.Length; p++) {//表示最大件数分ループ
            parentNum++;
            weapon_data = weapon_tmp_list[p];

            // Same steps again, keyed into DOS.barrage_weapon_list and labelled with
            // EQUIP_MODE[2].
            string item_text_3 = NameData.EQUIP_NAME[0] + NameData.EQUIP_MODE[2];//装備名

            if (DOS.barrage_weapon_list.ContainsKey(int.Parse(weapon_data[0])) == true) {
                //所持済み
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + DOS.barrage_weapon_list[int.Parse(weapon_data[0])];//名前設定
                string item_text_6 = NameData.EQUIP_NAME[18] + FunctionScript.getPlusPower(int.Parse(weapon_data[6]), DOS.barrage_weapon_list[int.Parse(weapon_data[0])]);//威力
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);

            }
            //デバッグ 未所持済み
            else if ((bool)DOS.isDEBUG == true) {
                string item_text_1 = weapon_data[2] + NameData.EQUIP_NAME[12] + "0";//名前設定
                string item_text_6 = NameData.EQUIP_NAME[18];
                //リスト表示
                WeaponList2(item_text_1, item_text_3, item_text_6);
            }
        }
    }

    /// <summary>
    /// 武器情報をリストに表示する
    /// </summary>
    /// <param name="text1"></param>
    /// <param name="text3"></param>
    /// <param name="text6"></param>
    private void WeaponList2(string text1, string text3, string text6) {
        //dispItemに引数に該当するデータを渡してリストに装備を追加
        Sprite item_image_1 = weapon_info.ShotSpriteArray[int.Parse(weapon_data[1])];
        // The fixed parts of a weapon row come from weapon_data: column 1 indexes ShotSpriteArray,
        // column 14 indexes NameData.WEAPON_TYPE and column 6 is the base power; the image is 50
        // wide and 25 high.
        float hight_1 = 25;
        float width_1 = 50;
        string item_text_2 = string.Empty;
        string item_text_4 = NameData.EQUIP_NAME[1] + NameData.WEAPON_TYPE[int.Parse(weapon_data[14])];//タイプ
        string item_text_5 = NameData.EQUIP_NAME[4] + int.Parse(weapon_data[6]);//威力
        string item_text_7 = string.Empty;
        string item_text_8 = string.Empty;
        // Each call counts as one found entry, so unowned weapons shown in debug mode are counted
        // too.
        childNum++;
        dispItem(item_image_1, hight_1, width_1, text1, item_text_2, text3,
                    item_text_4, item_text_5, text6, item_text_7, item_text_8);

    }


    /// <summary>
    /// ジェネレータ図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void GeneratorList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();


        // The row index p is the key into DOS.generator_list, whose value is printed after
        // NameData.LEV as the owned level; column 1 is the name, and columns 2 and 3 are parsed as
        // armor and energy, so non-numeric cells throw.
        for (int p = 0; p < GeneratorData.generator_data.Length; p++) {//表示最大件数分ループ
            parentNum++;
            gene_data = GeneratorData.generator_data[p];

            if (DOS.generator_list.ContainsKey(p) == true) {
                childNum++;
                //所持済み
                Sprite item_image_1 = player_info.geneImage;
                float hight_1 = 25;
                float width_1 = 50;
                string item_text_1 = NameData.EQUIP_GENE_NAME[1] + gene_data[1] + NameData.LEV + DOS.generator_list[p];//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = NameData.EQUIP_GENE_NAME[2] + int.Parse(gene_data[2]);//装甲
                string item_text_4 = string.Empty;//空
                string item_text_5 = NameData.EQUIP_GENE_NAME[3] + int.Parse(gene_data[3]);//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = string.Empty;//空
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);

            }


            //デバック
            else if ((bool)DOS.isDEBUG == true) {
                //未所持済み
                Sprite item_image_1 = player_info.geneImage;
                float hight_1 = 25;
                float width_1 = 50;
                // Debug rows leave out the level and do not add to childNum.
                string item_text_1 = NameData.EQUIP_GENE_NAME[1] + gene_data[1];//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = NameData.EQUIP_GENE_NAME[2] + int.Parse(gene_data[2]);//装甲
                string item_text_4 = string.Empty;//空
                string item_text_5 = NameData.EQUIP_GENE_NAME[3] + int.Parse(gene_data[3]);//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = string.Empty;//空
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
        }

    }

    /// <summary>
    /// スターシップリスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void ShipList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();

        // Unlike the other lists, every player ship row produces an item: an unknown ship keeps
        // the placeholder sprite PlayerSpriteArray[19] and the name "??????" with all other texts
        // empty.
        for (int p = 0; p < PlayerData.player_data.Length; p++) {//表示最大件数分ループ
            parentNum++;
            player_data = PlayerData.player_data[p];


            bool is_here = false;//設計データがあるかどうか

            // A ship is known when its index p is a key in DOS.ship_list; its name then reads
            // DOS.dev_ship_list[p], so that collection needs an entry for every index present in
            // ship_list.
            if (DOS.ship_list.ContainsKey(p) == true) {
                is_here = true;
            }
            //発見済み
            Sprite item_image_1 = player_info.PlayerSpriteArray[19];
            string item_text_1 = "??????";//名称
            string item_text_2 = string.Empty;//空
            string item_text_3 = string.Empty;//空
            string item_text_4 = string.Empty;//空
            string item_text_5 = string.Empty;//空
            string item_text_6 = string.Empty;//空
            string item_text_7 = string.Empty;//空
            string item_text_8 = string.Empty;//空
            if (is_here == true) {
                childNum++;
                // Columns used: 1 the sprite index, 0 and 2 the name parts, 21 an index into
                // NameData.SHIP_TYPE, 5 armor, 11 the sub-ship value, 22 the maximum weight, and
                // 31 a text line shown as is.
                item_image_1 = player_info.PlayerSpriteArray[int.Parse(player_data[1])];
                item_text_1 = NameData.NOPOCHI + player_data[0] + " " + player_data[2] + NameData.TENIOHA[8] + DOS.dev_ship_list[p];//名称
                item_text_3 = NameData.NAME_TYPE + NameData.SHIP_TYPE[int.Parse(player_data[21])];//タイプ
                item_text_4 = NameData.NAME_ARMOR + player_data[5];//装甲
                item_text_5 = NameData.NAME_SUBSHIP + int.Parse(player_data[11]);//タイプ
                item_text_6 = NameData.NAME_MAX_WEIGHT + int.Parse(player_data[22]);
                item_text_7 = player_data[31];
                item_text_8 = string.Empty;//空
            }
            else if ((bool)DOS.isDEBUG == true) {
                item_image_1 = player_info.PlayerSpriteArray[int.Parse(player_data[1])];
                item_text_1 = NameData.NOPOCHI + player_data[0] + " " + player_data[2] + NameData.TENIOHA[8] + 0;//名称
                item_text_3 = NameData.NAME_TYPE + NameData.SHIP_TYPE[int.Parse(player_data[21])];//タイプ
                item_text_4 = NameData.NAME_ARMOR + player_data[5];//装甲
                item_text_5 = NameData.NAME_SUBSHIP + int.Parse(player_data[11]);//タイプ
                item_text_6 = NameData.NAME_MAX_WEIGHT + int.Parse(player_data[22]);
                item_text_7 = player_data[31];
                item_text_8 = string.Empty;//空
            }
            // The size is decided after the branches and from the table row, so placeholder rows
            // of large ships also get the 100 by 50 shape.
            float hight_1 = 70;
            float width_1 = 70;


            //巨大機体の場合サイズを倍に設定
            int type_no_1 = int.Parse(player_data[3]);
            // Type codes 16, 32, 64, 128, 256 and 960 switch to the wide shape; any other code
            // keeps 70 by 70.
            if (type_no_1 == 16 || type_no_1 == 32 || type_no_1 == 64 || type_no_1 == 128 || type_no_1 == 256 || type_no_1 == 960) {
                // These ships are drawn 100 wide and 50 high, as in the enemy list.
                hight_1 = 50;
                width_1 = 100;
            }

            dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                        item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
        }
    }


    /// <summary>
    /// 惑星図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void EarthList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();

        // Column 1 is the level needed; a row is found when DOS.earth_level is at least that
        // level, e.g. earth_level 3 shows rows needing 1, 2 or 3 and, outside debug mode, skips a
        // row needing 4.
        for (int p = 0; p < EarthLevelData.earth_level_data.Length; p++) {//表示最大件数分ループ
            parentNum++;
            earth_data = EarthLevelData.earth_level_data[p];

            int level = int.Parse(earth_data[1]);
            if (DOS.earth_level >= level) {
                childNum++;
                //所持済み
                Sprite item_image_1 = earth_image;
                // Every planet row uses the single earth_image at 50 by 50 and shows columns 2 and
                // 3 as text.
                float hight_1 = 50;
                float width_1 = 50;
                string item_text_1 = NameData.NAME_LEVEL + level;//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = earth_data[2];//装甲
                string item_text_4 = string.Empty;//空
                string item_text_5 = earth_data[3];//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = string.Empty;//空
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
            //デバック
            else if ((bool)DOS.isDEBUG == true) {
                //未所持済み
                Sprite item_image_1 = earth_image;
                float hight_1 = 50;
                float width_1 = 50;
                string item_text_1 = NameData.NAME_LEVEL + level;//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = earth_data[2];//装甲
                string item_text_4 = string.Empty;//空
                string item_text_5 = earth_data[3];//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = string.Empty;//空
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
        }
    }

    /// <summary>
    /// エリア図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void AreaList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();


        // Column 0 is the area id used as the key into the five clear-count collections; an area
        // is found once any of them holds it, and column 5 indexes StageSpriteArray while columns
        // 1 and 3 give the name and enemy text.
        for (int p = 0; p < StageData.area_data.Length; p++) {//表示最大件数分ループ
            parentNum++;
            area_data = StageData.area_data[p];

            int num = int.Parse(area_data[0]);
            if (DOS.clear_area_list.ContainsKey(num) == true ||
                DOS.clear_area_list1.ContainsKey(num) == true ||
                DOS.clear_area_list2.ContainsKey(num) == true ||
                DOS.clear_area_list3.ContainsKey(num) == true ||
                DOS.clear_area_list4.ContainsKey(num) == true) {
                childNum++;
                //所持済み
                Sprite item_image_1 = game_stage_info.StageSpriteArray[int.Parse(area_data[5])];
                float hight_1 = 50;
                float width_1 = 50;
                string item_text_1 = NameData.LIB_AREA + area_data[1];//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = NameData.LIB_ENEMY + area_data[3];//装甲
                string item_text_4 = string.Empty;//空
                // Text5 summarizes the five clear_area_list collections and Text7 the solo record
                // string; debug rows for uncleared areas show LIB_CLEARNUM with 0 and leave Text7
                // empty.
                string item_text_5 = NameData.LIB_CLEARNUM + getClearAreaList(DOS, num);//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = NameData.LIB_CLEARNUM2 + getClearAreaList2(DOS, num);
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
            //デバック
            else if ((bool)DOS.isDEBUG == true) {
                //未所持済み
                Sprite item_image_1 = game_stage_info.StageSpriteArray[int.Parse(area_data[5])];
                float hight_1 = 50;
                float width_1 = 50;
                string item_text_1 = NameData.LIB_AREA + area_data[1];//名前
                string item_text_2 = string.Empty;//空
                string item_text_3 = NameData.LIB_ENEMY + area_data[3];//装甲
                string item_text_4 = string.Empty;//空
                string item_text_5 = NameData.LIB_CLEARNUM + 0;//エネルギー
                string item_text_6 = string.Empty;//空
                string item_text_7 = string.Empty;
                string item_text_8 = string.Empty;//空

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
        }
    }



    /// <summary>
    /// クリアエリアを取得して文字列で返す
    /// </summary>
    /// <param name="DOS"></param>
    /// <param name="area_no"></param>
    /// <returns></returns>
    private string getClearAreaList(DataObjectScript DOS, int area_no) {
        // Collects one count per collection, clear_area_list through clear_area_list4, into slots
        // 0 to 4, leaving 0 where the area id is absent, and joins them with ENEMY_LEV_ARRAY
        // labels and CONMA. For example, 3 in clear_area_list and 1 in clear_area_list2 give
        // ENEMY_LEV_ARRAY[0] + "3", then "0", "1", "0" and "0" under the other labels.
        string text = string.Empty;

        //0~4
        int[] num = new int[5];
        if (DOS.clear_area_list.ContainsKey(area_no) == true) {
            num[0] = DOS.clear_area_list[area_no];
        }
        if (DOS.clear_area_list1.ContainsKey(area_no) == true) {
            num[1] = DOS.clear_area_list1[area_no];
        }
        if (DOS.clear_area_list2.ContainsKey(area_no) == true) {
            num[2] = DOS.clear_area_list2[area_no];
        }
        if (DOS.clear_area_list3.ContainsKey(area_no) == true) {
            num[3] = DOS.clear_area_list3[area_no];
        }
        if (DOS.clear_area_list4.ContainsKey(area_no) == true) {
            num[4] = DOS.clear_area_list4[area_no];
        }

        text = NameData.ENEMY_LEV_ARRAY[0] + num[0] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[1] + num[1] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[2] + num[2] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[3] + num[3] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[4] + num[4];

        return text;

    }

    private string getClearAreaList2(DataObjectScript DOS, int area_no) {
        // Reads the solo record for the area as a comma-separated string with one field per
        // ENEMY_LEV_ARRAY label.
        string text = string.Empty;
        // A missing entry is written into DOS.clear_area_list_solo as five zeros, so this call
        // changes the save data object as well as reading it.
        if (DOS.clear_area_list_solo.ContainsKey(area_no) == false) {
            DOS.clear_area_list_solo[area_no] = "0,0,0,0,0";
        }
        // A plain comma has no special meaning to Regex.Split, so "2,0,1,0,0" becomes "2", "0",
        // "1", "0", "0"; the values stay strings printed as stored, and a string with fewer than
        // five fields makes num[4] throw.
        string[] num = Regex.Split(DOS.clear_area_list_solo[area_no], ",");

        text = NameData.ENEMY_LEV_ARRAY[0] + num[0] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[1] + num[1] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[2] + num[2] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[3] + num[3] + NameData.CONMA +
                NameData.ENEMY_LEV_ARRAY[4] + num[4];


        return text;
    }

    /// <summary>
    /// 星団図鑑リスト作成
    /// </summary>
    /// <param name="DOS"></param>
    public void ShipTypeList(DataObjectScript DOS) {
        // 一度子要素全てを削除
        removeAllItem();


        // Columns: 0 the ship number used as the key into DOS.ship_type_list, 1 a flag where only
        // 0 lets an owned row be shown, 2 the PlayerSpriteArray index, 3 the type name, 4 a text,
        // 5 a flag where 1 appends LIB_OWN, and 6 the extra text shown at high proficiency.
        for (int i = 0; i < PlayerData.ship_type_data.Length; i++) {
            ship_type_data = PlayerData.ship_type_data[i];
            int ship_no = int.Parse(ship_type_data[0]);
            int debug_flag = int.Parse(ship_type_data[1]);
            int sub_no = int.Parse(ship_type_data[2]);
            int flag = int.Parse(ship_type_data[5]);
            string text_flag = string.Empty;
            if(flag == 1) {
                text_flag = NameData.LIB_OWN;
            }

            // Every row adds to the total, including owned rows hidden because column 1 is not 0,
            // so while any such row exists the found count stays below the total.
            parentNum++;

            // A ship number that is owned but has a non-zero column 1 is shown by neither branch,
            // even in debug mode, because the debug branch is reached only for numbers missing
            // from ship_type_list.
            if (DOS.ship_type_list.ContainsKey(ship_no) == true) {
                if (debug_flag == 0) {
                    childNum++;
                    Sprite item_image_1 = player_info.PlayerSpriteArray[sub_no];
                    float hight_1 = 50;
                    float width_1 = 100;
                    string item_text_1 = NameData.LIB_TYPE + ship_type_data[3];//タイプ
                    string item_text_2 = string.Empty;
                    string item_text_3 = NameData.LIB_SP + ship_type_data[4] + text_flag;
                    string item_text_4 = string.Empty;
                    string item_text_5 = NameData.LIB_JUKUREN + DOS.ship_type_list[ship_no];
                    // The stored value is the proficiency; FunctionScript.getJukuLv turns it into
                    // a level, and at level 100 or more the row adds LIB_ADDJUKU with column 6.
                    string item_text_6 = NameData.LIB_JUKURENLV + FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_no]);
                    string item_text_7 = string.Empty;
                    if (FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_no]) >= 100) {
                        // PlayerData.ship_type_data is indexed here by ship_no, not by i, so the
                        // text is the current row's column 6 only where column 0 equals the row
                        // index.
                        item_text_7 += NameData.LIB_ADDJUKU + PlayerData.ship_type_data[ship_no][6];
                    }
                    string item_text_8 = string.Empty;

                    //dispItem
                    dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
                item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
                }

            }
            //デバック
            else if ((bool)DOS.isDEBUG == true) {
                // Debug rows for unowned ship numbers show the proficiency labels without values,
                // always include the column 6 text and do not add to childNum.
                Sprite item_image_1 = player_info.PlayerSpriteArray[sub_no];
                float hight_1 = 50;
                float width_1 = 100;
                string item_text_1 = NameData.LIB_TYPE + ship_type_data[3];//タイプ
                string item_text_2 = string.Empty;
                string item_text_3 = NameData.LIB_SP + ship_type_data[4] + text_flag;
                string item_text_4 = string.Empty;
                string item_text_5 = NameData.LIB_JUKUREN;
                string item_text_6 = NameData.LIB_JUKURENLV;
                string item_text_7 = NameData.LIB_ADDJUKU + PlayerData.ship_type_data[ship_no][6];
                string item_text_8 = string.Empty;

                //dispItem
                dispItem(item_image_1, hight_1, width_1, item_text_1, item_text_2, item_text_3,
            item_text_4, item_text_5, item_text_6, item_text_7, item_text_8);
            }
        }

    }

    /// <summary>
    /// 図鑑の項目オブジェクトを生成して内容に沿った表示に変更する
    /// </summary>
    private void dispItem(Sprite item_image1, float h, float w, string item_text1, string item_text2, string item_text3,
            string item_text4, string item_text5, string item_text6, string item_text7, string item_text8) {

        // prefabをインスタンス化（実体を作ります）し、この（ScrollController）スクリプトのアタッチされているヒエラルキーの下位に配置・作成
        var item = Instantiate(prefab);
        // Instantiate clones the prefab's whole GameObject and returns its RectTransform; with
        // false, the clone keeps its prefab local position, scale and anchors under this object
        // instead of its world placement, and is appended after the existing rows.
        item.SetParent(this.transform, false);



        // 項目プレハブのオブジェクトの関連づけ
        foreach (Transform child in item) {
            // Only direct children of the clone are matched by name; a child with another name
            // keeps its prefab content, and a value whose child is missing is not shown.
            switch (child.name) {
                // 画像のオブジェクトにアイテムの画像をセット
                case "Image1":
                    Image image1 = child.transform.gameObject.GetComponent<Image>();
                    image1.sprite = item_image1;
                    // The parameters arrive height first, but sizeDelta takes width then height,
                    // so a large enemy passing h 50 and w 100 gets (100, 50).
                    image1.rectTransform.sizeDelta = new Vector2(w, h);
                    break;

                // 名前のオブジェクトにアイテムの名前をセット
                case "Text1":
                    Text text1 = child.transform.gameObject.GetComponent<Text>();
                    text1.text = item_text1;
                    break;

                // テキストのオブジェクトに内容をセット
                case "Text2":
                    Text text2 = child.transform.gameObject.GetComponent<Text>();
                    text2.text = item_text2;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text3":
                    Text text3 = child.transform.gameObject.GetComponent<Text>();
                    text3.text = item_text3;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text4":
                    Text text4 = child.transform.gameObject.GetComponent<Text>();
                    text4.text = item_text4;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text5":
                    Text text5 = child.transform.gameObject.GetComponent<Text>();
                    text5.text = item_text5;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text6":
                    Text text6 = child.transform.gameObject.GetComponent<Text>();
                    text6.text = item_text6;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text7":
                    Text text7 = child.transform.gameObject.GetComponent<Text>();
                    text7.text = item_text7;
                    break;
                // テキストのオブジェクトに内容をセット
                case "Text8":
                    Text text8 = child.transform.gameObject.GetComponent<Text>();
                    text8.text = item_text8;
                    break;
            }
        }

    }


    /// <summary>
    /// 子要素全てを削除
    /// </summary>
    private void removeAllItem() {
        // The counters are reset before rebuilding, so Update shows the new found/total once the
        // calling list method has finished.
        initNum();//子親現在取得数の値を初期化
        // Unity's Destroy takes effect at the end of the current frame, so this loop sees every
        // child, and the old rows still exist beside the new ones until then.
        foreach (Transform child in this.transform) {
            Destroy(child.gameObject);
        }
    }



}
