/*
 * Item pickup that steers toward the player ship every frame, turning its velocity heading by at
 * most a fixed step toward the ship. Start finds the ship and the rigidbody that Update depends
 * on, while ItemStart picks the sprite from item_race and has to be called on its own.
 */
using UnityEngine;

public class ItemBoxScript : MonoBehaviour {
	public int item_race;//アイテム種類
	public int item_no;
	
	// Sprite를 보여주기 위한 SpriteRenderer
	private SpriteRenderer MainSpriteRenderer;

	// 연출되는 Sprite들. Inspector View에서 넣어주도록 한다.
	public Sprite[] ItemSpriteArray;

	PlayerShip playerShip;

	
	private Rigidbody2D rigidbody2D;
	
	private float _rotSpeed = 12.5f; // 旋回速度
	private float speed =0.3f; // 速度
	
	// Use this for initialization
	void Start(){
		if (playerShip == null) {
			playerShip = FindObjectOfType<PlayerShip>();
		}


		rigidbody2D = GetComponent<Rigidbody2D>();  

	}
	
	public void ItemStart(){
		// 처음에 이 오브젝트에 붙어있는 SpriteRenderer를 가져온다.
		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
		MainSpriteRenderer.sprite = ItemSpriteArray[item_race];
	}
	
	void Update () {



		if (playerShip != null) {
			
			if(playerShip.stage_clear == true){
				// This runs on every frame while stage_clear holds, so speed grows by 0.2 per
				// frame with no limit; ten frames take 0.3 to 2.3.
				speed = speed + 0.2f;
			}

			MoveX (playerShip.transform.position, speed);
		}
	}

	public void MoveItem(Vector2 direction,float speed) {
		
	}

	// 目標に向かって方向転換
	public void MoveX(Vector3 next,float speed) {
		// 現在位置と目標ポイントから目標方向を算出
		Vector3 current = transform.position;
		Vector3 sa= next - current;
		float kakudo = Mathf.Atan2(sa.y, sa.x) * Mathf.Rad2Deg;
		


		
		// 現在の進行方向から目標方向で左右、どの程度の角度になっているかを計算
		float sa2 = Mathf.DeltaAngle(Direction, kakudo);
		// 新しく設定する進行方向を算出
		float iKaku = Direction;
		// 角度の範囲内、それを超えた場合は角度加算減算

		if (Mathf.Abs(sa2) < _rotSpeed) {
			
		} else if (sa2 > 0) {
			iKaku += _rotSpeed;
		} else {
			iKaku -= _rotSpeed;
		}

		// Within 12.5 degrees the current heading is kept, otherwise it turns one 12.5 degree
		// step; heading 0 with the ship at 90 degrees gives 12.5.
		SetVelocity (iKaku, speed);
	}
	
	void SetVelocity(float direction,float speed) {
		float vx = Mathf.Cos(Mathf.Deg2Rad*direction) * speed;
		float vy = Mathf.Sin(Mathf.Deg2Rad*direction) * speed;
		rigidbody2D.velocity = new Vector2(vx, vy);
	}
	
	// 現在の進行方向を求める
	float Direction {
		get {
			// 現在の進行方向
			return Mathf.Atan2(rigidbody2D.velocity.y, rigidbody2D.velocity.x) * Mathf.Rad2Deg;
		}
	}

	void OnTriggerExit2D(Collider2D c){ 
	}

}
