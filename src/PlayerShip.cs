/*
 * Runs the player's ship during a stage. Start reads the ship, generator and three weapon rows
 * chosen in the scene's DataObjectScript, applies chip, status and ship-type bonuses, sizes the
 * collider and starts the regeneration coroutines. setModify then derives weapon power bonuses,
 * damage reduction, evasion, resistances and energy costs, so it must run after those rows and the
 * base EGain values are loaded. Update counts down the per-weapon and per-action timers, pays ammo
 * or barrier to fire, ticks heat and electro, steers a lone ship and copies armor and barrier back
 * to DOS every frame. Collisions and the button methods feed the flags and values Update reads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

public class PlayerShip : MonoBehaviour
{
    public float topPosition = StageData.topPlayerPosition;
    public float bottomPosition = StageData.bottomPlayerPosition;
    /// <summary>
    /// These 999 defaults are overwritten in Start from the ship and generator rows, so they only
    /// matter before Start has run.
    /// </summary>
    public int max_armor = 999;
    public int max_barrier = 999;
    /// <summary>
    /// armor and barrier are the current values. The armor maximum is always the sum max_armor +
    /// max_armor_plus + max_armor_plus_temp, while the barrier maximum is max_barrier alone.
    /// </summary>
    public int armor = 999;
    public int barrier = 999;
    /// <summary>
    /// Replaced in Start by player_data[4] / 3. It is passed to MoveX when the ship flies alone,
    /// and it also picks the turning speed band.
    /// </summary>
    private float speed = 0.3f;
    public int main_weapon_no = -1;
    public int sub_weapon_no = -1;
    public int barrage_weapon_no = -1;
    public int generator_no = 4;
    /// <summary>
    /// Explosion index used by playerEnd. Start picks it from the size code and keeps 7 when the
    /// code matches no branch.
    /// </summary>
    private int explosion_no = 7;
    /// <summary>
    /// clear_speed is used by moveRight and moveAllClear. stage_run_time is the wait in StageRun
    /// before the stage's clear move is requested.
    /// </summary>
    private float clear_speed = 3f;
    private float stage_run_time = 2f;
    private SpaceShip spaceship;
    private SpriteRenderer MainSpriteRenderer;
    public Sprite[] PlayerSpriteArray;
    public Sprite devImage;
    public Sprite geneImage;

    private int ship_no;
    public int ship_type;// 船情報_ストック12:タイプ
    public int max_armor_plus;
    public int max_armor_plus_temp;
    private int barrier_regene;// 自動回復
    private int target_no;
    private int anti_damage;
    /// <summary>
    /// Set by setModify. It stays zero unless the ship is type 2 and its type level is 100 or more.
    /// </summary>
    public int rege_kansaiki;
    private int main_power_plus;
    private int sub_power_plus;
    private int barrage_power_plus;
    private float main_time_plus;
    private float sub_time_plus;
    private float barrage_time_plus;
    private int main_speed_plus;
    private int sub_speed_plus;
    private int barrage_speed_plus;
    /// <summary>
    /// Spread percentages set in Start from chip 10 for the main weapon and chip 11 for the sub
    /// weapon, capped at 99.
    /// </summary>
    private float main_sanpu_per;
    private float sub_sanpu_per;
    private float barrage_sanpu_per;
    /// <summary>
    /// Extra penetration from chips 14 and 15. It is given only to weapons whose energy gain is 0.
    /// </summary>
    private int main_pene_plus;
    private int sub_pene_plus;
    private int barrage_pene_plus;
    /// <summary>
    /// Extra penetration stripped from each enemy shot that hits. setModify sets it for ship type
    /// 2's neighbour rule, ship type 13, as level / 100 floored.
    /// </summary>
    private int reduce_penetrate;

    /// <summary>
    /// For each weapon, Ammo counts down from AmmoMax. An AmmoMax of 0 means the weapon draws EGain
    /// * shot_num from the barrier per volley instead of using ammo.
    /// </summary>
    public int mainAmmo;
    public int mainAmmoMax;
    public int mainEGain;
    public int subAmmo;
    public int subAmmoMax;
    public int subEGain;
    public int barrageAmmo;
    public int barrageAmmoMax;
    public int barrageEGain;
    /// <summary>
    /// Size code from player_data[3]. Start maps it to the collider box, the object scale and the
    /// explosion index.
    /// </summary>
    private int huge;// 船サイズ

    /// <summary>
    /// stage_clear stops playerEnd from ending the game and stops solo movement in Update.
    /// </summary>
    public bool stage_clear;
    public int subship_no;
    public int move_set;
    public int b_move_set;
    public int move_set_3;
    public int c_move_set;// サブシップ挙動選択モード
    public int move_set_own;
    public int gold;
    public int distance;
    public int max_sub_ship_out;// サブシップの最大置き数=母船スロット数
    public int current_sub_ship_out;// 現在構築中のサブシップ数
    /// <summary>
    /// Set to max_sub_ship_out only when a subship is equipped. Launches stop once
    /// current_sub_ship_out reaches it.
    /// </summary>
    public int current_sub_ship_have;

    /// <summary>
    /// The *_r flags switch each action on. The button methods toggle them, and Update acts only on
    /// the ones that are set.
    /// </summary>
    public bool main_shot_r;
    public bool sub_shot_r;
    public bool barrage_shot_r;
    public bool sub_ship_r;
    public bool run_ship_r;
    /// <summary>
    /// Snapshot of the three shot flags, taken when electro lands and restored when it wears off.
    /// </summary>
    public bool main_shot_r_temp;
    public bool sub_shot_r_temp;
    public bool barrage_shot_r_temp;

    /// <summary>
    /// The *_ini values are intervals in seconds. The matching *_time fields count down in Update
    /// and are reset from them each time the action fires.
    /// </summary>
    public float main_shot_time_ini;// ストック12:タイプ差分
    public float sub_shot_time_ini;// ストック12:タイプ差分
    public float barrage_shot_time_ini;// ストック12:タイプ差分
    public float main_shot_time;// ストック12:タイプ差分
    public float sub_shot_time;// ストック12:タイプ差分
    public float barrage_shot_time;// ストック12:タイプ差分
    public float sub_ship_time;// ストック12:タイプ差分
    public float run_ship_time;// ストック12:タイプ差分

    public int main_shot_num;// 1発に付き弾消費数
    public int sub_shot_num;// 1発に付き弾消費数
    public int barrage_shot_num;// 1発に付き弾消費数

    /// <summary>
    /// Percent chance, at most 99 after setModify, to resist heat or electro once the trigger roll
    /// has succeeded.
    /// </summary>
    public int anti_heat;
    public int anti_electro;
    /// <summary>
    /// Seconds of effect left. Each is cut by one for every whole second counted by the matching
    /// *_time_1 ticker in Update.
    /// </summary>
    public float heat_time;
    public float electro_time;
    /// <summary>
    /// Table rows from the *Data lookups. Start replaces these 99-slot arrays with the returned
    /// rows, and the code reads fixed columns from them.
    /// </summary>
    private string[] player_data = new string[99];// ストック2：スロット編成
    private string[] main_weapon_data = new string[99];// ストック2：スロット編成
    private string[] sub_weapon_data = new string[99];// ストック2：スロット編成
    private string[] barrage_weapon_data = new string[99];// ストック2：スロット編成
    private string[] generator_data = new string[99];// ストック2：スロット編成
    /// <summary>
    /// Percent chance to dodge. setModify caps it at 90.
    /// </summary>
    private float evasion;
    /// <summary>
    /// Seconds between subship launches. Start shortens it for ship type 2.
    /// </summary>
    private float sub_ship_out_time = 3f;
    public float sub_ship_time_ini = 2f;
    public float run_ship_time_ini = 2f;
    /// <summary>
    /// Countdown for periodic retargeting. It only runs in auto mode when target_update_mode is 1.
    /// </summary>
    public float auto_update_time;
    public float auto_update_time_ini = 2f;
    public float heat_time_ini = 10f;
    public float electro_time_ini = 10f;
    public float heat_time_1 = 1f;
    public float electro_time_1 = 1f;
    /// <summary>
    /// These stay zero unless the ship is type 6 or 7. Start only starts the item-drop coroutines
    /// when they are positive.
    /// </summary>
    public float rege_time_ini;
    public float rege_ammo_time_ini;
    public int rege_point;
    public int rege_ammo_point;
    private Aim aim;
    private Transform shot_transform;
    private DataObjectScript DOS;
    public SpaceShip targetShip;
    private StageCotrolScript SCS;
    public bool isAutoMode;
    public bool isCMode;
    public bool isOne;
    public bool isBack;
    public bool isCameraOn;

    /// <summary>
    /// isAutoPlus turns on lead aiming. diff_last is the last sampled direction to the target,
    /// diff_interval is the sampling period, and diff_keisu is its multiplier from chip 0.
    /// </summary>
    private bool isAutoPlus;
    private Vector3 diff_last;
    private Vector3 diff;
    private float diff_interval_now;
    private float diff_interval = 0.7f;
    private int diff_keisu;
    /// <summary>
    /// Copy of setting_list[1]. Damage numbers are shown only when it is 0.
    /// </summary>
    private int damage_out;

    /// <summary>
    /// Loads the ship in dependency order. player_data comes first because type, sprite, armor,
    /// slots, speed and size all come from it. The generator and weapon rows follow, then
    /// setModify, which reads them all, and finally the coroutines.
    /// </summary>
    private void Start()
    {
        // FindObjectOfType returns null when no such object exists, and the next line would then
        // throw, so the scene must hold a DataObjectScript.
        DOS = FindObjectOfType<DataObjectScript>();
        ship_no = DOS.ship_no;
        player_data = PlayerData.getPlayerData(ship_no);// ストック2：スロット編成
        SCS = FindObjectOfType<StageCotrolScript>();

        ship_type = int.Parse(player_data[21]);// ストック12:タイプ
        damage_out = DOS.setting_list[1];
        // Ship type 6 drops a repair item every 30 seconds worth 15 plus its type level. Type 7
        // below does the same for barrier parts or ammo every 35 seconds.
        if (ship_type == 6)
        {
            rege_time_ini = 30;
            rege_point = 15;
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                rege_point += FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type]);
            }
        }

        if (ship_type == 7)
        {
            rege_ammo_time_ini = 35;
            rege_ammo_point = 15;
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                rege_ammo_point += FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type]);
            }
        }

        MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
        // The sprite index comes from player_data[1], so it must be a valid index into
        // PlayerSpriteArray.
        MainSpriteRenderer.sprite = PlayerSpriteArray[int.Parse(player_data[1])];// ストック2：スロット編成

        // ジェネレータ
        generator_no = DOS.generator_no;
        generator_data = GeneratorData.getGeneratorData(generator_no);

        max_armor = int.Parse(player_data[5]);// ストック3:装甲、ストック12:タイプ
        max_barrier = int.Parse(generator_data[2]);// ストック3:バリア
        max_armor_plus = DOS.max_armor_plus;// 能力フラグ
        // The ship starts at full armor, including the bonus already held in DOS.
        armor = max_armor + max_armor_plus + max_armor_plus_temp;
        barrier = max_barrier;
        barrier_regene = int.Parse(generator_data[3]);// ストック7:自動回復
        evasion = float.Parse(player_data[29]);// 回避率
        // メインウエポン
        main_weapon_no = DOS.main_weapon_no;
        main_weapon_data = WeaponData.getWeaponDataMain(main_weapon_no);// ストック2：スロット編成
        anti_heat = int.Parse(player_data[24]);// ヒート無効
        anti_electro = int.Parse(player_data[25]);// エレクトロニック無効
        // サブウエポン
        sub_weapon_no = DOS.sub_weapon_no;
        sub_weapon_data = WeaponData.getWeaponDataSub(sub_weapon_no);// ストック2：スロット編成
        // バレッジウエポン
        barrage_weapon_no = DOS.barrage_weapon_no;
        barrage_weapon_data = WeaponData.getWeaponDataBarrage(barrage_weapon_no);// ストック2：スロット編成

        // サブシップ
        subship_no = DOS.subship_no;// ストック5:備品

        DOS.target_update_mode = 0;
        // Target modes 3 and above turn on periodic retargeting. autoButton applies the same rule
        // when the mode changes.
        if (DOS.target_obj >= 3)
        {
            DOS.target_update_mode = 1;
        }


        // Chip 0 turns on lead aiming and sets the multiplier that setDiffLast uses for the
        // sampling period.
        if (DOS.chip_list.ContainsKey(0))// オンラインシップ
        {
            if (DOS.chip_list[0] > 0)
            {
                isAutoPlus = true;
                diff_keisu = DOS.chip_list[0];
            }
        }
        // 弾数など
        if (main_weapon_no >= 0)
        {
            mainAmmoMax = int.Parse(main_weapon_data[19]);
            if (DOS.chip_list.ContainsKey(7))
            {
                if (DOS.chip_list[7] > 0)
                {
                    // Chip 7 raises capacity by its percent, rounded up, with a cap of 9999. For
                    // example, 120 with chip 25 gives 120 + ceil(30) = 150.
                    mainAmmoMax = mainAmmoMax + Mathf.CeilToInt((mainAmmoMax / 100f) * DOS.chip_list[7]);
                    if (mainAmmoMax > 9999)
                    {
                        mainAmmoMax = 9999;
                    }
                }
            }
            mainAmmo = mainAmmoMax;
            mainEGain = int.Parse(main_weapon_data[18]);
            main_shot_time_ini = float.Parse(main_weapon_data[9]);
            if (DOS.chip_list.ContainsKey(3))
            {
                if (DOS.chip_list[3] > 0)
                {
                    // Chip 3 shortens the interval by its percent, with a floor of 0.1 s. For
                    // example, 0.5 s with chip 20 gives 0.5 - 0.1 = 0.4 s.
                    main_shot_time_ini = main_shot_time_ini - (main_shot_time_ini * DOS.chip_list[3] / 100f);
                    if (main_shot_time_ini <= 0.1f)
                    {
                        main_shot_time_ini = 0.1f;
                    }
                }
            }
            if (DOS.chip_list.ContainsKey(10))
            {
                if (DOS.chip_list[10] > 0)
                {
                    main_sanpu_per = DOS.chip_list[10];
                    if (main_sanpu_per > 99f)
                    {
                        main_sanpu_per = 99f;
                    }
                }
            }
            // The penetration chip applies only when the weapon's energy gain is 0.
            if (mainEGain == 0)
            {
                if (DOS.chip_list.ContainsKey(14))
                {
                    if (DOS.chip_list[14] > 0)
                    {
                        main_pene_plus = DOS.chip_list[14];
                    }
                }
            }
            // The timer starts full, so the first volley comes one full interval after firing is
            // switched on.
            main_shot_time = main_shot_time_ini;
            main_shot_num = int.Parse(main_weapon_data[11]);
        }
        // The sub weapon follows the same steps as the main weapon, using chip 11 for spread and
        // chip 15 for penetration.
        if (sub_weapon_no >= 0)
        {
            subAmmoMax = int.Parse(sub_weapon_data[19]);
            if (DOS.chip_list.ContainsKey(7))
            {
                if (DOS.chip_list[7] > 0)
                {
                    subAmmoMax = subAmmoMax + Mathf.CeilToInt((subAmmoMax / 100f) * DOS.chip_list[7]);
                    if (subAmmoMax > 9999)
                    {
                        subAmmoMax = 9999;
                    }
                }
            }
            subAmmo = subAmmoMax;
            subEGain = int.Parse(sub_weapon_data[18]);
            sub_shot_time_ini = float.Parse(sub_weapon_data[9]);
            if (DOS.chip_list.ContainsKey(3))
            {
                if (DOS.chip_list[3] > 0)
                {
                    sub_shot_time_ini = sub_shot_time_ini - (sub_shot_time_ini * DOS.chip_list[3] / 100f);
                    if (sub_shot_time_ini <= 0.1f)
                    {
                        sub_shot_time_ini = 0.1f;
                    }
                }
            }
            if (DOS.chip_list.ContainsKey(11))
            {
                if (DOS.chip_list[11] > 0)
                {
                    sub_sanpu_per = DOS.chip_list[11];
                    if (sub_sanpu_per > 99f)
                    {
                        sub_sanpu_per = 99f;
                    }
                }
            }
            if (subEGain == 0)
            {
                if (DOS.chip_list.ContainsKey(15))
                {
                    if (DOS.chip_list[15] > 0)
                    {
                        sub_pene_plus = DOS.chip_list[15];
                    }
                }
            }
            sub_shot_time = sub_shot_time_ini;
            sub_shot_num = int.Parse(sub_weapon_data[11]);
        }
        // The barrage weapon takes only the capacity and interval chips.
        if (barrage_weapon_no >= 0)
        {
            barrageAmmoMax = int.Parse(barrage_weapon_data[19]);
            if (DOS.chip_list.ContainsKey(7))
            {
                if (DOS.chip_list[7] > 0)
                {
                    barrageAmmoMax = barrageAmmoMax + Mathf.CeilToInt((barrageAmmoMax / 100f) * DOS.chip_list[7]);
                    if (barrageAmmoMax > 9999)
                    {
                        barrageAmmoMax = 9999;
                    }
                }
            }
            barrageAmmo = barrageAmmoMax;
            barrageEGain = int.Parse(barrage_weapon_data[18]);
            barrage_shot_time_ini = float.Parse(barrage_weapon_data[9]);
            if (DOS.chip_list.ContainsKey(3))
            {
                if (DOS.chip_list[3] > 0)
                {
                    barrage_shot_time_ini = barrage_shot_time_ini - (barrage_shot_time_ini * DOS.chip_list[3] / 100f);
                    if (barrage_shot_time_ini <= 0.1f)
                    {
                        barrage_shot_time_ini = 0.1f;
                    }
                }
            }
            barrage_shot_time = barrage_shot_time_ini;
            barrage_shot_num = int.Parse(barrage_weapon_data[11]);
        }

        // サブシップ把握
        if (ship_type == 2)
        {
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                sub_ship_out_time = sub_ship_out_time - (FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type]) / 10f);
                if (sub_ship_out_time <= 0)
                {
                    sub_ship_out_time = 0.01f;
                }
            }
        }
        max_sub_ship_out = int.Parse(player_data[11]);// ストック3:サブシップの最大置き数
        // Chip 8 adds slots only to ships that already have at least one.
        if(max_sub_ship_out > 0)
        {
            if (DOS.chip_list.ContainsKey(8))
            {
                if (DOS.chip_list[8] > 0)
                {
                    max_sub_ship_out = max_sub_ship_out + DOS.chip_list[8];
                }
            }
        }
        // The launch timer is set only when a subship is equipped. Otherwise current_sub_ship_have
        // stays 0 and Update never launches.
        if (subship_no >= 0)
        {
            current_sub_ship_have = max_sub_ship_out;
            sub_ship_time_ini = sub_ship_out_time;
            sub_ship_time = sub_ship_time_ini;
        }

        spaceship = GetComponent<SpaceShip>();
		// Mode 0 marks this SpaceShip as the player's.
		spaceship.ship_mode = 0; // 自機モードを指定
		spaceship.armorDisplay(transform);// 最初から装甲表示
		spaceship.barrierDisplay(transform);// バリア表示して、当たると消す
		// Turning speed steps with move speed. For example, player_data[4] of 7 gives 2.33, which
		// lands in the <= 3 band and sets 2.8.
		speed = int.Parse(player_data[4]) / 3f; // ストック3:移動速度
        if (speed <= 1)
        {
            spaceship._rotSpeed = 1.2f;
        }
        else if (speed <= 2)
        {
            spaceship._rotSpeed = 1.8f;
        }
        else if (speed <= 3)
        {
            spaceship._rotSpeed = 2.8f;
        }
        else if(speed <= 4)
        {
            spaceship._rotSpeed = 4.5f;
        }
        else
        {
            spaceship._rotSpeed = 6f;
        }
        
        shot_transform = transform.GetChild(0);// 発射位置　Xを前方に配置しておくと良い
        // Child 0 acts as the muzzle. It is moved onto the ship so shots start there, and GetAim
        // rotates it toward the target.
        shot_transform.position = transform.position;// Xを船の位置に移す
        // ストック2：スロット編成
        run_ship_time_ini = float.Parse(player_data[12]);
        run_ship_time = run_ship_time_ini;
        huge = int.Parse(player_data[3]);// 船サイズ
        BoxCollider2D boxCol = this.gameObject.GetComponent<BoxCollider2D>();
        float sizeX = 0;
        float sizeY = 0;
        // Each size code sets the collider box and explosion. Codes 256, 384 and 576 also scale
        // the whole object, and the collider scales with it. Any other code leaves the box at 0 by
        // 0 and the explosion at 7.
        if (huge == 8)
        {
            sizeX = 0.08f; sizeY = 0.03f;
            explosion_no = 2;
        }
        else if (huge == 13)
        {
            explosion_no = 2;
            sizeX = 0.1f; sizeY = 0.05f;
        }
        else if (huge == 16)// スモール
        {
            sizeX = 0.15f; sizeY = 0.1f;
            explosion_no = 2;
        }
        else if (huge == 32)// ミドル
        {
            sizeX = 0.31f; sizeY = 0.14f;
            explosion_no = 3;
        }
        else if (huge == 64)
        {
            sizeX = 0.59f; sizeY = 0.19f;
            explosion_no = 4;
        }
        else if (huge == 128)// ビッグ
        {
            sizeX = 1f; sizeY = 0.32f;
            explosion_no = 7;
        }
        else if (huge == 192)
        {
			sizeX = 1.6f; sizeY = 1.6f;
            explosion_no = 8;
        }
        else if (huge == 256)
        {
            sizeX = 1f; sizeY = 0.32f;
			this.transform.localScale = new Vector3 (2f, 2f, 1f);
			explosion_no = 8;
        }
        else if (huge == 384)
        {
			sizeX = 1.6f; sizeY = 1.6f;
			this.transform.localScale = new Vector3 (2f, 2f, 1f);
            explosion_no = 8;
        }
        else if (huge == 576)
        {
			sizeX = 1.6f; sizeY = 0.8f;
			this.transform.localScale = new Vector3 (3f, 3f, 1f);
			explosion_no = 8;
        }

        boxCol.size = new Vector3(sizeX, sizeY);

		// The Aim object is looked up once here. GetAim retries the lookup if it is still missing.
		if (aim == null) {
			aim = 
				FindObjectOfType<Aim> ();
		}

        // Must follow the weapon loading above, because setModify reads the weapon rows and the
        // EGain values set there.
        setModify();
        // 自動バリア回復
        StartCoroutine(barrierRegene());
        // アイテム回復
        if (rege_time_ini > 0)
        {
            // The barrier coroutine always runs. The two item drops start only for ship types that
            // set a positive interval.
            StartCoroutine("outRegeItem");
        }
        // アイテム回復
        if (rege_ammo_time_ini > 0)
        {
            StartCoroutine("outRegeAmmoItem");
        }
    }

    /// <summary>
    /// Recomputes the bonus-derived stats from DOS. The power bonuses, anti_damage, barrier_regene
    /// and evasion are first reset to their base values, so a second call picks up changes in DOS
    /// rather than stacking on old bonuses.
    /// </summary>
    public void setModify()
    {
        barrage_power_plus = 0;
        sub_power_plus = 0;
        main_power_plus = 0;
        anti_damage = 0;
        barrier_regene = int.Parse(generator_data[3]);
        evasion = float.Parse(player_data[29]);

        // メインウエポンの修正
        if (main_weapon_no >= 0)
        {
            // The power bonus comes from the weapon's base power in column 6 and its entry in DOS.
            // A weapon without an entry keeps 0.
            if (DOS.main_weapon_list.ContainsKey(main_weapon_no))
            {
                main_power_plus = FunctionScript.getPlusPower(int.Parse(main_weapon_data[6]), DOS.main_weapon_list[main_weapon_no]);
            }
        }
        if (sub_weapon_no >= 0)
        {
            if (DOS.sub_weapon_list.ContainsKey(sub_weapon_no))
            {
                sub_power_plus = FunctionScript.getPlusPower(int.Parse(sub_weapon_data[6]), DOS.sub_weapon_list[sub_weapon_no]);
            }
        }
        if (barrage_weapon_no >= 0)
        {
            if (DOS.barrage_weapon_list.ContainsKey(barrage_weapon_no))
            {
                barrage_power_plus = FunctionScript.getPlusPower(int.Parse(barrage_weapon_data[6]), DOS.barrage_weapon_list[barrage_weapon_no]);
            }
        }
        // Status 1, 2 and 3 add flat levels to the barrage, sub and main bonuses. Ship types 0, 9
        // and 10 then add getJukuLvPer of the running total for the same weapons.
        if (DOS.status_list.ContainsKey(1))
        {
            barrage_power_plus = barrage_power_plus + FunctionScript.getWeaponStatusLv(DOS.status_list[1]);
        }
        if (DOS.ship_type_list.ContainsKey(0))
        {
            barrage_power_plus = barrage_power_plus + FunctionScript.getJukuLvPer(DOS, barrage_power_plus, DOS.ship_type_list[0]);
        }
        if (DOS.status_list.ContainsKey(2))
        {
            sub_power_plus += FunctionScript.getWeaponStatusLv(DOS.status_list[2]);
        }
        if (DOS.ship_type_list.ContainsKey(9))
        {
            sub_power_plus = sub_power_plus + FunctionScript.getJukuLvPer(DOS, sub_power_plus, DOS.ship_type_list[9]);
        }
        if (DOS.status_list.ContainsKey(3))
        {
            main_power_plus += FunctionScript.getWeaponStatusLv(DOS.status_list[3]);
        }
        if (DOS.ship_type_list.ContainsKey(10))
        {
            main_power_plus = main_power_plus + FunctionScript.getJukuLvPer(DOS, main_power_plus, DOS.ship_type_list[10]);
        }

        // The generator base is read again before status 5 is added, so the bonus lands once on
        // the base value.
        if (DOS.status_list.ContainsKey(5))
        {
            barrier_regene = int.Parse(generator_data[3]);
            barrier_regene = barrier_regene + DOS.status_list[5];
        }
        if (DOS.ship_type_list.ContainsKey(13))
        {
            barrier_regene = barrier_regene + FunctionScript.getJukuLv(DOS, DOS.ship_type_list[13]);
        }

        // Evasion gains status 7 / 10 points, capped at 90. For example, 35 gives +3.5%.
        if (DOS.status_list.ContainsKey(7))
        {
            evasion = float.Parse(player_data[29]);
            evasion = evasion + (DOS.status_list[7] / 10f);
            if (evasion > 90)
            {
                evasion = 90f;
            }
        }
        if (DOS.ship_type_list.ContainsKey(4))
        {
            evasion = evasion + (FunctionScript.getJukuLv(DOS, DOS.ship_type_list[4]) / 10f);
            if (evasion > 90)
            {
                evasion = 90f;
            }
        }
        // The retreat delay is recomputed from base, minus status 13 / 10 and minus the ship-type
        // 17 level / 10, with a floor of 0.1 s. For example, 5 s with status 20 and level 10 gives
        // 5 - 2 - 1 = 2 s.
        if ((DOS.status_list.ContainsKey(13) && DOS.status_list[13] > 0) || DOS.ship_type_list.ContainsKey(17))
        {
            run_ship_time_ini = float.Parse(player_data[12]);
            run_ship_time = run_ship_time_ini;
            float getflt = 0f;
            if (DOS.status_list.ContainsKey(13) && DOS.status_list[13] > 0)
            {
                getflt = DOS.status_list[13] / 10f;
                run_ship_time_ini = run_ship_time_ini - getflt;
            }
            if (DOS.ship_type_list.ContainsKey(17))
            {
                getflt = FunctionScript.getJukuLv(DOS, DOS.ship_type_list[17]) / 10f;
                run_ship_time_ini = run_ship_time_ini - getflt;
            }
            if (run_ship_time_ini <= 0)
            {
                run_ship_time_ini = 0.1f;
            }
            run_ship_time = run_ship_time_ini;
        }


        int consort_num = 0;
        // The keys are copied to an array and each value is summed, so consort_num is the total
        // count across all consort entries.
        int[] keys = new int[DOS.consortship_list.Count];
        DOS.consortship_list.Keys.CopyTo(keys, 0);
        foreach (int key in keys)
        {
            consort_num = consort_num + DOS.consortship_list[key];
        }
        // isOne means no consort ships and no usable subship. It gates the status 15 bonus below,
        // evasion against explosions and the manual movement in Update.
        if (consort_num <= 0 && (subship_no < 0 || max_sub_ship_out== 0))
        {
            isOne = true;
        }
        if (DOS.status_list.ContainsKey(15) && isOne)
        {
            barrage_power_plus = barrage_power_plus + FunctionScript.getWeaponStatusLv(DOS.status_list[15]);
            sub_power_plus = sub_power_plus + FunctionScript.getWeaponStatusLv(DOS.status_list[15]);
            main_power_plus = main_power_plus + FunctionScript.getWeaponStatusLv(DOS.status_list[15]);
            evasion = evasion + (DOS.status_list[15] / 10f);
            if (evasion > 90)
            {
                evasion = 90f;
            }
        }

        // Ship types 16 and 15 add ten times their level. Both resistances are capped at 99, so a
        // successful trigger roll always keeps at least a 1% chance to land.
        anti_heat += FunctionScript.getAntiHeat(DOS);
        if (ship_type == 16)
        {
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                anti_heat = anti_heat + (FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type])*10);
            }
        }
        if (anti_heat > 99)
        {
            anti_heat = 99;
        }
        anti_electro += FunctionScript.getAntiElectro(DOS);
        if (ship_type == 15)
        {
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                anti_electro = anti_electro + (FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type])*10);
            }
        }
        if (anti_electro > 99)
        {
            anti_electro = 99;
        }

        // Debug mode adds a very large bonus, which the caps below then cut to ten thousand times
        // the base power.
        if (DOS.isDEBUG)
        {
            main_power_plus = main_power_plus + 9999999;
            sub_power_plus = sub_power_plus + 9999999;
            barrage_power_plus = barrage_power_plus + 9999999;
        }

        // Each bonus is capped at ten thousand times the weapon's base power. The cap applies only
        // when DOS holds an entry for that weapon.
        if (main_weapon_no >= 0)
        {
            if (DOS.main_weapon_list.ContainsKey(main_weapon_no))
            {
                int limit_MAX = int.Parse(main_weapon_data[6]) * 10000;
                if (main_power_plus > limit_MAX)
                {
                    main_power_plus = limit_MAX;
                }
            }
        }
        if (sub_weapon_no >= 0)
        {
            if (DOS.sub_weapon_list.ContainsKey(sub_weapon_no))
            {
                int limit_MAX = int.Parse(sub_weapon_data[6]) * 10000;
                if (sub_power_plus > limit_MAX)
                {
                    sub_power_plus = limit_MAX;
                }
            }
        }
        if (barrage_weapon_no >= 0)
        {
            if (DOS.barrage_weapon_list.ContainsKey(barrage_weapon_no))
            {
                int limit_MAX = int.Parse(barrage_weapon_data[6]) * 10000;
                if (barrage_power_plus > limit_MAX)
                {
                    barrage_power_plus = limit_MAX;
                }
            }
        }

        // Energy weapons cost more as power grows: one extra point per 500 bonus, using integer
        // division. For example, 1250 gives +2. Weapons with a cost of 0 stay free.
        if (mainEGain > 0)
        {
            if (main_power_plus > 0)
            {
                mainEGain = int.Parse(main_weapon_data[18]);
                int get_power = Mathf.FloorToInt(main_power_plus / 500);
                mainEGain = mainEGain + get_power;
            }
        }
        if (subEGain > 0)
        {
            if (sub_power_plus > 0)
            {
                subEGain = int.Parse(sub_weapon_data[18]);
                int get_power = Mathf.FloorToInt(sub_power_plus / 500);
                subEGain = subEGain + get_power;
            }
        }
        if (barrageEGain > 0)
        {
            if (barrage_power_plus > 0)
            {
                barrageEGain = int.Parse(barrage_weapon_data[18]);
                int get_power = Mathf.FloorToInt(barrage_power_plus / 500);
                barrageEGain = barrageEGain + get_power;
            }
        }

        // Chip 13 lowers each nonzero cost by its percent, rounded up. For example, 10 with chip
        // 25 gives 10 - ceil(2.5) = 7.
        if (DOS.chip_list.ContainsKey(13))
        {
            if (DOS.chip_list[13] > 0)
            {
                if (mainEGain > 0)
                {
                    mainEGain = mainEGain - Mathf.CeilToInt((mainEGain / 100f) * DOS.chip_list[13]);
                }
                if (subEGain > 0)
                {
                    subEGain = subEGain - Mathf.CeilToInt((subEGain / 100f) * DOS.chip_list[13]);
                }
                if (barrageEGain > 0)
                {
                    barrageEGain = barrageEGain - Mathf.CeilToInt((barrageEGain / 100f) * DOS.chip_list[13]);
                }
            }
        }
        // 能力修正
        if (DOS.status_list.ContainsKey(4))// 特殊能力
        {
            anti_damage = anti_damage + DOS.status_list[4];
        }
        // Ship type 1 adds its level to flat damage reduction. At a level of 100 or more, the
        // whole total is replaced by getJukuLvPer of it.
        if (DOS.ship_type_list.ContainsKey(1))// 船種ストック12
        {
            int addPer = FunctionScript.getJukuLv(DOS, DOS.ship_type_list[1]);
            anti_damage = anti_damage + addPer;
            if (addPer >= 100)
            {
                anti_damage = FunctionScript.getJukuLvPer(DOS, anti_damage, DOS.ship_type_list[1]);
            }
        }

        rege_kansaiki = 0;
        // Levels count in whole hundreds, so 250 gives 2 and anything below 100 stays 0.
        if (ship_type == 2)
        {
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                int getRege = FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type]);
                if (getRege >= 100)
                {
                    rege_kansaiki = Mathf.FloorToInt(getRege / 100f);
                }
            }
        }

        if (ship_type == 13)
        {
            if (DOS.ship_type_list.ContainsKey(ship_type))
            {
                int getRege = FunctionScript.getJukuLv(DOS, DOS.ship_type_list[ship_type]);
                if (getRege >= 100)
                {
                    reduce_penetrate = Mathf.FloorToInt(getRege / 100f);
                }
            }
        }


        // A final cap that also covers a base value above 90 when no bonus branch ran.
        if (evasion > 90)
        {
            evasion = 90f;
        }
    }

    /// <summary>
    /// Resets the reload timer, then fires shot_num projectiles, re-aiming before each one. Update
    /// has already paid the cost before calling this.
    /// </summary>
    private void mainShotAttack()
    {
        main_shot_time = main_shot_time_ini;
        if (main_shot_r)
        {
            for (int i = 0; i < main_shot_num; i++)
            {
                GetAim();
                spaceship.MainShot(shot_transform, main_weapon_no, WeaponData.PlayerShotMode,
                    WeaponData.FromPayer, main_power_plus, main_time_plus, main_speed_plus, main_sanpu_per, main_pene_plus);
            }
        }
    }
    private void subShotAttack()
    {
        sub_shot_time = sub_shot_time_ini;
        if (sub_shot_r)
        {
            for (int i = 0; i < sub_shot_num; i++)
            {
                GetAim();
                spaceship.SubShot(shot_transform, sub_weapon_no, WeaponData.PlayerShotMode,
                    WeaponData.FromPayer, sub_power_plus, sub_time_plus, sub_speed_plus, sub_sanpu_per, sub_pene_plus);
            }
        }
    }
    private void barrageShotAttack()
    {
        barrage_shot_time = barrage_shot_time_ini;
        if (barrage_shot_r)
        {
            for (int i = 0; i < barrage_shot_num; i++)
            {
                GetAim();
                spaceship.BarrageShot(shot_transform, barrage_weapon_no, WeaponData.PlayerShotMode,
                    WeaponData.FromPayer, barrage_power_plus, barrage_time_plus, barrage_speed_plus, barrage_sanpu_per, barrage_pene_plus);
            }
        }
    }
    /// <summary>
    /// Resets the launch timer even when nothing launches. Each launch counts against
    /// current_sub_ship_have.
    /// </summary>
    private void subShipOut()
    {
        sub_ship_time = sub_ship_out_time;
        if (sub_ship_r && current_sub_ship_have > 0 && current_sub_ship_out < current_sub_ship_have)
        {
            GetAim();
            spaceship.playerSubShipOut(transform, subship_no, WeaponData.PlayerShotMode);
            current_sub_ship_out++;
        }
    }
    /// <summary>
    /// The retreat shows its comments and sends the ship and every subship left. It then waits
    /// stage_run_time and asks the stage to run its clear move. moveLeft sets isBack, which Update
    /// checks.
    /// </summary>
    private IEnumerator StageRun()
    {
        run_ship_time = run_ship_time_ini;
        if (run_ship_r)
        {
            SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Stage_Run,
                string.Empty,
                string.Empty);
            SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Stage_Run,
                string.Empty,
                string.Empty);
            moveLeft();
            moveAllLeft();

            yield return new WaitForSeconds(stage_run_time);
            SCS.StageClearMove();
        }
    }

    /// <summary>
    /// Once a second, while no electro effect is active, adds barrier_regene to a barrier that is
    /// below max, capped at max_barrier.
    /// </summary>
    private IEnumerator barrierRegene()
    {
        while (true)
        {
            yield return new WaitForSeconds(1.0f);
            if (barrier < max_barrier)
            {
                if (electro_time <= 0f)
                {
                    barrier = barrier + barrier_regene;
                    if (barrier > max_barrier)
                    {
                        barrier = max_barrier;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Drops a repair item worth rege_point every rege_time_ini seconds for the life of the object.
    /// </summary>
    private IEnumerator outRegeItem()
    {
        while (true)
        {
            yield return new WaitForSeconds(rege_time_ini);
            outItem((int)NameData.ITEM_RACE_ENUM.Blood, rege_point);
        }
    }
    private IEnumerator outRegeAmmoItem()
    {
        while (true)
        {
            yield return new WaitForSeconds(rege_ammo_time_ini);
            // The int form of Random.Range excludes its upper bound, hence the +1. This picks any
            // item race from Parts through Ammo, inclusive, by their order in the enum.
            int item_no = Random.Range((int)NameData.ITEM_RACE_ENUM.Parts, ((int)NameData.ITEM_RACE_ENUM.Ammo + 1));
            outItem(item_no, rege_ammo_point);
        }
    }
    /// <summary>
    /// Spawns an item at the ship. The callers above pass the item's amount as item_no.
    /// </summary>
    public void outItem(int item_race, int item_no)
    {
        spaceship.ItemOut(transform, item_race, item_no);
    }

    /// <summary>
    /// Each heat tick removes 3% of total max armor, floored but at least 1. For example, a max of
    /// 500 loses 15, and a max of 20 gives 0.6, which is raised to 1.
    /// </summary>
    void heatDamage()
    {
        float getDamage = (max_armor + max_armor_plus + max_armor_plus_temp) * 0.03f;
        int heatDamage = Mathf.FloorToInt(getDamage);
        if (heatDamage == 0)
        {
            heatDamage = 1;
        }
        armor -= heatDamage;
        if (armor < 0)
        {
            armor = 0;
        }
        if (DOS.isDEBUG && armor <= 0)
        {
            armorPlus(9999);
        }
        if(armor <= 0)
        {
            playerEnd();
        }
    }
    /// <summary>
    /// Called on every electro tick, so the shot flags are forced off again even if a button turns
    /// them back on mid-effect.
    /// </summary>
    void electroDamage()
    {
        main_shot_r = false;
        sub_shot_r = false;
        barrage_shot_r = false;
    }
    /// <summary>
    /// Each frame runs in this order: retargeting, weapon fire, subship launch, retreat, heat and
    /// electro ticks, lead sampling, solo movement, then the copy of state into DOS.
    /// </summary>
    private void Update()
    {

        if (DOS.target_update_mode == 1)
        {
            if (isAutoMode)
            {
                // In mode 1, the target is dropped every auto_update_time_ini seconds, and the
                // check just below picks a new one in the same frame.
                auto_update_time -= Time.deltaTime;
                if (auto_update_time <= 0)
                {
                    auto_update_time = auto_update_time_ini;
                    removeTarget();
                }
            }
        }


        if (isAutoMode && targetShip == null)
        {
            Targetting();
        }

        if (main_shot_r)
        {
            bool ammoCheck = false;
            bool isAmmo = false;
            // An ammo weapon needs ammo for a full volley, and an energy weapon needs EGain *
            // shot_num barrier. If neither holds, the timer pauses instead of running down.
            if (mainAmmoMax > 0)
            {
                if (mainAmmo >= main_shot_num)
                {
                    ammoCheck = true;
                    isAmmo = true;
                }
            }
            else if (mainAmmoMax == 0)
            {
                if (barrier >= (mainEGain * main_shot_num))
                {
                    ammoCheck = true;
                }
            }
            if (ammoCheck)
            {
                // The cost is taken here, before mainShotAttack resets the timer and fires.
                main_shot_time -= Time.deltaTime;
                if (main_shot_time <= 0)
                {
                    if (isAmmo)
                    {
                        mainAmmo -= main_shot_num;
                    }
                    else
                    {
                        barrier -= (mainEGain * main_shot_num);
                    }
                    mainShotAttack();
                }
            }
        }
        // Same rules as the main weapon, using the sub weapon's own ammo, cost and timer.
        if (sub_shot_r)
        {

            bool ammoCheck2 = false;
            bool isAmmo2 = false;
            if (subAmmoMax > 0)
            {
                if (subAmmo >= sub_shot_num)
                {
                    ammoCheck2 = true;
                    isAmmo2 = true;
                }
            }
            else if (subAmmoMax == 0)
            {
                if (barrier >= (subEGain * sub_shot_num))
                {
                    ammoCheck2 = true;
                }
            }
            if (ammoCheck2)
            {
                sub_shot_time -= Time.deltaTime;
                if (sub_shot_time <= 0)
                {
                    if (isAmmo2)
                    {
                        subAmmo -= sub_shot_num;
                    }
                    else
                    {
                        barrier -= (subEGain * sub_shot_num);
                    }
                    subShotAttack();
                }
            }
        }
        // Same rules again for the barrage weapon.
        if (barrage_shot_r)
        {

            bool ammoCheck3 = false;
            bool isAmmo3 = false;
            if (barrageAmmoMax > 0)
            {
                if (barrageAmmo >= barrage_shot_num)
                {
                    ammoCheck3 = true;
                    isAmmo3 = true;
                }
            }
            else if (barrageAmmoMax == 0)
            {
                if (barrier >= (barrageEGain * barrage_shot_num))
                {
                    ammoCheck3 = true;
                }
            }
            if (ammoCheck3)
            {
                barrage_shot_time -= Time.deltaTime;
                if (barrage_shot_time <= 0)
                {
                    if (isAmmo3)
                    {
                        barrageAmmo -= barrage_shot_num;
                    }
                    else
                    {
                        barrier -= (barrageEGain * barrage_shot_num);
                    }
                    barrageShotAttack();
                }
            }
        }
        // The launch timer runs only while more ships are allowed out.
        if (sub_ship_r && current_sub_ship_have > 0 && current_sub_ship_out < current_sub_ship_have)
        {
            sub_ship_time -= Time.deltaTime;
            if (sub_ship_time <= 0)
            {
                subShipOut();
            }
        }
        // Once the retreat has begun it is not started again.
        if (run_ship_r && !isBack)
        {
            run_ship_time -= Time.deltaTime;
            if (run_ship_time <= 0)
            {
                StartCoroutine(StageRun());
            }
        }
        // heat_time_1 ticks once per second. Each tick lowers heat_time by 1 and applies one
        // heatDamage, so a 10 s heat deals 10 ticks. The end comment and effect stop run on the
        // tick that reaches 0.
        if (heat_time > 0)
        {
            heat_time_1 -= Time.deltaTime;
            if (heat_time_1 <= 0)
            {
                heat_time_1 = 1;
                heat_time = heat_time - 1;
                heatDamage();
                if (heat_time <= 0)
                {
                    SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Ship_Completion,
                        string.Empty,
                        string.Empty);
                    SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Heat_Completion,
                        string.Empty,
                        string.Empty);
                    spaceship.heatStop();
                }
            }
        }
        // Each electro second forces the shot flags off. When the effect ends, the flags saved by
        // electroAttack are restored.
        if (electro_time > 0)
        {
            electro_time_1 -= Time.deltaTime;
            if (electro_time_1 <= 0)
            {
                electro_time_1 = 1;
                electro_time = electro_time - 1;
                electroDamage();
                if (electro_time <= 0)
                {
                    SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Electro_Completion,
                        string.Empty,
                        string.Empty);
                    SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Electro_Completion,
                        string.Empty,
                        string.Empty);
                    spaceship.electroStop();
                    main_shot_r = main_shot_r_temp;
                    sub_shot_r = sub_shot_r_temp;
                    barrage_shot_r = barrage_shot_r_temp;
                }
            }
        }

        // Resamples the target direction whenever the elapsed time passes diff_interval. Each
        // sample can also change diff_interval.
        if (isAutoPlus)
        {
            diff_interval_now = diff_interval_now + Time.deltaTime;
            if (diff_interval < diff_interval_now)
            {
                setDiffLast();
                diff_interval_now = 0;
            }
        }


        // Only a lone ship that has neither cleared nor retreated moves itself here. The chosen
        // mode stops it, follows the target or follows the cursor, and the position is then
        // clamped to the stage bounds.
        if (isOne && !stage_clear && !isBack)
        {
            if (move_set_own == (int)NameData.SET_SELECT_NUMBER.Stop)
            {
                GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            }
            else if (move_set_own == (int)NameData.SET_SELECT_NUMBER.Target)
            {
                if (targetShip != null)
                {
                    spaceship.MoveX(targetShip.transform.position, speed);
                }
            }
            else if (move_set_own == (int)NameData.SET_SELECT_NUMBER.Cursor)
            {
                if (this != null)
                {
                    spaceship.MoveX(aim.transform.position, speed);
                }
            }
            transform.position = new Vector3(
               Mathf.Clamp(transform.position.x,
                   StageData.leftPlayerPosition, StageData.rightPlayerPosition),
               Mathf.Clamp(transform.position.y,
                   StageData.bottomPlayerPosition, StageData.topPlayerPosition),
               transform.position.z
           );
        }


        // Copies the ship's current state into DOS every frame.
        DOS.max_armor = max_armor;
        DOS.max_armor_plus = max_armor_plus;
        DOS.max_barrier = max_barrier;
        DOS.armor = armor;
        DOS.barrier = barrier;
        DOS.current_sub_ship_out = current_sub_ship_out;
    }

    /// <summary>
    /// Handles three kinds of contact: enemy shots (anything carrying Shot1), enemy explosions by
    /// layer, and item boxes by layer. Armor is then checked for death after every contact.
    /// </summary>
    void OnTriggerEnter2D(Collider2D c)
    {
        string layerName = LayerMask.LayerToName(c.gameObject.layer);
        Transform other = c.transform;
        Shot1 FromShot1 = other.GetComponent<Shot1>();

        // ショットと、自機の当たり判定
        if (FromShot1 != null)
        {
            // Random.Range(0, 100) yields 0..99, so evasion 25 dodges a quarter of shots. A dodged
            // shot is neither weakened nor destroyed and flies on.
            int avoidRnd = UnityEngine.Random.Range(0, 100);
            if (avoidRnd < evasion)
            {
                // 回避
            }
            else
            {
                // Obstacles ignore anti_damage.
                if (FromShot1.weapon_type == (int)NameData.WEAPON_RACE_ENUM.Obstacle)
                {
                    // 軽減しない
                }
                else
                {
                    FromShot1.power -= anti_damage;
                }

                // Damage is held between 1 and DOS.damage_max, so reduction can never zero out a
                // hit.
                if (FromShot1.power < 1)
                {
                    FromShot1.power = 1;
                }
                if (DOS.damage_max < FromShot1.power)
                {
                    FromShot1.power = DOS.damage_max;
                }

                if (damage_out == 0)
                {
                    spaceship.DamageOut(transform, FromShot1.transform, FromShot1.power);
                }
                // The barrier absorbs first, and the shot's power is rewritten to whatever got
                // through. For example, barrier 30 against 50 leaves barrier 0 and 20 for armor. A
                // fully absorbed shot keeps power 0.
                if (barrier > 0)
                {
                    barrier = barrier - FromShot1.power;
                    FromShot1.BarrierExplosion(transform);
                    if (barrier < 0)
                    {
                        FromShot1.power = (barrier * -1);
                        barrier = 0;
                    }
                    else
                    {
                        FromShot1.power = 0;
                    }
                }

                if (barrier <= 0)
                {
                    if (FromShot1.power > 0)
                    {
                        // Armor follows the same spill rule. Leftover power stays on the shot, so
                        // a hit that exceeds the remaining armor leaves the shot alive with the
                        // excess.
                        armor = armor - FromShot1.power;
                        if (armor < 0)
                        {
                            FromShot1.power = (armor * -1);
                            armor = 0;
                        }
                        else
                        {
                            FromShot1.power = 0;
                        }
                        FromShot1.ArmorExplosion(transform);
                    }
                }
                // Heat and electro only try to apply while not already active, so a running effect
                // is never extended.
                if (heat_time <= 0)
                {
                    heatAttack(FromShot1.heat_power);
                }
                if (electro_time <= 0)
                {
                    electroAttack(FromShot1.electro_power);
                }
                // Each hit uses one penetration plus reduce_penetrate more, never going below 0.
                // For example, penetrate 3 with reduce 1 leaves 1, and the shot continues only if
                // power remains.
                FromShot1.penetrate--;
                if (reduce_penetrate > 0)
                {
                    FromShot1.penetrate = FromShot1.penetrate - reduce_penetrate;
                    if (FromShot1.penetrate < 0)
                    {
                        FromShot1.penetrate = 0;
                    }
                }

                if (FromShot1.penetrate <= 0 || FromShot1.power <= 0)
                {
                    Destroy(c.gameObject);
                }
            }
        }
        // 敵の攻撃（爆発等）、自機の当たり判定
        else if (layerName == "Explosion(Enemy)")
        {
            // Only ship type 4 or a lone ship can dodge explosions.
            Explosion FromExplosion = other.GetComponent<Explosion>();
            bool isAvoid = false;
            if (ship_type == 4 || isOne)
            {
                int avoidRnd = UnityEngine.Random.Range(0, 100);
                if (avoidRnd < evasion)
                {
                    isAvoid = true;
                }
            }

            if (isAvoid)
            {
                // 回避
            }
            else
            {
                // Explosion power is lowered in place, clamped to 1..damage_max, and then applied
                // to barrier and armor the same way as shots.
                FromExplosion.power -= anti_damage;
                if (FromExplosion.power < 1)
                {
                    FromExplosion.power = 1;
                }
                if (DOS.damage_max < FromExplosion.power)
                {
                    FromExplosion.power = DOS.damage_max;
                }

                if (damage_out == 0)
                {
                    spaceship.DamageOut(transform, FromExplosion.transform, FromExplosion.power);
                }
                if (barrier > 0)
                {
                    barrier = barrier - FromExplosion.power;
                    if (barrier <= 0)
                    {
                        // barrier is 0 or negative here, so its negation is the part that got past
                        // the barrier.
                        FromExplosion.power = (barrier * -1);
                        barrier = 0;
                    }
                }

                if (barrier <= 0)
                {
                    if (FromExplosion.power > 0)
                    {
                        armor = armor - FromExplosion.power;
                        if (armor < 0)
                        {
                            armor = 0;
                        }
                    }
                }
            }
        }
        // アイテムとの判定
        else if (layerName == "ItemBox")
        {
            // The item is applied and its object destroyed on contact, before the death check
            // below.
            ItemBoxScript get_itemScript = other.GetComponent<ItemBoxScript>();
            int get_race = get_itemScript.item_race;
            int get_no = get_itemScript.item_no;
            getItem(get_race, get_no);
            Destroy(get_itemScript.gameObject);
        }

        // In debug mode the armor is refilled instead of the ship dying.
        if (DOS.isDEBUG && armor <= 0)
        {
            armorPlus(9999);
        }
        if (armor <= 0)
        {
            SoundManagerScript.Instance.PlaySE((int)NameData.SOUND_SE_ENUM.Player_Damaged);
            playerEnd();
        }
    }

    /// <summary>
    /// Ends the game only when the stage is not cleared. Destroying the object also stops its
    /// coroutines.
    /// </summary>
    public void playerEnd()
    {
        if (!stage_clear)// ゲームオーバー
        {
            spaceship.Explosion(transform, explosion_no);// 大爆発
            DOS.game_over = true;
            SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Game_Over,
                string.Empty,
                string.Empty);
            SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Game_Over,
                string.Empty,
                string.Empty);
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Uses two rolls: heat_power percent to trigger, then anti_heat percent to resist. The
    /// duration is 10 s minus 2 s per heat-reg subship, with a minimum of 1 s. For example, three
    /// such ships give 4 s.
    /// </summary>
    public void heatAttack(int heat_power)
    {
        int rnd = UnityEngine.Random.Range(0, 100);
        if (rnd < heat_power)
        {// ヒート能力に成功していれば
            int heatRnd = UnityEngine.Random.Range(0, 100);
            if (heatRnd >= anti_heat)
            {// 無効化できなければ
                float heat_temp = heat_time_ini - (getSubShipType((int)NameData.SHIP_TYPE_ENUM.SubShipHeatReg) * 2f);
                if (heat_temp < 1f)
                {
                    heat_temp = 1f;
                }
                if (DOS.isDEBUG)
                {
                    heat_temp = 1f;
                }
                heat_time = heat_temp;
                SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Heat_Damaged ,
                    string.Empty,
                    NameData.BATTLE_COMMENT[(int)NameData.BATTLE_COMMENT_ENUM.Time_Left] + heat_time + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Byou]);
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Heat_Damaged,
                    string.Empty,
                    string.Empty);
                spaceship.heatDisplay(transform, WeaponData.PlayerShotMode);
            }
        }
    }
    /// <summary>
    /// Electro uses the same rolls and duration rule. It also saves the three shot flags so Update
    /// can restore them when the effect ends.
    /// </summary>
    public void electroAttack(int electro_power)
    {
        int rnd = UnityEngine.Random.Range(0, 100);
        if (rnd < electro_power)
        {// エレクトロ能力に成功していれば
            int heatRnd = UnityEngine.Random.Range(0, 100);
            if (heatRnd >= anti_electro)
            {// 無効化できなければ
                float electro_temp = electro_time_ini - (getSubShipType((int)NameData.SHIP_TYPE_ENUM.SubShipElectroReg) * 2f);
                if (electro_temp < 1f)
                {
                    electro_temp = 1f;
                }
                if (DOS.isDEBUG)
                {
                    electro_temp = 1f;
                }
                electro_time = electro_temp;
                SCS.dispComment((int)NameData.BATTLE_COMMENT_ENUM.Electro_Damaged,
                    string.Empty,
                    NameData.BATTLE_COMMENT[(int)NameData.BATTLE_COMMENT_ENUM.Time_Left] + electro_time + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Byou]);
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Electro_Damaged,
                    string.Empty,
                    string.Empty);
                spaceship.electroDisplay(transform, WeaponData.PlayerShotMode);

                main_shot_r_temp = main_shot_r;
                sub_shot_r_temp = sub_shot_r;
                barrage_shot_r_temp = barrage_shot_r;
            }
        }
    }
    /// <summary>
    /// Applies a picked-up item by race. Equipment and ship races add 1 + enemy_level to the
    /// matching temp list in DOS and count toward item_num. Gold, humans, repair, barrier and ammo
    /// take effect at once.
    /// </summary>
    public void getItem(int item_race, int item_no)
    {
        if (item_race == (int)NameData.ITEM_RACE_ENUM.MainWeapon)// メインウエポン
        {
            // A new key starts at 1 + enemy_level. For example, enemy_level 2 gives 3, and each
            // later pickup adds 3 more.
            if (DOS.main_weapon_list_temp.ContainsKey(item_no))
            {
                DOS.main_weapon_list_temp[item_no] = DOS.main_weapon_list_temp[item_no] + 1 + DOS.enemy_level;
            }
            else
            {
                DOS.main_weapon_list_temp[item_no] = 1 + DOS.enemy_level;
            }
            SCS.item_num++;
            SCS.dispComment(3,
                NameData.ITEM_RACE[item_race] + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuno]
                        + WeaponData.getWeaponDataMain(item_no)[2]
                        + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuke],
                string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.SubWeapon)// サブウエポン
        {
            if (DOS.sub_weapon_list_temp.ContainsKey(item_no))
            {
                DOS.sub_weapon_list_temp[item_no] = DOS.sub_weapon_list_temp[item_no] + 1 + DOS.enemy_level;
            }
            else
            {
                DOS.sub_weapon_list_temp[item_no] = 1 + DOS.enemy_level;
            }
            SCS.item_num++;
            SCS.dispComment(3,
                NameData.ITEM_RACE[item_race] + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuno]
                        + WeaponData.getWeaponDataSub(item_no)[2]
                        + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuke],
                string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.BarrageWeapon)// バレッジウエポン
        {
            if (DOS.barrage_weapon_list_temp.ContainsKey(item_no))
            {
                DOS.barrage_weapon_list_temp[item_no] = DOS.barrage_weapon_list_temp[item_no] + 1 + DOS.enemy_level;
            }
            else
            {
                DOS.barrage_weapon_list_temp[item_no] = 1 + DOS.enemy_level;
            }
            SCS.item_num++;
            SCS.dispComment(3,
                NameData.ITEM_RACE[item_race] + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuno]
                        + WeaponData.getWeaponDataBarrage(item_no)[2]
                        + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuke],
                string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Generator)// ジェネレータ
        {
            if (DOS.generator_list_temp.ContainsKey(item_no))
            {
                DOS.generator_list_temp[item_no] = DOS.generator_list_temp[item_no] + 1 + DOS.enemy_level;
            }
            else
            {
                DOS.generator_list_temp[item_no] = 1 + DOS.enemy_level;
            }
            SCS.item_num++;
            SCS.dispComment(3,
                NameData.ITEM_RACE[item_race] + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuno]
                        + GeneratorData.getGeneratorData(item_no)[1]
                        + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Tsuke],
                string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Gold)// ゴールド
        {
            // The status 8 flat bonus is added first. Ship type 5's percentage bonus is then taken
            // from that raised amount, and the total is capped by gold_max.
            int get_item_num = item_no;
            if (DOS.status_list.ContainsKey(8))// アイテム効果増
            {
                get_item_num = get_item_num + DOS.status_list[8];
            }
            if (DOS.ship_type_list.ContainsKey(5))// 獲得処理
            {
                get_item_num = get_item_num + FunctionScript.getJukuLvPer(DOS, get_item_num, DOS.ship_type_list[5]);
            }
            DOS.gold = DOS.gold + get_item_num;
            if (DOS.gold > DOS.gold_max)
            {
                DOS.gold = DOS.gold_max;
            }
            SCS.dispComment(3, NameData.ITEM_RACE[item_race] + get_item_num, string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Humas)// 人間
        {
            int get_item_num = item_no;
            if (DOS.status_list.ContainsKey(12))// Humas
            {
                get_item_num = get_item_num + DOS.status_list[12];
            }
            DOS.humans_temp = DOS.humans_temp + get_item_num;
            SCS.dispComment(4, get_item_num + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.Nin], string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Ship)
        {
            if (DOS.dev_ship_list_temp.ContainsKey(item_no))
            {
                DOS.dev_ship_list_temp[item_no] = DOS.dev_ship_list_temp[item_no] + 1 + DOS.enemy_level;
            }
            else
            {
                DOS.dev_ship_list_temp[item_no] = 1 + DOS.enemy_level;
            }
            SCS.item_num++;
            // The comment id depends on whether dev_ship_list already holds this ship.
            if (DOS.dev_ship_list.ContainsKey(item_no))
            {
                SCS.dispComment2(0, 17, string.Empty, string.Empty);
            }
            else
            {
                SCS.dispComment2(0, 16, string.Empty, string.Empty);
            }
            SCS.dispComment(3, NameData.ITEM_RACE[item_race], string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Blood)// ケチャップ
        {
            // The repair percent gains 0 to status_list[9] - 1 extra points at random.
            if (DOS.status_list.ContainsKey(9))// リペア量が増える
            {
                item_no = item_no + UnityEngine.Random.Range(0, DOS.status_list[9]);
            }
            int regP = item_no;
            armorPlus(regP);
            SCS.dispComment(3,
                regP + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.HP] + NameData.ITEM_RACE[item_race],
                string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.HP)// 修理パーツ
        {
            // Raises max armor by one point, both here and in DOS, then heals 1% of the new
            // maximum, at least 1 point.
            max_armor_plus = max_armor_plus + 1;
            DOS.max_armor_plus = DOS.max_armor_plus + 1;// 能力増加に加える
            armorPlus(1);
            SCS.dispComment(3, NameData.ITEM_RACE[item_race], string.Empty);
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Parts)// バリアパーツ
        {
            int regP = item_no;
            barrierPlus(regP);
            SCS.dispComment(3,
                regP + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.HP] + NameData.ITEM_RACE[item_race],
                string.Empty);
            // A barrier pickup cuts an active electro effect to one second, so the next tick ends
            // it.
            if (electro_time > 0)
            {
                electro_time = 1;
            }
        }
        else if (item_race == (int)NameData.ITEM_RACE_ENUM.Ammo)// 弾薬
        {
            // The ammo percent gains 0 to status_list[10] - 1 extra points at random.
            if (DOS.status_list.ContainsKey(10))// 弾薬回復量増加
            {
                item_no = item_no + UnityEngine.Random.Range(0, DOS.status_list[10]);
            }
            int ammoPercent = item_no;
            ammoPlus(ammoPercent);
            SCS.dispComment(3,
                ammoPercent + NameData.TENIOHA[(int)NameData.TENIOHA_ENUM.HP] + NameData.ITEM_RACE[item_race],
                string.Empty);
        }
    }

    /// <summary>
    /// Heals a percent of total max armor, at least 1 point, capped at the maximum. For example, 10
    /// with a max of 500 heals 50. The healed points, not the percent, go on to setRengene.
    /// </summary>
    public void armorPlus(int regP)
    {
        float percent = regP / 100f;
        int plus = Mathf.FloorToInt((max_armor + max_armor_plus + max_armor_plus_temp) * percent);
        if (plus == 0)
        {
            plus = 1;
        }
        armor = armor + plus;
        if (max_armor + max_armor_plus + max_armor_plus_temp < armor)
        {
            armor = max_armor + max_armor_plus + max_armor_plus_temp;
        }
        if (DOS.isDEBUG)
        {
            armor = max_armor + max_armor_plus + max_armor_plus_temp;
        }
        setRengene(plus);
    }
    /// <summary>
    /// Barrier counterpart of armorPlus. Here the percent itself, not the points, is passed on to
    /// setBarrierReg.
    /// </summary>
    public void barrierPlus(int regP)
    {
        float percent = regP / 100f;
        int plus = Mathf.FloorToInt(max_barrier * percent);
        if (plus == 0)
        {
            plus = 1;
        }
        barrier = barrier + plus;
        if (max_barrier < barrier)
        {
            barrier = max_barrier;
        }
        if (DOS.isDEBUG)
        {
            barrier = max_barrier;
        }
        setBarrierReg(regP);
    }
    /// <summary>
    /// Restores the same percent of each weapon's capacity, at least 1 point. With a capacity of 0,
    /// the point is added and then capped back to 0.
    /// </summary>
    public void ammoPlus(int regAmmo)
    {
        float percent = regAmmo / 100f;
        int plus = Mathf.FloorToInt(mainAmmoMax * percent);
        if (plus == 0)
        {
            plus = 1;
        }
        mainAmmo = mainAmmo + plus;
        if (mainAmmoMax < mainAmmo)
        {
            mainAmmo = mainAmmoMax;
        }
        plus = Mathf.FloorToInt(subAmmoMax * percent);
        if (plus == 0)
        {
            plus = 1;
        }
        subAmmo = subAmmo + plus;
        if (subAmmoMax < subAmmo)
        {
            subAmmo = subAmmoMax;
        }
        plus = Mathf.FloorToInt(barrageAmmoMax * percent);
        if (plus == 0)
        {
            plus = 1;
        }
        barrageAmmo = barrageAmmo + plus;
        if (barrageAmmoMax < barrageAmmo)
        {
            barrageAmmo = barrageAmmoMax;
        }

        if (DOS.isDEBUG)
        {
            mainAmmo = mainAmmoMax;
            subAmmo = subAmmoMax;
            barrageAmmo = barrageAmmoMax;
        }
    }

    /// <summary>
    /// Stops the body and moves right at clear_speed.
    /// </summary>
    public void moveRight()
    {
        GetComponent<Rigidbody2D>().velocity = Vector3.zero;
        spaceship.MoveSubShip(transform.right, clear_speed, 0f);
    }
    /// <summary>
    /// Stops the body, moves left at 5, and sets isBack, which halts solo movement and prevents
    /// further retreat starts.
    /// </summary>
    public void moveLeft()
    {
        GetComponent<Rigidbody2D>().velocity = Vector3.zero;
        spaceship.MoveSubShip(transform.right * -1f, 5f, 0f);
        isBack = true;
    }

    // ==================================
    // ボタンイベント
    // ==================================
    public bool mainButton()
    {
        // Toggles only when a weapon is equipped. It returns the resulting flag either way.
        if (main_weapon_no >= 0)
        {
            if (main_shot_r)
            {
                main_shot_r = false;
            }
            else
            {
                main_shot_r = true;
            }
        }
        return main_shot_r;
    }
    public bool subButton()
    {
        if (sub_weapon_no >= 0)
        {
            if (sub_shot_r)
            {
                sub_shot_r = false;
            }
            else
            {
                sub_shot_r = true;
            }
        }
        return sub_shot_r;
    }
    public bool barrageButton()
    {
        if (barrage_weapon_no >= 0)
        {
            if (barrage_shot_r)
            {
                barrage_shot_r = false;
            }
            else
            {
                barrage_shot_r = true;
            }
        }
        return barrage_shot_r;
    }
    public bool subshipButton()
    {
        if (subship_no >= 0)
        {
            if (sub_ship_r)
            {
                sub_ship_r = false;
            }
            else
            {
                sub_ship_r = true;
            }
        }
        return sub_ship_r;
    }
    /// <summary>
    /// Cancelling resets the countdown, so a re-armed retreat waits the full delay again.
    /// </summary>
    public bool runShipButton()
    {
        if (run_ship_r)
        {
            run_ship_r = false;
            run_ship_time = run_ship_time_ini;
        }
        else
        {
            run_ship_r = true;
            SCS.dispComment(1,
                    string.Empty,
                    string.Empty);
        }
        return run_ship_r;
    }
    /// <summary>
    /// Cycles target_obj through the AUTO_ARRAY entries, where 0 means off. Every press drops the
    /// current target, so Update picks a new one under the new rule.
    /// </summary>
    public bool autoButton()
    {
        DOS.target_obj++;
        if (NameData.AUTO_ARRAY.Length <= DOS.target_obj)
        {
            DOS.target_obj = 0;
        }
        DOS.target_update_mode = 0;
        if (DOS.target_obj >= 3)
        {
            DOS.target_update_mode = 1;
        }
        if (DOS.target_obj == 0)
        {
            isAutoMode = false;
            removeTarget();
            SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Auto_Stop,
                string.Empty,
                string.Empty);
        }
        else
        {
            isAutoMode = true;
            removeTarget();
            if (DOS.target_update_mode == 0)
            {
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Auto_Target,
                    string.Empty,
                    NameData.HOME_TARGET_NAME[DOS.target_obj] + NameData.SEMI + NameData.BATTLE_COMMENT2[0][(int)NameData.BATTLE_COMMENT2_ENUM.Auto_Target]);
            }
            else
            {
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Auto_Target,
                    string.Empty,
                    NameData.HOME_TARGET_NAME[DOS.target_obj] + NameData.FULL + NameData.BATTLE_COMMENT2[0][(int)NameData.BATTLE_COMMENT2_ENUM.Auto_Target]);
            }
        }
        return isAutoMode;
    }
    /// <summary>
    /// Clears the mark on the target's enemy, then on every enemy, then the target of every
    /// subship.
    /// </summary>
    public void removeTarget()
    {
        if (targetShip != null)
        {
            if (targetShip.GetComponentInParent<EnemyShip>()!= null)
            {
                targetShip.GetComponentInParent<EnemyShip>().removeTargeted();
            }
        }
        targetShip = null;
        removeTargetAll();
    }

    /// <summary>
    /// Samples the unit direction to the target. The next sampling period becomes the target's
    /// speed times diff_keisu.
    /// </summary>
    public void setDiffLast()
    {
        if (isAutoMode)
        {
            if (targetShip != null)
            {
                diff_last = (targetShip.transform.position - transform.position).normalized;
                diff_interval = targetShip.GetComponent<EnemyShip>().speed * diff_keisu;
            }
        }
    }

    // メイン機の角度をコントローラに合わせる
    public void GetAim()
    {
        // Points the muzzle at the target in auto mode, otherwise at the aim cursor. With lead
        // aiming the direction becomes 2*diff - diff_last: from last (1,0) and now (0.8,0.6) it
        // aims at (0.6,1.2), continuing the turn.
        if (aim == null)
        {
            aim =
                FindObjectOfType<Aim>();
        }
        if (isAutoMode && targetShip != null)
        {
            diff = (targetShip.transform.position - transform.position).normalized;
            if (isAutoPlus)
            {
                Vector3 diff_fix = diff_last - diff;
                diff = diff - diff_fix;
            }
            
            // Rotates from the ship's right axis, so shots leave along the muzzle's right.
            shot_transform.rotation = Quaternion.FromToRotation(transform.right, diff);
        }
        else
        {
            if (aim != null)
            {
                diff = (aim.transform.position - transform.position).normalized;
                shot_transform.rotation = Quaternion.FromToRotation(transform.right, diff);
            }
        }
    }
    /// <summary>
    /// Standard picks the first entry of the FindObjectsOfType array and End the last. Near and Far
    /// compare distances. Boss takes the last boss found, falling back to the nearest ship. A
    /// distance of 0 counts as unset in these comparisons.
    /// </summary>
    public void Targetting()
    {
        if (targetShip == null)
        {
            EnemyShip[] enemyShips = FindObjectsOfType<EnemyShip>();
            if (enemyShips != null)
            {
                if (enemyShips.Length > 0)
                {
                    if (DOS.target_obj == (int)NameData.TARGET_NUMBER.Standard)
                    {
                        target_no = 0;
                    }
                    else if (DOS.target_obj == (int)NameData.TARGET_NUMBER.End)
                    {
                        target_no = enemyShips.Length - 1;
                    }
                    else
                    {
                        float diffbase = 0f;
                        int diffcounter = 0;
                        bool isTargetBoss = false;
                        foreach (EnemyShip es in enemyShips)
                        {
                            float diff = Vector2.Distance(transform.position, es.transform.position);
                            if (DOS.target_obj == (int)NameData.TARGET_NUMBER.Near)
                            {
                                if (diffbase == 0f || diffbase > diff)
                                {
                                    diffbase = diff;
                                    target_no = diffcounter;
                                }
                            }
                            else if (DOS.target_obj == (int)NameData.TARGET_NUMBER.Far)
                            {
                                if (diffbase == 0f || diffbase < diff)
                                {
                                    diffbase = diff;
                                    target_no = diffcounter;
                                }
                            }
                            else if (DOS.target_obj == (int)NameData.TARGET_NUMBER.Boss)
                            {
                                // とりあえずBOSSだけは優先
                                if (es.isBoss)
                                {
                                    target_no = diffcounter;
                                    isTargetBoss = true;
                                }
                                if (!isTargetBoss)
                                {
                                    if (diffbase == 0f || diffbase > diff)
                                    {
                                        diffbase = diff;
                                        target_no = diffcounter;
                                    }
                                }
                            }
                            diffcounter++;
                        }
                    }
                    EnemyShip nextTarget = enemyShips[target_no];
                    setTargetting(nextTarget);

                    target_no++;
                }
            }
        }
    }
    /// <summary>
    /// Stores the enemy's SpaceShip, marks the enemy as targeted, and has every subship take the
    /// same target.
    /// </summary>
    public void setTargetting(EnemyShip targetENEMYShip)
    {
        if (targetENEMYShip != null)
        {
            targetShip = targetENEMYShip.GetComponent<SpaceShip>();
            targetENEMYShip.setTargeted();
            setSameTarget();
        }
    }
    /// <summary>
    /// Clears the targeted mark on every enemy, then the target of every subship.
    /// </summary>
    public void removeTargetAll()
    {
        EnemyShip[] enemyShips = FindObjectsOfType<EnemyShip>();
        foreach (EnemyShip es in enemyShips)
        {
            es.removeTargeted();
        }
        removeSameTarget();
    }
    public void setSameTarget()
    {
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].setSameTargetting();
            }
        }
    }
    public void removeSameTarget()
    {
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].removeTarget();
            }
        }
    }

    /// <summary>
    /// Advances one movement selector and wraps it back to Stop once it exceeds type_no, which
    /// grows with earth_level. For example, level 20 gives type_no 5. Own always uses 2.
    /// </summary>
    public void setMove(int mode)
    {
        // 自機サブシップ型
        if (mode == (int)NameData.SET_SELECT_MODE.Player)
        {
            move_set++;
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Other)
        {
            b_move_set++;
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Enemy)
        {
            c_move_set++;
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Other3)
        {
            move_set_3++;
        }
        int type_no = 0;
        if (DOS.earth_level >= 38)
        {
            type_no = 9;
        }
        else if (DOS.earth_level >= 33)
        {
            type_no = 8;
        }
        else if (DOS.earth_level >= 28)
        {
            type_no = 7;
        }
        else if (DOS.earth_level >= 23)
        {
            type_no = 6;
        }
        else if (DOS.earth_level >= 18)
        {
            type_no = 5;
        }
        else if (DOS.earth_level >= 13)
        {
            type_no = 4;
        }
        else if (DOS.earth_level >= 11)
        {
            type_no = 3;
        }
        else if (DOS.earth_level >= 8)
        {
            type_no = 2;
        }
        else if (DOS.earth_level >= 3)
        {
            type_no = 1;
        }

        if (mode == (int)NameData.SET_SELECT_MODE.Own)
        {
            move_set_own++;
            type_no = 2;
        }

        if (mode == (int)NameData.SET_SELECT_MODE.Player)
        {
            if (move_set > type_no)
            {
                move_set = (int)NameData.SET_SELECT_NUMBER.Stop;
            }
            DOS.move_set = move_set;
            // When type_no is above 0, the matching subships receive the new setting: partners in
            // groups 0, 1 or 2 for the Player, Other and Other3 modes, and non-partners for Enemy.
            if (type_no > 0)
            {
                PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
                for (int i = 0; i < subShips.Length; i++)
                {
                    if (subShips[i] != null)
                    {
                        if (subShips[i].isPartnerShip == 1
                            && subShips[i].group == 0)
                        {
                            subShips[i].moveSet(move_set);
                        }
                    }
                }
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Set_Ship_Change,
                    string.Empty,
                    string.Empty);
            }
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Other)
        {
            if (b_move_set > type_no)
            {
                b_move_set = (int)NameData.SET_SELECT_NUMBER.Stop;
            }
            DOS.b_move_set = b_move_set;
            if (type_no > 0)
            {
                PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
                for (int i = 0; i < subShips.Length; i++)
                {
                    if (subShips[i] != null)
                    {
                        if (subShips[i].isPartnerShip == 1
                            && subShips[i].group == 1)
                        {
                            subShips[i].moveSet(b_move_set);
                        }
                    }
                }
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Set_Ship_Change,
                    string.Empty,
                    string.Empty);
            }
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Other3)
        {
            if (move_set_3 > type_no)
            {
                move_set_3 = (int)NameData.SET_SELECT_NUMBER.Stop;
            }
            DOS.move_set_3 = move_set_3;
            if (type_no > 0)
            {
                PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
                for (int i = 0; i < subShips.Length; i++)
                {
                    if (subShips[i] != null)
                    {
                        if (subShips[i].isPartnerShip == 1
                            && subShips[i].group == 2)
                        {
                            subShips[i].moveSet(move_set_3);
                        }
                    }
                }
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Set_Ship_Change,
                    string.Empty,
                    string.Empty);
            }
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Enemy)
        {
            if (c_move_set > type_no)
            {
                c_move_set = (int)NameData.SET_SELECT_NUMBER.Stop;
            }
            DOS.c_move_set = c_move_set;
            if (type_no > 0)
            {
                PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
                for (int i = 0; i < subShips.Length; i++)
                {
                    if (subShips[i] != null)
                    {
                        if (subShips[i].isPartnerShip == 0)
                        {
                            subShips[i].moveSet(c_move_set);
                        }
                    }
                }
                SCS.dispComment2(0, (int)NameData.TENIOHA2_ENUM.Set_Ship_Change,
                    string.Empty,
                    string.Empty);
            }
        }
        else if (mode == (int)NameData.SET_SELECT_MODE.Own)
        {
            // Own only changes move_set_own, which Update reads for a lone ship. No subships are
            // told.
            if (move_set_own > type_no)
            {
                move_set_own = (int)NameData.SET_SELECT_NUMBER.Stop;
            }
        }
    }

    /// <summary>
    /// Each subship receives a fifth of the amount, rounded up. For example, 12 gives 3.
    /// </summary>
    public void setRengene(int regP)
    {
        regP = Mathf.CeilToInt(regP / 5f);
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].armorRegene(regP);
            }
        }
    }
    public void setBarrierReg(int regP)
    {
        regP = Mathf.CeilToInt(regP / 5f);
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].barrierPlus(regP);
            }
        }
    }

    /// <summary>
    /// Counts subships of the given type. The count is returned as a float for the duration
    /// arithmetic in heatAttack and electroAttack.
    /// </summary>
    public float getSubShipType(int get_type)
    {
        float getFloat = 0;
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                if (subShips[i].ship_type == get_type)
                {
                    getFloat++;
                }
            }
        }
        return getFloat;
    }
    /// <summary>
    /// moveAllLeft is used by StageRun. moveAllClear sends each subship right at clear_speed.
    /// </summary>
    public void moveAllLeft()
    {
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].moveLeft();
            }
        }
    }
    public void moveAllClear()
    {
        PlayerSubShipScript[] subShips = FindObjectsOfType<PlayerSubShipScript>();
        for (int i = 0; i < subShips.Length; i++)
        {
            if (subShips[i] != null)
            {
                subShips[i].moveRight(clear_speed);
            }
        }
    }
}
