/*
 * Runs one enemy ship. EnemyStart reads its stats, sprite, collider size and weapons from table
 * rows, then starts one repeating coroutine for each weapon it has and one that regenerates the
 * barrier. Update picks a target and switches to tracking movement once the ship comes in range.
 * It also ticks heat and electro effects once a second, and after time limits it retargets the
 * player ship or sends this ship away to the right. Hits arrive through OnTriggerEnter2D, where
 * damage drains the barrier before the armor and can start heat or electro. When armor reaches
 * zero, playerEnd rolls item drops, awards points and destroys the object; leaving the stage
 * bounds destroys it without rewards.
 */
using UnityEngine;
using System.Collections;
using System;

public class EnemyShip : MonoBehaviour
{

    /// <summary>
    /// Cached player ship. While it is null, no weapon fires and Update does not steer the ship
    /// toward its target.
    /// </summary>
    private PlayerShip playerShip;
    /// <summary>
    /// Ship currently aimed at, chosen by Targetting. It may be a player sub ship or the player
    /// ship, and Update clears it after targetTimeLimit so that a new one is picked.
    /// </summary>
    private SpaceShip targetShip;
    private SpaceShip spaceship;
    private SpriteRenderer MainSpriteRenderer;
    /// <summary>
    /// Row number given to EnemyStart, reported with the experience in playerEnd.
    /// </summary>
    private int no;
    public string enemyname = string.Empty;
    public int level;
    /// <summary>
    /// Horizontal offset from the target at which the ship counts as in range. EnemyStart
    /// multiplies the table value by a random factor between -0.5 and 0.5, so it can be negative,
    /// and a value of zero turns the range check off.
    /// </summary>
    private float range_x;

    /// <summary>
    /// Size class from the table. EnemyStart maps each listed value to a collider size and an
    /// explosion number, and for the largest classes to a scale.
    /// </summary>
    private int huge;
    private int max_armor;
    /// <summary>
    /// Level bonus to armor. max_armor plus this is the full armor used by the bars and by heat
    /// damage.
    /// </summary>
    private int max_armor_plus = 0;
    private int max_barrier;
    private int armor;
    private int barrier;
    private int gold;
    private int exp;
    private int people;
    private int barrier_regene;
    public float speed;
    private int explosion_no;

    private int item_race;
    private int item_no;

    /// <summary>
    /// With mode 1, the ship slows to speed 0.1 and switches to mode 0 when it first comes in
    /// range. In mode 0, Update steers it toward the target while it is in range.
    /// </summary>
    private int move_mode;
    private int ship_type;
    private int main_power_plus = 0;
    private int sub_power_plus = 0;
    private int barrage_power_plus = 0;
    private float main_time_plus = 0;
    private float sub_time_plus = 0;
    private float barrage_time_plus = 0;
    private int main_speed_plus = 0;
    private int sub_speed_plus = 0;
    private int barrage_speed_plus = 0;
    private float sanpu_per = 0;
    private int main_pene_plus = 0;
    private int sub_pene_plus = 0;
    private int barrage_pene_plus = 0;

    public int main_weapon_no = 1;
    public int sub_weapon_no = 1;
    public int barrage_weapon_no = 1;
    public bool isBoss;
    public bool isRange;
    public bool isTarget;
    public bool isMAX_LEVEL;

    public Sprite[] EnemySpriteArray;

    /// <summary>
    /// Table rows are string arrays parsed field by field. The meaning of each index is fixed by
    /// EnemyData, WeaponData and GeneratorData.
    /// </summary>
    private string[] enemy_data = new string[99];
    private string[] main_weapon_data = new string[99];
    private string[] sub_weapon_data = new string[99];
    private string[] barrage_weapon_data = new string[99];
    private string[] generator_data = new string[99];
    public int generator_no;

    public int main_shot_num;
    public int sub_shot_num;
    public int barrage_shot_num;
    public float main_shot_time_ini;
    public float sub_shot_time_ini;
    public float barrage_shot_time_ini;
    public float sub_ship_time_ini;

    public int anti_heat;
    public int anti_electro;
    /// <summary>
    /// Seconds of heat or electro set by a successful roll. heat_time and electro_time count these
    /// down in whole seconds, while heat_time_1 and electro_time_1 time each one-second tick.
    /// </summary>
    public float heat_time_ini = 10f;
    public float electro_time_ini = 10f;
    public float heat_time_1 = 1f;
    public float electro_time_1 = 1f;
    public float heat_time = 0f;
    public float electro_time = 0f;

