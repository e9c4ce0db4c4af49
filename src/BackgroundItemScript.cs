/*
 * Spawns a background decoration from one row of StageData.backitem_data and destroys it once it
 * drifts past startPosition. BackStart must be called after spawning. It sets the sprite, speed
 * and scale, then calls Scroll for the velocity and a random tilt.
 */
using UnityEngine;

public class BackgroundItemScript : MonoBehaviour {

	public Sprite[] BackItemSpriteArray;
	private SpriteRenderer MainSpriteRenderer;

	public GameObject BackItem;
	public float back_speed = 0.2f;

	private float startPosition = StageData.startPosition;
	private float endPosition = StageData.endPosition1;

	private string[] back_data = new string[99];

	void Start () {
	}

	public void BackStart(int back_no){
		back_data = StageData.backitem_data[back_no];
		int sprite_no = int.Parse(StageData.backitem_data[back_no][1]);
		back_speed = float.Parse(StageData.backitem_data[back_no][2]);
		int range_from = int.Parse(StageData.backitem_data[back_no][3]);
		int range_to = int.Parse(StageData.backitem_data[back_no][4]);
		int scale_mode = int.Parse(StageData.backitem_data[back_no][5]);
		int rote_range = int.Parse(StageData.backitem_data[back_no][6]);

		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
		MainSpriteRenderer.sprite = BackItemSpriteArray[sprite_no];
		int scale_x = 1;
		if(scale_mode == 1){
			// Random.Range with ints excludes the upper bound, so range_from 2 and range_to 5
			// gives a scale of 2, 3 or 4. Any other scale_mode uses range_to exactly.
			scale_x = Random.Range(range_from,range_to);
		}else{
			scale_x = range_to;
		}
		this.transform.localScale = new Vector3(scale_x, scale_x, 1f);

		this.Scroll(rote_range);

	}

	public void Scroll(int rote){
		// The velocity is set before the new rotation, so it follows the right axis the object had
		// before this call.
		this.GetComponent<Rigidbody2D>().velocity = this.transform.right * -1 * back_speed;

		int delta_rote = Random.Range(0,rote);
		this.transform.rotation = Quaternion.Euler(0, 0, delta_rote);
	}


	void Update () {
		// Update checks the x position every frame, and the object is destroyed as soon as x is at
		// or below startPosition.
		if(this.transform.position.x <= startPosition){
			this.ScrollEnd();
		}
	}

	public void ScrollEnd(){
		Destroy(this.gameObject);
	}

}
