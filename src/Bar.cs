/*
 * Each frame, stretches the object's x scale to point/max_point; when time_use is on, counts
 * displayTime down and deactivates the object at zero. barStart chooses the sprite from
 * BarSpriteArray by index.
 */
using UnityEngine;

public class Bar : MonoBehaviour {

	public float displayTime;
	public bool time_use=true;
	public float point;
	public float max_point;
	public Sprite[] BarSpriteArray;
	private SpriteRenderer MainSpriteRenderer;

	void Start () {
	}

	/*
	 * 動的にゲームオブジェクト生成の場合、その後でパラメーターを入れる事になり　
	 * 	エラーになるので　動的生成時は　必ず　本メソッドを呼ぶようにする
	 * */
	public void barStart(int bar_no) {
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		MainSpriteRenderer.sprite = BarSpriteArray [bar_no];
	}

	void Update () {
		// バーの伸縮
		Vector3 old_scale = transform.localScale;

		if (point != 0) {
			// For example, point 30 and max_point 60 give x scale 0.5; the zero branch keeps point
			// 0 at scale 0, even when max_point is also 0.
			old_scale.x = point / max_point;
		} else {
			old_scale.x = 0;
		}

		transform.localScale = old_scale;

		// 表示時間が0秒になったら消去
		if (time_use && displayTime > 0) {
			displayTime -= 1.0f * Time.deltaTime;
			if (displayTime <= 0) {
				// Setting displayTime to exactly 0 makes the outer check skip later frames.
				displayTime = 0;
				gameObject.SetActive (false);
			}
		}
	}
}