    public float rotMax = 0.9f;
    private Transform shot_transform;
    /// <summary>
    /// Seconds after which a ship with aim_top 0 switches to aiming at the player ship.
    /// </summary>
    private float targetTimeLimit = 60f;
    private float outTime;
    /// <summary>
    /// Seconds before a non-boss ship, or a rare type 1 ship, leaves to the right. EnemyStart
    /// shortens this for rare types.
    /// </summary>
    private float outTimeLimit = 3f * 60f;
    /// <summary>
    /// When zero or above, every hit deals exactly this much damage; -1 leaves hit power unchanged.
    /// </summary>
    private int protecter = -1;
    private int rareType;
    private int aim_top;
    private int damage_out;
    /// <summary>
    /// Cap on the power of a single hit, replaced in EnemyStart by the DataObjectScript value.
    /// </summary>
    private int max_damage = 99999;
    /// <summary>
    /// Set by playerEnd so that destruction, drops and points happen only once.
    /// </summary>
    private bool isEnd;

    // Use this for initialization
    void Start()
    {

    }

    /*
     * ゲーム開始時に呼ばれる　初期化など
     */

    public void EnemyStart(int enemy_no)
    {

        // Sets the ship up from row enemy_no. The order matters: range, weapons and power bonuses
        // all read the enemy_data and level filled in here.
        MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();

        if (playerShip == null)
        {
            playerShip = PlayerShip.FindObjectOfType<PlayerShip>();
        }

        no = enemy_no;
        DataObjectScript DOS = DataObjectScript.FindObjectOfType<DataObjectScript>();
        max_damage = (int)DOS.damage_max;
        // Only a setting value of 0 shows the floating damage numbers in OnTriggerEnter2D.
        damage_out = DOS.setting_list[1];
        level = FunctionScript.getEnemyLevel(DOS.enemy_level, isMAX_LEVEL);
        enemy_data = EnemyData.getEnemyData(enemy_no);
        MainSpriteRenderer.sprite = EnemySpriteArray[Int32.Parse(enemy_data[1])];

        if (level > 0)
        {
            // The level suffix is added to the name only when level is above zero.
            enemyname = enemy_data[2] + NameData.LEV + level;
        }
        else
        {
            enemyname = enemy_data[2];
        }

        huge = Int32.Parse(enemy_data[3]);
        generator_no = Int32.Parse(enemy_data[13]);
        generator_data = GeneratorData.getGeneratorData(generator_no);

        range_x = float.Parse(enemy_data[4]);
        // Example: a table range of 4 gives an offset anywhere between -2 and 2.
        range_x = range_x * UnityEngine.Random.Range(-0.5f, 0.5f);
        max_armor = Int32.Parse(enemy_data[5]);
        max_armor_plus = FunctionScript.getEnemyArmorPlus(max_armor, level);
        armor = max_armor + max_armor_plus;
        max_barrier = Int32.Parse(generator_data[2]);
        barrier = max_barrier;
        // Gold and experience each get a level bonus computed from their own base value.
        gold = Int32.Parse(enemy_data[7]) + FunctionScript.getEnemyPointPlus(Int32.Parse(enemy_data[7]), level);
        exp = Int32.Parse(enemy_data[8]) + FunctionScript.getEnemyPointPlus(Int32.Parse(enemy_data[8]), level);
        people = Int32.Parse(enemy_data[18]);
        barrier_regene = Int32.Parse(generator_data[3]);
        speed = float.Parse(enemy_data[9]);
        move_mode = Int32.Parse(enemy_data[14]);
        ship_type = Int32.Parse(enemy_data[15]);
        anti_heat = Int32.Parse(enemy_data[16]);
        anti_electro = Int32.Parse(enemy_data[17]);
        aim_top = Int32.Parse(enemy_data[19]);
        BoxCollider2D boxCollider2D = this.gameObject.GetComponent<BoxCollider2D>();
        float size_x = 0;
        float size_y = 0;
        // Each size class sets the collider width and height and the explosion number. A value not
        // listed here leaves the collider at zero size and the explosion number at 0.
        if (huge == 8)
        {
            explosion_no = 0;
            size_x = 0.08f;
            size_y = 0.03f;
        }
        else if (huge == 13)
        {
            explosion_no = 1;
            size_x = 0.10f;
            size_y = 0.05f;
        }
        else if (huge == 16)
        {
            size_x = 0.15f;
            size_y = 0.10f;
            explosion_no = 2;
        }
        else if (huge == 32)
        {
            size_x = 0.31f;
            size_y = 0.14f;
            explosion_no = 3;
        }
        else if (huge == 64)
        {
            size_x = 0.59f;
            size_y = 0.19f;
            explosion_no = 4;
        }
        else if (huge == 128)
        {
            size_x = 1f;
            size_y = 0.32f;
            explosion_no = 6;
        }
        else if (huge == 192)
        {
            size_x = 1.6f;
            size_y = 1.6f;
            explosion_no = 8;
        }
        else if (huge == 256)
        {
            size_x = 1f;
            size_y = 0.32f;
            explosion_no = 8;
            // From class 256 up, the sprite is scaled by 2 to 5. The negative x scale mirrors it,
            // and the collider size set below is in local units, so it grows with the scale.
            transform.localScale = new Vector3(-2.0f, 2.0f, 1f);
        }
        else if (huge == 384)
        {
            size_x = 1.6f;
            size_y = 1.6f;
            explosion_no = 8;
            transform.localScale = new Vector3(-2.0f, 2.0f, 1f);
        }
        else if (huge == 576)
        {
            size_x = 1.6f;
            size_y = 0.8f;
            explosion_no = 8;
            transform.localScale = new Vector3(-3.0f, 3.0f, 1f);
        }
        else if (huge == 768)
        {
            size_x = 1.6f;
            size_y = 0.8f;
            explosion_no = 8;
            transform.localScale = new Vector3(-4.0f, 4.0f, 1f);
        }
        else if (huge == 960)
        {
            size_x = 1.6f;
            size_y = 0.8f;
            explosion_no = 8;
            transform.localScale = new Vector3(-5.0f, 5.0f, 1f);
        }

        boxCollider2D.size = new Vector3(size_x, size_y, 0);
        spaceship = this.GetComponent<SpaceShip>();
        // Starts the ship moving along its negative right axis at the table speed.
        spaceship.Move(transform.right * -1.0f, speed);
        rareType = Int32.Parse(enemy_data[6]);
        protecter = -1;

        // Rare types stay a shorter time before leaving and get a protecter of 1, so every hit on
        // them deals exactly 1 damage.
        if (rareType > 0)
        {
            if (rareType == 1)
            {
                outTimeLimit = 35f;
                spaceship._rotSpeed = 1.2f;
                protecter = 1;
            }
            if (rareType == 2)
            {
                outTimeLimit = 50f;
                protecter = 1;
            }
            if (rareType == 3)
            {
                outTimeLimit = 50f;
                protecter = 1;
            }
        }

        // Faster ships turn faster. For example, speed 2.5 falls in the third tier and gets 2.8.
        // Rare type 1 keeps the slowest turn.
        if (speed <= 1f || rareType == 1)
        {
            spaceship._rotSpeed = 1.2f;
        }
        else if (speed <= 2f)
        {
            spaceship._rotSpeed = 1.8f;
        }
        else if (speed <= 3f)
        {
            spaceship._rotSpeed = 2.8f;
        }
        else if (speed <= 4f)
        {
            spaceship._rotSpeed = 4.5f;
        }
        else
        {
            spaceship._rotSpeed = 6f;
        }

        spaceship.ship_mode = 3;
        spaceship.bar_mode = 3;
        // Creates the armor, barrier and target displays here, before any hit or targeting call
        // updates them.
        spaceship.armorDisplay(this.transform);
        spaceship.barrierDisplay(this.transform);
        spaceship.targetDisplay(this.transform);
        // The first child is the muzzle. GetAim rotates it, and all three weapons fire from it.
        shot_transform = this.transform.GetChild(0);
        shot_transform.position = this.transform.position;
        main_weapon_no = Int32.Parse(enemy_data[10]);

        // A negative weapon number means the slot is empty, so no data is loaded and no coroutine
        // starts. Field 9 is the interval in seconds and field 11 the number of shots per volley.
        if (main_weapon_no >= 0)
        {
            main_weapon_data = WeaponData.getWeaponDataMain(main_weapon_no);
            main_shot_time_ini = float.Parse(main_weapon_data[9]);
            main_shot_num = Int32.Parse(main_weapon_data[11]);
            this.StartCoroutine("mainShotAttack");
        }

        sub_weapon_no = Int32.Parse(enemy_data[11]);

        if (sub_weapon_no >= 0)
        {
            sub_weapon_data = WeaponData.getWeaponDataSub(sub_weapon_no);
            sub_shot_time_ini = float.Parse(sub_weapon_data[9]);
            sub_shot_num = Int32.Parse(sub_weapon_data[11]);
            this.StartCoroutine("subShotAttack");
        }

        barrage_weapon_no = Int32.Parse(enemy_data[12]);

        if (barrage_weapon_no >= 0)
        {
            barrage_weapon_data = WeaponData.getWeaponDataBarrage(barrage_weapon_no);
            barrage_shot_time_ini = float.Parse(barrage_weapon_data[9]);
            barrage_shot_num = Int32.Parse(barrage_weapon_data[11]);
            this.StartCoroutine("barrageShotAttack");
        }

        // setModify must run after the weapon blocks because it reads the weapon data they load.
        setModify(DOS);
        this.StartCoroutine("barrierRegene");

    }

