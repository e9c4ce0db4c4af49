using UnityEngine;

public class MouseDrag2 : MonoBehaviour {

	/// マウスのスクリーン位置を補完するため、前回フレームのマウス位置をスクリーン位置で保持
	Vector3 prevMousePos;
	Camera main_camera;
	Rigidbody2D r2d;

	bool mouseOn; // フリック中なら true
	private bool isLock=false;
	PlayerShip playerShip;

	float main_camera_range=1;
	int max_camera_size = 6;

	// ステージの左端と右端を決める
	private float startPosition=StageData.cameraStartPosition;
	private float endPosition=StageData.cameraEndPosition;
	private float topPosition=StageData.topPosition;	//カメラが動ける上限
	private float bottomPosition=StageData.bottomPosition;//カメラが動ける下限

	void Start () {
		prevMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

		main_camera = GetComponent<Camera> ();
		r2d = GetComponent<Rigidbody2D> ();

		playerShip = FindObjectOfType<PlayerShip> ();

	}

	void Update () {
		// Zoom factor for the vertical limits: orthographicSize 3 gives 6/3 = 2, which doubles
		// topPosition and bottomPosition.
		main_camera_range = max_camera_size/main_camera.orthographicSize;

		// カメラの現在地で可動域を変動させる
		float main_camera_topPosition = topPosition*main_camera_range;
		float main_camera_bottomPosition = bottomPosition*main_camera_range;

		// 移動制限
		transform.position = new Vector3(Mathf.Clamp(transform.position.x,startPosition,endPosition),
			Mathf.Clamp(transform.position.y, main_camera_bottomPosition, main_camera_topPosition), transform.position.z);

		// 自機追尾モード
		if (playerShip != null && playerShip.isOne && playerShip.isCameraOn) {
			//x座標の処理
			float newX = playerShip.transform.position.x;

			// 左側の制限
			if (newX < startPosition) {
				newX = startPosition;
			}

			// 右側の制限
			if (newX >= endPosition + 5f) {
				newX = endPosition + 5f;
			}

			// y座標の処理
			float newY = playerShip.transform.position.y;

			// 下側の制限
			if (newY < main_camera_bottomPosition) {
				newY = main_camera_bottomPosition;
			}

			// 上側の制限
			if (newY >= main_camera_topPosition){
				newY = main_camera_topPosition;
			}

			transform.position = new Vector3(newX, newY, -1);
		} else {
			// マウス座標で動かす
			// マウス座標をスクリーン位置からワールド位置へ変換
			Vector3 mousePos = Camera.main.ScreenToWorldPoint (Input.mousePosition);

			// マウスのドラッグ中かどうか
			if (!isLock) {
				if (Input.GetMouseButton (0)) {
					// Take the press point on the first held frame, so the drag starts at zero
					// velocity instead of jumping from an old position, even when the last release
					// came while locked.
					if (mouseOn == false || Input.GetMouseButtonDown (0)) {
						prevMousePos = mousePos;
						this.mouseOn = true;
					}
					// prevMousePos stays at the press point for the whole drag. The offset divided
					// by deltaTime becomes a velocity that moves the camera against the pointer.
					r2d.velocity = (prevMousePos - mousePos) / Time.deltaTime;
				}
				if (Input.GetMouseButtonUp (0)) {
					this.mouseOn = false;
				}
			}
		}

	}

	/// <summary>
	/// Toggles the lock and returns the new state. The lock only stops mouse dragging, not ship
	/// following.
	/// </summary>
	public bool mouseLock(){
		if (isLock) {
			isLock = false;
		} else {
			isLock = true;
		}
		return isLock;
	}
}
