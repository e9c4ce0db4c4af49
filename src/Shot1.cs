/*
 * Projectile built from a weapon record: ShotStart loads a string row for the weapon, parses its
 * fields into speed, range, power, penetration, homing and effect settings, sizes the box collider
 * and trail, launches the rigidbody and schedules destruction after its lifetime. shot_mode is 1
 * or -1; it flips the launch direction and decides whether homing aims at enemies or at the
 * player. While a target exists, Update bends the velocity toward it by up to homing degrees per
 * frame. Each trigger exit uses up one penetration, and when the object is destroyed an Explosion
 * is spawned if the record gives an explosion index.
 */
using UnityEngine;
using UnityEngine.UI;

public class Shot1 : MonoBehaviour {
	// Sprite를 보여주기 위한 SpriteRenderer
	private SpriteRenderer MainSpriteRenderer;

	public GameObject barrierEffect;
	public GameObject armorEffect;

	public Rigidbody2D rd2;

	private string[] weapon_data = new string[99];

	private SpaceShip targetShip;




	// 연출되는 Sprite들. Inspector View에서 넣어주도록 한다.
	public Sprite[] ShotSpriteArray;

	public int weapon_no = 1;     //武器ＮＯ★
	public float speed = 10;    //スピード　★
	public float lifeTime = 5;  //ライフ　★

	public int power = 1;	    //パワー ★

	public int penetrate = 1;      //貫通　★
	public float homing = 1;       //ホーミング　★
	public float reload = 10;       //リロード　★
	public float sanpu = 1;         //散弾　★
	public int shot_num = 1;       //散らばり　★
	public int shot_mode = 1;      //左右　★
	
	/// <summary>
	/// A value of -1 means no explosion on destroy; ShotStart replaces it with field 12 of the
	/// record.
	/// </summary>
	private int explosion_no = -1;
	private int explosion_time = 0;
	
	private int huge;        //サイズ　★
	private int tr_type = 0; //トレイル★

	public int weapon_type = 0; //武器タイプ　★

	public int heat_power = 0;    //熱効果 ★
	public int electro_power = 0; //電磁効果 ★

	public int from_shot = 0;
	
	public int sound_id = 1;
	
	public GameObject explosion;

	// Use this for initialization
	void Start(){
		



	}