    /*
     * プレイヤーデータを取得してアイテムなどによる補正値をセットしておく
     */

    public void setModify(DataObjectScript DOS)
    {

        // Computes each weapon's level power bonus from field 6, its base power. An empty slot
        // keeps a bonus of 0.
        barrage_power_plus = 0;
        sub_power_plus = 0;
        main_power_plus = 0;

        if (main_weapon_no >= 0)
        {
            main_power_plus = FunctionScript.getEnemyPlusPower(Int32.Parse(main_weapon_data[6]), level);
        }
        if (sub_weapon_no >= 0)
        {
            sub_power_plus = FunctionScript.getEnemyPlusPower(Int32.Parse(sub_weapon_data[6]), level);
        }
        if (barrage_weapon_no >= 0)
        {
            barrage_power_plus = FunctionScript.getEnemyPlusPower(Int32.Parse(barrage_weapon_data[6]), level);
        }

        // When the player's own weapon list holds the same weapon number, the bonus is capped at
        // 10000 times the base power; for example, a base power of 3 caps it at 30000.
        if (main_weapon_no >= 0 && DOS.main_weapon_list.ContainsKey(main_weapon_no))
        {
            int weapon_power = Int32.Parse(main_weapon_data[6]) * 10000;
            if (main_power_plus > weapon_power)
            {
                main_power_plus = weapon_power;
            }
        }

        if (sub_weapon_no >= 0 && DOS.sub_weapon_list.ContainsKey(sub_weapon_no))
        {
            int weapon_power = Int32.Parse(sub_weapon_data[6]) * 10000;
            if (sub_power_plus > weapon_power)
            {
                sub_power_plus = weapon_power;
            }
        }

        if (barrage_weapon_no >= 0 && DOS.barrage_weapon_list.ContainsKey(barrage_weapon_no))
        {
            int weapon_power = Int32.Parse(barrage_weapon_data[6]) * 10000;
            if (barrage_power_plus > weapon_power)
            {
                barrage_power_plus = weapon_power;
            }
        }

    }

