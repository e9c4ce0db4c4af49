using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A falling weather item or a rising firework on the Earth screen. EarthScript spawns it in screen
/// pixels under its canvas; the sprite is EarthItemSpriteArray[no].
/// </summary>
public class EarthItemScript : MonoBehaviour {

	public Sprite[] EarthItemSpriteArray;

	// 0 none, 1 falling, 2 rising, 3 bursting
	private int mode = 0;
	private int item_no = 0;
	private float speed = 0f;

	//花火の破裂する高さと時間
	private float burst_y = 0f;
	private float burst_time = 0.5f;

	//画面外の余白(px)
	private float margin = 100f;

	void Start () {
	}

	public void BackStart (int no, float speed) {
		setSprite (no);
		this.speed = speed;
		mode = 1;
	}

	public void FireStart (int no, float speed) {
		setSprite (no);
		this.speed = speed;
		// Bursts somewhere in the upper half of the screen.
		burst_y = Random.Range (Screen.height * 0.5f, Screen.height * 0.9f);
		mode = 2;
	}

	void Update () {
		if (mode == 1) {
			transform.position = new Vector3 (transform.position.x, transform.position.y - speed * Time.deltaTime, transform.position.z);
			if (transform.position.y < -margin) {
				mode = 0;
				Destroy (gameObject);
			}
		} else if (mode == 2) {
			transform.position = new Vector3 (transform.position.x, transform.position.y + speed * Time.deltaTime, transform.position.z);
			if (transform.position.y >= burst_y) {
				mode = 3;
			}
		} else if (mode == 3) {
			// Spreads to three times its size, then is gone.
			float s = transform.localScale.x + 4f * Time.deltaTime;
			transform.localScale = new Vector3 (s, s, 1f);
			burst_time -= Time.deltaTime;
			if (burst_time <= 0) {
				mode = 0;
				fireEnd ();
			}
		}
	}

	private void fireEnd () {
		// Only the player's firework (0, from the button) is counted by EarthScript; the holiday
		// ones are not.
		if (item_no == 0) {
			EarthScript earth = FindObjectOfType<EarthScript> ();
			if (earth != null) {
				earth.fireWorksMinus ();
			}
		}
		Destroy (gameObject);
	}

	private void setSprite (int no) {
		item_no = no;
		if (EarthItemSpriteArray != null && no >= 0 && no < EarthItemSpriteArray.Length) {
			GetComponent<Image> ().sprite = EarthItemSpriteArray [no];
		}
	}
}