	public void ShotStart(int weapon_no,int mode,int weapon_code,int from_shot_parm,int power_plus,float time_plus,int speed_plus,float sanpu_per,int penetrate_plus) {
		// 처음에 이 오브젝트에 붙어있는 SpriteRenderer를 가져온다.
		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();

		//武器データ取得
		if (weapon_code == 0) {
			// weapon_code must be 0, 1 or 2; otherwise weapon_data remains an array of nulls and
			// the int.Parse below throws.
			weapon_data = WeaponData.getWeaponDataMain (weapon_no);
		} else if (weapon_code == 1) {			
		
			weapon_data = WeaponData.getWeaponDataSub (weapon_no);
		} else if (weapon_code == 2) {
			weapon_data = WeaponData.getWeaponDataBarrage (weapon_no);
		}

		MainSpriteRenderer.sprite = ShotSpriteArray[int.Parse(weapon_data[1])];


		this.weapon_no = weapon_no;
		shot_mode = mode;
		from_shot = from_shot_parm;

		speed = float.Parse (weapon_data [4]) + speed_plus; //スピード
		lifeTime = float.Parse (weapon_data [5]) + time_plus; //射程
		power = int.Parse(weapon_data[6]) + power_plus;//威力
		penetrate = int.Parse (weapon_data [7]) + penetrate_plus;//貫通
		homing = float.Parse (weapon_data [8]);//ホーミング
		
		// A target is chosen only once, at launch; Update steers only if one was found.
		if (homing > 0) {
			Targetting ();
		}
		
		reload = float.Parse (weapon_data [9]);//リロード
		sanpu = float.Parse (weapon_data [10]);//散弾
		shot_num = int.Parse (weapon_data [11]);//散らばり
		explosion_no = int.Parse (weapon_data [12]);//爆発エフェクト
		explosion_time = int.Parse (weapon_data [13]);//爆発エフェクト
		
		huge = int.Parse (weapon_data [3]);//サイズ

		heat_power = int.Parse (weapon_data [20]);//火熱ダメージ

		electro_power = int.Parse (weapon_data [21]);
		
		sound_id = int.Parse (weapon_data [26]);
		
		//武器タイプ
		weapon_type = int.Parse(weapon_data[14]);
		
		// Obstacle weapons drop power_plus and keep the record's base power.
		if (weapon_type == (int)NameData.WEAPON_RACE_ENUM.Obstacle) {
			//爆弾型=>威力変更
			power = int.Parse (weapon_data [6]);
		}

		//ヒットサイズ
		BoxCollider2D col = this.gameObject.GetComponent<BoxCollider2D>();
		
		float hit_size_x = 0;
		float hit_size_y = 0;
		
		if (huge == 0) {
			hit_size_x = 0.03f;
			hit_size_y = 0.03f;
		} else if (huge == 1) {
			hit_size_x = 0.08f;
			hit_size_y = 0.07f;
		} else if (huge == 2) {
			hit_size_x = 0.3f;
			hit_size_y = 0.07f;
		} else if (huge == 3) {
			hit_size_x = 0.6f;
			hit_size_y = 0.07f;
		} else if (huge == 4) {
			hit_size_x = 0.25f;
			hit_size_y = 0.25f;
		} else if (huge == 5) {
			hit_size_x = 1.2f;
			hit_size_y = 0.6f;
		} else if (huge == 6) {
			hit_size_x = 0.6f;
			hit_size_y = 0.6f;
		} else if (huge == 7) {
			hit_size_x = 1.2f;
			hit_size_y = 0.6f;
			// The x scale carries shot_mode, so a mode of -1 gives (-2, 2, 1) and mirrors the
			// shot; the collider scales with the transform too.
			this.transform.localScale = new Vector3 (2*shot_mode, 2, 1);
		} else if (huge == 8) {
			hit_size_x = 1.2f;
			hit_size_y = 0.6f;
			this.transform.localScale = new Vector3 (3*shot_mode, 3, 1);
		} else if (huge == 9) {
			hit_size_x = 0.33f;
			hit_size_y = 0.33f;
		} else if (huge == 10) {
			hit_size_x = 0.6f;
			hit_size_y = 0.16f;
		} else if (huge == 11) {
			hit_size_x = 0.05f;
			hit_size_y = 0.6f;
		}
		// A huge value not listed above leaves both sizes at 0, which gives a zero-size collider
		// and zero-width trails below.
		col.size = new Vector3 (hit_size_x, hit_size_y, 0);
		
		
		tr_type = int.Parse (weapon_data [17]);//軌跡
		TrailRenderer tr = this.gameObject.GetComponent<TrailRenderer>();
		
		if (tr_type == 0) {
			//軌跡なし
			tr.enabled = false;
		} else if (tr_type == 1) {
			//一般?
			tr.time = 0.4f;
			// Trail widths come from the hit width; huge 1 gives 0.08 / 3, about 0.027.
			tr.startWidth = hit_size_x/3;
			tr.endWidth = 0.002f;
		} else if (tr_type == 2) {
			//炎感じ
			tr.time = 0.4f;
			tr.startWidth = hit_size_x/3;
			tr.endWidth = hit_size_x/3;
		} else if (tr_type == 3) {
			//レーザー
			tr.time = 0.5f;
			tr.startWidth = hit_size_x;
			tr.endWidth = hit_size_x;
		} else if (tr_type == 4) {
			//ビーム
			tr.time = 0.4f;
			tr.startWidth = hit_size_x/2;
			tr.endWidth = hit_size_x/2;
		}

		//散弾
		if (sanpu_per > 0) {
			// sanpu_per reduces the spread by a percentage: sanpu 10 with sanpu_per 30 gives 10 ×
			// 0.7 = 7.
			sanpu = sanpu * ((100-sanpu_per)/100);
		}

		float randomAngle = Random.Range(-sanpu, sanpu);     
		rd2 = GetComponent<Rigidbody2D>();
		// Velocity follows the object's right axis and is negated when shot_mode is -1.
		rd2.velocity = transform.right.normalized * speed * shot_mode;
		// Both axes get the same random value, so the push always lies on the diagonal between
		// (-sanpu, -sanpu) and (sanpu, sanpu).
		rd2.AddForce(new Vector2(randomAngle, randomAngle));

		SoundManagerScript.Instance.PlaySE(sound_id);

		Destroy(gameObject, lifeTime);
	}
	// Update is called once per frame
	void Update () {

		if (homing > 0 && targetShip != null) {
			MoveX (targetShip.transform.position);
		}
	}