    /*
     * 主砲発射
     */

    IEnumerator mainShotAttack()
    {
        // Loops for the life of the object. It waits one interval first, so the first volley comes
        // one interval after EnemyStart, then re-aims the muzzle and fires main_shot_num shots,
        // unless the player is gone or this ship is stunned by electro.
        while (true)
        {
            yield return new WaitForSeconds(main_shot_time_ini);
            GetAim();
            if (playerShip != null && electro_time <= 0)
            {
                for (int i = 0; i < main_shot_num; i++)
                {
                    spaceship.MainShot(shot_transform, main_weapon_no, WeaponData.EnemyShotMode, WeaponData.FromEnemy,
                                        main_power_plus, main_time_plus, main_speed_plus, sanpu_per, main_pene_plus);
                }
            }
        }
    }

    /*
     * 副砲発射
     */

    IEnumerator subShotAttack()
    {
        // Same cycle as mainShotAttack, using the sub weapon's interval, shot count and bonuses.
        while (true)
        {
            yield return new WaitForSeconds(sub_shot_time_ini);
            GetAim();
            if (playerShip != null && electro_time <= 0)
            {
                for (int i = 0; i < sub_shot_num; i++)
                {
                    spaceship.SubShot(shot_transform, sub_weapon_no, WeaponData.EnemyShotMode, WeaponData.FromEnemy,
                                        sub_power_plus, sub_time_plus, sub_speed_plus, sanpu_per, sub_pene_plus);
                }
            }
        }
    }

    /*
     * 散弾銃或いは魚雷発射
     */

    IEnumerator barrageShotAttack()
    {
        // Same cycle as mainShotAttack, using the barrage weapon's interval, shot count and
        // bonuses.
        while (true)
        {
            yield return new WaitForSeconds(barrage_shot_time_ini);
            GetAim();
            if (playerShip != null && electro_time <= 0)
            {
                for (int i = 0; i < barrage_shot_num; i++)
                {
                    spaceship.BarrageShot(shot_transform, barrage_weapon_no, WeaponData.EnemyShotMode, WeaponData.FromEnemy,
                                            barrage_power_plus, barrage_time_plus, barrage_speed_plus, sanpu_per, barrage_pene_plus);
                }
            }
        }
    }


