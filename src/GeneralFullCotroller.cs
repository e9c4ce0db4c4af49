/*
 * Keeps the battle camera object inside fixed bounds every frame. Once gameOver is set, it counts
 * gameOverTime down in seconds and then switches to the game-over scene.
 */
using UnityEngine;

//戦闘画面のカメラの動きをコントロールする
[RequireComponent (typeof (Rigidbody2D))]
public class GeneralFullCotroller : MonoBehaviour {

	//---------------------------------
	public Canvas canvas;
	public bool gameOver = false;
	public float speed = 0.0f;
	public float topPosition = StageData.topPosition;
	public float bottomPosition = StageData.bottomPosition;
	public float gameOverTime = 5.0f;

	private DataObjectScript DOS;
	//画面の固定位置用
	private float startPosition = StageData.cameraStartPosition;
	private float endPosition = StageData.cameraEndPosition;
	//総ステージ数
	private int stage_length;
	private int boss_length;
	//すべてのステージの敵を倒した
	public bool stage_end = false;
	public bool boss_out = false;
	//---------------------------------

	void Start () {
		DOS = FindObjectOfType<DataObjectScript> ();

	}
	
	void Update () {
		//画面のはみ出し判定
		transform.position = new Vector3(Mathf.Clamp(transform.position.x,startPosition,endPosition),Mathf.Clamp (transform.position.y,bottomPosition,topPosition),transform.position.z);

		//--------------------
		//GameOver時の演出
		if (gameOver) {
			if(gameOverTime > 0.0f){
				gameOverTime -= 1.0f * Time.deltaTime;
				// With the default 5.0, the change comes about five seconds after gameOver is set.
				// Pinning the time at 0 makes the outer check fail, so ToGameOver runs only once.
				if(gameOverTime <= 0.0f){
					gameOverTime = 0.0f;
					FindObjectOfType<SceneCotrol>().ToGameOver();
				}
			}
		} else {
		}
	}


}