	/// <summary>
	/// This runs however the shot ends, by timed lifetime or by penetration, and the explosion
	/// receives this shot's final power.
	/// </summary>
	void OnDestroy(){



		if(explosion_no >= 0){
		
			GameObject explosionClone = Instantiate (explosion, this.transform.position, this.transform.rotation) as GameObject;
			Explosion exp = explosionClone.GetComponent<Explosion>();
			exp.setSpriteTime(explosion_no,explosion_time,power);
		}

	}
	
	void OnTriggerExit2D(Collider2D c){
	

		// Exits are counted, not entries: with penetrate 2 the shot survives leaving the first
		// collider and is destroyed on leaving the second.
		penetrate = penetrate - 1;
		
		if(penetrate <= 0){
			Destroy(gameObject); // Shot1 오브젝트 삭제
		}
		} 







	/// <summary>
	/// The effect spawns at this shot's own position and rotation and receives weapon_no and
	/// shot_mode through SetEffect.
	/// </summary>
	public void BarrierExplosion(Transform origin){
		GameObject effect = Instantiate(barrierEffect, this.transform.position, this.transform.rotation) as GameObject;
		ExplosionEffect effScript=effect.GetComponent<ExplosionEffect>();
		effScript.SetEffect(weapon_no, shot_mode);
	}
	
	public void ArmorExplosion(Transform origin){
		GameObject effect = Instantiate(armorEffect, this.transform.position, this.transform.rotation) as GameObject;
		ExplosionEffect effScript=effect.GetComponent<ExplosionEffect>();
		effScript.SetEffect(weapon_no, shot_mode);
	}

	/// <summary>
	/// Mode 1 prefers the player's current target and otherwise takes whichever EnemyShip
	/// FindObjectOfType returns, while mode -1 aims at the player; a target that is already set is
	/// kept.
	/// </summary>
	public void Targetting(){

		if (targetShip == null && shot_mode == 1) {

			PlayerShip playerShip = GameObject.FindObjectOfType<PlayerShip> ();
			if (playerShip != null && playerShip.targetShip != null) {
				targetShip = playerShip.targetShip;
			} else {
				EnemyShip next = GameObject.FindObjectOfType<EnemyShip> ();
				if (next != null) {
					targetShip = next.GetComponent<SpaceShip> ();
				}
			}

		} else if (targetShip == null && shot_mode == -1) {

			PlayerShip playerShip = GameObject.FindObjectOfType<PlayerShip> ();
			targetShip = playerShip.GetComponent<SpaceShip> ();
		}
	}
	
	// 目標に向かって方向転換
	public void MoveX(Vector3 next) {
		// 現在位置と目標ポイントから目標方向を算出
		Vector3 current = transform.position;
		Vector3 sa = next - current;
		float kakudo = Mathf.Atan2 (sa.y, sa.x) * Mathf.Rad2Deg;
		
		// 現在の進行方向から目標方向で左右、どの程度の角度になっているかを計算
		float sa2 = Mathf.DeltaAngle(Direction, kakudo);
		// 新しく設定する進行方向を算出
		float iKaku = Direction;
		// 角度の範囲内、それを超えた場合は角度加算減算
		
		
		if (Mathf.Abs(sa2) < homing) {
			
		} else if (sa2 > 0) {
			iKaku += homing;
		} else {
			iKaku -= homing;
		}
		// homing is the turn limit in degrees per frame; with homing 5, heading 0 and the target
		// at 90 degrees, the new heading is 5.
		SetVelocity (iKaku);


		// モデルの向き

		Vector3 value = (targetShip.transform.position - transform.position).normalized;  

		// The sprite turns to face the target directly, even while the velocity is still turning
		// toward it.
		transform.rotation = Quaternion.FromToRotation(Vector3.right, value);
	}
	
	/// <summary>
	/// The heading is read back from the rigidbody velocity, so a zero velocity reads as 0 degrees.
	/// </summary>
	float Direction {
		get {
			// 現在の進行方向
			return Mathf.Atan2 (rd2.velocity.y, rd2.velocity.x) * Mathf.Rad2Deg;
		}
	}
	
	/// <summary>
	/// The magnitude is reset to speed, so any speed change from the launch force is lost once
	/// homing steers.
	/// </summary>
	void SetVelocity(float direction) {
		float vx = Mathf.Cos (Mathf.Deg2Rad * direction) * speed;
		float vy = Mathf.Sin (Mathf.Deg2Rad * direction) * speed;
		rd2.velocity = new Vector2 (vx, vy);
	}


	public void voidSetSize(float sizeMin,float sizeMax){
		float size = 1.0f;
		size = Random.Range (sizeMin, sizeMax);
		transform.localScale = new Vector3 (size, size, 1);
	}

}