    /*
     * バリア復活
     */

    IEnumerator barrierRegene()
    {
        // Once a second adds barrier_regene, capped at max_barrier, and pauses while electro is
        // running. Example: max 100, barrier 95 and regen 10 give 100, not 105.
        while (true)
        {
            yield return new WaitForSeconds(1f);

            if (barrier < max_barrier && electro_time <= 0)
            {
                barrier += barrier_regene;
                if (barrier > max_barrier)
                {
                    barrier = max_barrier;
                }
            }

        }
    }

    /*
     * 装甲へダメージ
     */

    private void heatDamage()
    {
        // Each heat tick removes 3 percent of full armor, rounded down but never less than 1.
        // Example: full armor 250 gives 7.5, so 7 is removed; full armor 20 gives 0.6, so 1 is
        // removed.
        float dam_per = (max_armor + max_armor_plus) * 0.03f;

        int damage = Mathf.FloorToInt(dam_per);
        if (damage == 0)
        {
            damage = 1;
        }
        armor -= damage;
        if (armor < 0)
        {
            armor = 0;
        }
        // Heat can destroy the ship without any hit, so this path ends it as well.
        if (armor <= 0)
        {
            playerEnd();
        }
    }

    /*
     * 毎フレーム
     */

    // Update is called once per frame
    void Update()
    {
        // Targetting runs again on every frame the target is missing, which includes after the
        // target is destroyed or cleared by the time limit.
        if (targetShip == null)
        {
            Targetting();
        }
        if (targetShip != null)
        {
            if (range_x != 0)
            {

                // The range check latches once: the first frame the ship is left of the target's x
                // plus range_x sets isRange, and nothing here resets it.
                if (this.transform.position.x < targetShip.transform.position.x + range_x
                    && !isRange)
                {
                    isRange = true;
                    if (move_mode == 1)
                    {
                        speed = 0.1f;
                        move_mode = 0;
                    }
                }
            }
        }

        // Steering needs the player ship to exist, but it heads toward targetShip, which may be a
        // sub ship.
        if (isRange && move_mode == 0 && playerShip != null)
        {
            spaceship.MoveX(targetShip.transform.position, speed);
        }

        // Heat ticks once a second. heat_time_1 times the second and heat_time counts the
        // remaining ticks, so the default of 10 gives ten heatDamage calls.
        if (heat_time > 0)
        {
            heat_time_1 -= Time.deltaTime;
            if (heat_time_1 <= 0)
            {
                //DoT
                heat_time_1 = 1.0f;
                heat_time -= 1;
                heatDamage();
                if (heat_time <= 0)
                {
                    spaceship.heatStop();
                }
            }
        }

        // Electro ticks the same way but deals no damage. While it runs, the weapon coroutines and
        // barrier regeneration skip their work.
        if (electro_time > 0)
        {
            electro_time_1 -= Time.deltaTime;
            if (electro_time_1 <= 0)
            {
                electro_time_1 = 1.0f;
                electro_time -= 1;
                if (electro_time <= 0)
                {
                    spaceship.electroStop();
                }
            }
        }

        // outTime counts the seconds the ship has been alive. After 60 with aim_top 0, the ship
        // sets aim_top to 1 and drops its target, so Targetting picks the player ship on the next
        // frame.
        outTime += Time.deltaTime;
        if (outTime >= targetTimeLimit && aim_top == 0)
        {
            aim_top = 1;
            targetShip = null;
        }

        // After outTimeLimit, a non-boss ship, or a rare type 1 ship even when it is a boss, is
        // sent right at ten times its speed. The call repeats on every frame from then on.
        if ((!isBoss && outTime >= outTimeLimit) || (rareType == 1 && outTime >= outTimeLimit))
        {
            moveRight();
        }

        // Leaving the stage bounds removes the ship with a message and a lower enemy count, but
        // with no drops or points. Bosses other than rare type 1 are kept.
        if (this.transform.position.x < StageData.enemyDestroyPositionLeft || this.transform.position.x > StageData.enemyDestroyPositionRight)
        {
            if (!isBoss || rareType == 1)
            {
                StageCotrolScript SCS = StageCotrolScript.FindObjectOfType<StageCotrolScript>();
                SCS.dispComment(19, enemyname, string.Empty);
                SCS.minusEnemyLabel();
                Destroy(this.gameObject);
            }
        }

        // Bosses and the player's current target have their bars refreshed every frame.
        if (isBoss || isTarget)
        {
            spaceship.alwaysBarDisplay(max_armor + max_armor_plus, armor, max_barrier, barrier);
        }

    }

