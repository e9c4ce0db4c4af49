/*
 * Pans the camera by dragging the mouse against the view: each frame the mouse's world-space
 * movement becomes a Rigidbody2D velocity in the opposite direction. Update clamps position,
 * tracks the left button, and runs a two-state machine whose transitions fire beginDragging once
 * before doDragging runs every frame.
 */
using UnityEngine;

public class MouseDrag : MonoBehaviour
{
	//这个enum意思是游戏状态的枚举，最上面的NONE是初始化的东西
	//例如在updata循环里，使用这个时候，只要爱app中的NONE变成IDLE，就可以直接跑IDLE的东西
	enum STEP
	{
		NONE = -1,
		IDLE = 0,
		DRAGGING
	}

	bool isDrag;
	//紀錄目前向哪走
	Vector2 start_direction;    // 一開始向哪個方向拉
	Vector2 end_direction;      // 結束時向哪裡拉
	Camera main_camera;
	/// <summary>
	/// Never assigned an initial value, so it starts at 0, which is IDLE.
	/// </summary>
	STEP step;
	float mouse_drag_power = 0.8f;
	Vector3 prevMousePos;
	Vector3 offset;
	float startPosition = StageData.cameraStartPosition;//起始位置
	float endPosition   = StageData.cameraEndPosition; //结束位置
	float topPosition   = StageData.topPosition;
	float bottomPosition= StageData.bottomPosition;
	float main_camera_range = 1f;
	int max_camera_size = 6;

	STEP stepNext = STEP.NONE;
	Rigidbody2D r2d;

	void Start()
	{
		// 取得 RigidBody
		r2d = GetComponent<Rigidbody2D> ();
		main_camera = GetComponent<Camera> ();
	}

	void Update()
	{
		// Vertical bounds scale with zoom: orthographicSize 3 gives 6 / 3 = 2, doubling both
		// limits.
		main_camera_range = max_camera_size / main_camera.orthographicSize;
		transform.position = new Vector3 (Mathf.Clamp (transform.position.x, startPosition, endPosition),
		                                  Mathf.Clamp(transform.position.y,bottomPosition * main_camera_range,topPosition * main_camera_range),
		                                  transform.position.z);
		//防止相机在地图边上的时候移动或者闪烁

		if (Input.GetButtonDown("Fire1")) //按住左键
		{
			isDrag = true;//表示拉伸中
		}
		else if (Input.GetButtonUp("Fire1"))//释放左键
		{
			isDrag = false;//松手
		}

		switch (step)//刚刚好IDLE的时候接DraggING
		{
		case STEP.IDLE:
			if (isDrag)
			{
				stepNext = STEP.DRAGGING;
				//stepNext 只是 用来变换状态的东西
			}
			break;

		case STEP.DRAGGING:
			if (!isDrag)
			{
				stepNext = STEP.IDLE;
			}
			break;
		}

		// Clearing stepNext before the entry action means each transition's action runs once.
		while (stepNext != STEP.NONE)
		{
			step = stepNext;
			stepNext = STEP.NONE;

			switch (step)
			{
			case STEP.DRAGGING:
				beginDragging();
				break;

			case STEP.IDLE:
				endDragging();
				break;
			}
		}



		switch (step)
		{
		case STEP.DRAGGING:
			doDragging();
			break;
		}
	}
		

	void beginDragging()
	{
		//记录初始位置
		prevMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
	}

	void doDragging()
	{
		//滑動拉動
		Vector3 currentMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// A mouse offset of 0.08 with deltaTime 0.02 gives 4, then / 0.8 gives 5 units per second.
		r2d.velocity = (prevMousePos - currentMousePos)/Time.deltaTime/mouse_drag_power;//通过速度值实现移动，用位置通过transform.Translate不好
		//不过反比：mouse_drag_power的设置是为了加速推动距离
		prevMousePos = currentMousePos;
	}

	void endDragging()
	{

	}
}
