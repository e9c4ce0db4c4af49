/*
 * Runs the title screen. Start plays BGM 0, switches the data tables to English when isENG is
 * true, and writes the title and version labels. Update runs two independent timers. The first
 * spawns an explosion at a random spot inside the StageData title bounds. The second fires a shot
 * from the explosion stored in new_transform, then moves new_transform to the newest explosion, so
 * each shot trails one explosion behind.
 */
using UnityEngine;
using UnityEngine.UI;


public class TitleScript : MonoBehaviour {
	private DataObjectScript DOS;
	//オブジェクト
	private Text title;
	private Text title2;
	private Text ver;
	/// <summary>
	/// Prefabs assigned in the Inspector; Explosion and MainShot instantiate them.
	/// </summary>
	public GameObject explosion;
	public GameObject mainShot;

	/// <summary>
	/// new_transform is where the next shot starts; old_transform is the most recent explosion.
	/// </summary>
	private Transform new_transform;
	private Transform old_transform;

	/// <summary>
	/// Both timers first fire after 2 seconds, and after that wait random intervals.
	/// </summary>
	private float interval = 2.0f;
	private float interval_now = 0.0f;
	private float interval2 = 2.0f;
	private float interval_now2 = 0.0f;

	/// <summary>
	/// When true, Start swaps all eight data tables to English before any label is written.
	/// </summary>
	private bool isENG = false;


	// Use this for initialization
	void Start () {
		//BGMスタート
		SoundManagerScript.Instance.PlayBGM(0);
		//オブジェクト認識
		DOS = FindObjectOfType<DataObjectScript>();

		if(isENG) {
			//日本語以外の対策

			//データベース英用
			PlayerData.setEngPlayerData();
			ChipData.setEngChipData();
			EarthLevelData.setEngEarthLevelData();
			JobClassData.setEngJobClassData();
			GeneratorData.setEngGeneratorData();
			StageData.setEngStageData();
			WeaponData.setEngWeaponData();
			EnemyData.setEngEnemyData();
		
		}

		foreach (Transform child in this.transform) {
			//現在のタイトル
			if(child.name == "Title") {
				title = child.transform.gameObject.GetComponent<Text>();
				title.text = NameData.TITLE;
			}
			//新しくなったタイトル
			if(child.name == "Title2") {
				title2 = child.transform.gameObject.GetComponent<Text>();
				title2.text = NameData.TITLE2;
			}
			if(child.name == "Ver") {
				ver = child.transform.gameObject.GetComponent<Text>();
				ver.text = DOS.ver;
			}
		}

	}
	
	// Update is called once per frame
	void Update () {
			//ヴァージョン確認
			if(DOS != null) {
				// Re-reads the version every frame, so a later change to DOS.ver shows up.
				ver.text = DOS.ver;
			}
				
			interval_now += Time.deltaTime;
			if(interval < interval_now) {
				this.Explosion();
				interval_now = 0f;
				// The next explosion comes after a random 0.05 to 2 seconds.
				interval = Random.Range(0.05f, 2.0f);
			}
			interval_now2 += Time.deltaTime;
			if(interval2 < interval_now2) {
				// No shot is fired until the first explosion has set both transforms.
				if(old_transform != null && new_transform != null) {
					int sanpu = 1;
					// sanpu is -1 when the origin lies right of x = 0, otherwise 1, and is passed
					// as the mode argument.
					if(new_transform.position.x > 0f) {
						sanpu = -1;
					}
					this.MainShot(new_transform, 4, sanpu, 0, 0, 0f, -1, 0f, 0);
					// new_transform now points at the latest explosion, which the next shot will
					// use.
					new_transform = old_transform.transform;
				}
				interval_now2 = 0f;
				interval2 = Random.Range(0.01f, 1.4f);
			}







    }
	void testScript() {
	}

	public void Explosion() {
		//爆発ワンショット
		//爆発の座標
		float randX = (Random.Range(StageData.titleLeftPosition, StageData.titleRightPosition));
		float randY = (Random.Range(StageData.titleTopPosition, StageData.titleBottomPosition));
		//インスタンス名指定
		GameObject cln = Instantiate(explosion, new Vector3(randX, randY, this.transform.position.z), Quaternion.identity) as GameObject;
		
		int patternAnima = Random.Range(0, 3);
		
		cln.GetComponent <Explosion>().setSprite(patternAnima);
		cln.GetComponent <Explosion>().voidSetSize(1, 5);
		//座標
		old_transform = cln.transform;
		//初手番
		if(new_transform == null) {
			new_transform = old_transform;
		}

	}
	//メインショット
	public void MainShot(Transform origin, int weapon_no, int mode, int from_shot, int power_plus, float time_plus, int speed_plus, float sanpu_per, int pene_plus) {
		// A negative weapon_no spawns nothing.
		if(weapon_no >= 0) {
			//エネルギー弾の生成場所
			float randX = (Random.Range(StageData.titleLeftPosition, StageData.titleRightPosition));
			float randY = (Random.Range(StageData.titleTopPosition, StageData.titleBottomPosition));
			// The shot keeps the origin's x and adds a random y offset from the title bounds to
			// the origin's y.
			GameObject shot = Instantiate(mainShot, new Vector3(origin.position.x, origin.position.y + randY, origin.position.z), Quaternion.identity) as GameObject;
            Shot1 e = shot.GetComponent<Shot1>();
			float h = Input.GetAxis("Horizontal") * 30f;
			float v = Input.GetAxis("Vertical") * 30f;
			var camera_rotation = Quaternion.Euler(v, 0, h);
			// The tilt comes from the input axes, scaled by 30 degrees. The Slerp moves only
			// Time.deltaTime × 2 of the way from the spawn rotation, so just a small part of that
			// tilt is applied.
			e.transform.rotation = Quaternion.Slerp(e.transform.rotation, camera_rotation, Time.deltaTime * 2.0f);
			e.ShotStart(weapon_no, mode, 0, from_shot, power_plus, time_plus, speed_plus, sanpu_per, pene_plus);
		}

	}
}