    /*
     * ダメージ処理
     */

    void OnTriggerEnter2D(Collider2D c)
    {
        string CollisionLayer = LayerMask.LayerToName(c.gameObject.layer);
        Transform shotTransform = c.transform;

        // A Shot1 component is checked before the layer names, so any object carrying one is
        // handled as a shot, whatever its layer.
        Shot1 shot1 = shotTransform.GetComponent<Shot1>();

        if (shot1 != null)
        {
            // A protected ship takes exactly protecter damage from every shot except obstacles.
            // The override writes to the shot object's own power.
            if (protecter >= 0 && shot1.weapon_type != (int)NameData.WEAPON_RACE_ENUM.Obstacle)
            {
                shot1.power = protecter;
            }
            if (max_damage < shot1.power)
            {
                shot1.power = max_damage;
            }

            if(damage_out == 0)
            {
                spaceship.DamageOut(this.transform, shot1.transform, shot1.power);
            }

            // The barrier absorbs first, and any overflow becomes the shot's power for the armor.
            // Example: barrier 30 and power 50 leave barrier 0 and power 20.
            if (barrier > 0)
            {
                barrier = barrier - shot1.power;
                shot1.BarrierExplosion(this.transform);
                if (barrier < 0)
                {
                    shot1.power = barrier * (-1);
                    barrier = 0;
                }
                else
                {
                    shot1.power = 0;
                }
            }

            // Armor takes what is left, and shot1.power ends as the part the armor could not
            // absorb. Continuing the example, armor 100 drops to 80 and power becomes 0.
            if (barrier <= 0 && shot1.power > 0)
            {
                armor = armor - shot1.power;
                shot1.ArmorExplosion(this.transform);
                if (armor < 0)
                {

                    shot1.power = armor * (-1);
                    armor = 0;
                }
                else
                {
                    shot1.power = 0;
                }
            }

            // Status effects are rolled only when they are not already running, so a hit never
            // extends an active effect.
            if (heat_time <= 0)
            {
                heatAttack(shot1.heat_power);
            }

            if (electro_time <= 0)
            {
                electroAttack(shot1.electro_power);
            }

            spaceship.barDisplay(max_armor + max_armor_plus, armor, max_barrier, barrier);
            // Each ship hit uses one penetration. The shot survives only while it has both
            // penetration and power left, and it carries its reduced power on to the next ship.
            shot1.penetrate--;
            if (shot1.penetrate <= 0 || shot1.power <= 0)
            {
                Destroy(c.gameObject);
            }
        }
        else if (CollisionLayer == "Explosion(Player)")
        {
            // Here the cap comes before the protecter override, so a protected ship always takes
            // exactly protecter. The explosion object is not destroyed, and any power change made
            // here stays on it for later hits.
            Explosion exp = shotTransform.GetComponent<Explosion>();
            if (max_damage < exp.power)
            {
                exp.power = max_damage;
            }

            if(protecter >=0)
            {
                exp.power = protecter;
            }

            if (damage_out == 0)
            {
                spaceship.DamageOut(this.transform, exp.transform, exp.power);
            }

            // As with shots, only what the barrier did not absorb carries on to the armor.
            if (barrier > 0)
            {
                // The explosion's power is lowered to the overflow only when the barrier breaks;
                // if the barrier holds, the power stays as it was.
                barrier = barrier - exp.power;
                if (barrier <= 0)
                {
                    exp.power = barrier * (-1);
                    barrier = 0;
                }
            }

            if (barrier <= 0 && exp.power > 0)
            {
                armor = armor - exp.power;
                if (armor < 0)
                {
                    armor = 0;
                }
            }

            spaceship.barDisplay(max_armor + max_armor_plus, armor, max_barrier, barrier);
        }


        else if (CollisionLayer == "Aim")
        {
            Transform targetTransform = c.transform;
            Aim aim = targetTransform.GetComponent<Aim>();
            // Touching the aim marker while the player is in auto mode makes this ship the
            // player's only target.
            if (aim.isTouch && playerShip.isAutoMode)
            {

                playerShip.removeTargetAll();
                playerShip.setTargetting(this);
            }

        }

        // Runs after every kind of collision, so explosions can finish the ship as well as shots.
        if (armor <= 0)
        {
            playerEnd();
        }


    }

    /*
     * 撃破 アイテムドロップ
     */

    public void playerEnd()
    {
        // A second hit before the end of the frame finds the ship already destroyed.
        if (isEnd)
        {
            return;
        }
        isEnd = true;
        spaceship.Explosion(this.transform, explosion_no);
        item_race = 99;

        // Percent chances for each drop, in this order: ship, main weapon, sub weapon, barrage
        // weapon, generator, gold, people, blood, HP, parts, ammo. Bosses get a richer table, and
        // rare types 2 and 3 replace it even for a boss, favouring people or gold.
        int[] itemPercents = { 1, 1, 1, 1, 1, 25, 25, 2, 1, 4, 4 };

        if (isBoss)
        {
            itemPercents = new int[] { 3, 2, 2, 2, 2, 80, 80, 10, 3, 20, 20 };
        }

        if (rareType == 2)
        {
            itemPercents = new int[] { 1, 1, 1, 1, 1, 1, 90, 3, 1, 3, 3 };
        }

        if (rareType == 3)
        {
            itemPercents = new int[] { 1, 1, 1, 1, 1, 90, 3, 3, 1, 3, 3 };
        }

        // Random.Range with integers excludes its upper bound, so p runs from 0 to 98 and p <=
        // percent gives percent + 1 chances in 99. Example: 25 gives 26 in 99, about 26 percent.
        // Each drop is rolled on its own, so several can fall at once.
        int p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[0])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Ship;
            item_no = ship_type;
            // item_no >= 0 skips slots the ship does not have, such as a weapon number of -1.
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[1])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.MainWeapon;
            item_no = main_weapon_no;
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[2])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.SubWeapon;
            item_no = sub_weapon_no;
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[3])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.BarrageWeapon;
            item_no = barrage_weapon_no;
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }

        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[4])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Generator;
            item_no = generator_no;
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[5])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Gold;
            item_no = gold;
            if (isBoss)
            {
                // Bosses drop twice their gold.
                item_no = gold * 2;
            }
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }

        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[6] && people > 0)
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Humas;
            // For more than one person, the count is drawn from 1 to people - 1 because the upper
            // bound is excluded. Ships with no people never drop any.
            item_no = UnityEngine.Random.Range(1, people);
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[7])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Blood;
            // Blood, parts and ammo each drop an amount from 1 to 29.
            item_no = UnityEngine.Random.Range(1, 30);
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[8])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.HP;
            item_no = 1;
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[9])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Parts;
            item_no = UnityEngine.Random.Range(1, 30);
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
        }
        p = UnityEngine.Random.Range(0, 99);
        if (p <= itemPercents[10])
        {
            item_race = (int)NameData.ITEM_RACE_ENUM.Ammo;
            item_no = UnityEngine.Random.Range(1, 30);
            if (item_race != 99 && item_no >= 0)
            {
                spaceship.ItemOut(this.transform, item_race, item_no);
            }


        }

        {
            // Experience and the row number are reported for every destroyed ship, whatever it
            // dropped.
            StageCotrolScript SCS = StageCotrolScript.FindObjectOfType<StageCotrolScript>();
            SCS.AddPoint(exp, no);
        }

        if (isBoss)
        {
            DataObjectScript dataObjectScript = DataObjectScript.FindObjectOfType<DataObjectScript>();
            // Bosses also set the boss-defeated flag and get an extra ship roll. p2 from 0 to 99
            // gives 6 chances in 100; otherwise status 6 is used as a percent chance.
            dataObjectScript.boss_defeat = true;
            int p1 = 5;
            int p2 = UnityEngine.Random.Range(0, 100);
            if (p2 <= p1)
            {
                item_race = (int)NameData.ITEM_RACE_ENUM.Ship;
                item_no = ship_type;
                spaceship.ItemOut(this.transform, item_race, item_no);
            }
            else
            {
                if (dataObjectScript.status_list.ContainsKey(6))
                {
                    float drop_item = dataObjectScript.status_list[6];
                    if (drop_item > 20f)
                    {
                        // Above 20, the chance gets one extra point for every 20 over it. Example:
                        // 40 becomes 41.
                        float p4 = (drop_item - 20f) / 20f;
                        drop_item += p4;
                    }
                    float p3 = UnityEngine.Random.Range(0f, 100f);
                    if (p3 <= drop_item)
                    {
                        item_race = (int)NameData.ITEM_RACE_ENUM.Ship;
                        item_no = ship_type;
                        spaceship.ItemOut(this.transform, item_race, item_no);
                    }
                }
            }
            SoundManagerScript.Instance.PlaySE(11);
        }
        else
        {
            SoundManagerScript.Instance.PlaySE(11);
        }

        Destroy(this.gameObject);
    }

    /*
     * 被熱によるダメージ
     */

    public void heatAttack(int heat_power)
    {
        // Two rolls decide the effect. p below heat_power succeeds heat_power times in 100, then
        // p2 above anti_heat succeeds 99 - anti_heat times in 100. Example: heat_power 40 and
        // anti_heat 30 give 0.40 × 0.69, about 28 percent; an anti_heat of 99 or more makes the
        // ship immune.
        int p = UnityEngine.Random.Range(0, 100);
        if (p < heat_power)
        {
            int p2 = UnityEngine.Random.Range(0, 100);
            if (p2 > anti_heat)
            {
                // A success restarts the countdown at heat_time_ini seconds.
                heat_time = heat_time_ini;
                spaceship.heatDisplay(this.transform, WeaponData.EnemyShotMode);
            }
        }
    }

    /*
     * 電磁ショック
     */

    public void electroAttack(int electro_power)
    {
        // Same two rolls as heatAttack, made against anti_electro.
        int p = UnityEngine.Random.Range(0, 100);
        if (p < electro_power)
        {
            int p2 = UnityEngine.Random.Range(0, 100);
            if (p2 > anti_electro)
            {
                electro_time = electro_time_ini;
                spaceship.electroDisplay(this.transform, WeaponData.EnemyShotMode);
            }
        }
    }

    /*
     * 発射する軸線を決定する。
     */

    public void GetAim()
    {
        if (targetShip != null)
        {
            // Takes the unit vector from the target to this ship and rotates the muzzle by the
            // turn from the ship's right axis to that vector. With no target, the muzzle keeps its
            // last rotation.
            Vector3 direction = (this.transform.position - targetShip.transform.position).normalized;
            shot_transform.rotation = Quaternion.FromToRotation(this.transform.right, direction);
        }
    }

    /*
     * 欲しかったら狙う
     */

    public void Targetting()
    {
        if (targetShip == null)
        {
            // t is 0 or 1 at random. aim_top 1 forces 1, which skips both sub ship cases and falls
            // through to the player ship. Otherwise, when the player has sub ship type 18, t
            // becomes 3 and the first type 18 sub ship found is chosen.
            int t = UnityEngine.Random.Range(0, 2);
            if (aim_top == 1)
            {
                t = 1;
            }
            else
            {
                if (playerShip != null)
                {

                    float aim_sub_Num = playerShip.getSubShipType(18);
                    if (aim_sub_Num > 0f)
                    {
                        t = 3;
                    }
                }
            }
            if (targetShip == null && t == 3)
            {
                PlayerSubShipScript[] playerSubShs = PlayerSubShipScript.FindObjectsOfType<PlayerSubShipScript>();
                for (int i = 0; i < playerSubShs.Length; i++)
                {
                    if (playerSubShs[i] != null && playerSubShs[i].ship_type == 18)
                    {
                        targetShip = playerSubShs[i].GetComponent<SpaceShip>();
                        break;
                    }
                }
            }
            // When t is 0, which is half the time without a type 18 sub ship, the target is
            // whichever sub ship FindObjectOfType returns.
            if (targetShip == null && t == 0)
            {
                PlayerSubShipScript playerSubSh = PlayerSubShipScript.FindObjectOfType<PlayerSubShipScript>();
                if (playerSubSh != null)
                {
                    targetShip = playerSubSh.GetComponent<SpaceShip>();
                }
            }
            // Fallback for every case, including when no sub ship matched or none exists.
            if (targetShip == null)
            {
                PlayerShip playerSh = PlayerShip.FindObjectOfType<PlayerShip>();
                if (playerSh != null)
                {
                    targetShip = playerSh.GetComponent<SpaceShip>();
                }
            }
        }
    }

    public void setTargeted()
    {
        // Marks this ship as the player's target, so Update keeps its bars shown every frame.
        isTarget = true;
        spaceship.onTarget();
    }

    public void removeTargeted()
    {
        // Clears the mark and removes the bar and target displays.
        isTarget = false;
        spaceship.removeBar();
        spaceship.offTarget();
    }

    public void moveRight()
    {
        // Both moves use ten times the current speed, which may be 0.1 after a mode 1 ship comes
        // in range.
        spaceship.MoveSubShip(transform.right, speed * 10f, 0f);
    }

    public void moveLeft()
    {
        spaceship.MoveSubShip(transform.right * -1.0f, speed * 10f, 0f);
    }

}
