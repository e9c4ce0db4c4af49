/*
 * Spawned explosion effect: setSpriteTime stores the damage value and duration, sizes the circle
 * hit area from a fixed radius per explosion index, then calls setSprite, which shows that index's
 * sprite and schedules the object's destruction.
 */
using UnityEngine;
public class Explosion : MonoBehaviour {
	
	// Sprite를 보여주기 위한 SpriteRenderer
	private SpriteRenderer MainSpriteRenderer;
	
	// 연출되는 Sprite들. Inspector View에서 넣어주도록 한다.
	public Sprite[] ExprosionSpriteArray;
	
	public int power;
	
	
	private int explosion_time = 2;
	
	// Use this for initialization
	void Start()
	{

	}
	
	/// <summary>
	/// Indexes 0 to 9 each set a radius; any other index keeps the prefab's radius but still goes
	/// on to the sprite lookup, which needs a valid array index.
	/// </summary>
	public void setSpriteTime(int explosion_no,int explosion_time_parm,int power_parm){

		power = power_parm;
		explosion_time = explosion_time_parm;

		CircleCollider2D col = this.gameObject.GetComponent<CircleCollider2D>();
		
		if (explosion_no == 0) {
			col.radius = 0.04f;
		} else if (explosion_no == 1) {
			col.radius = 0.07f;
		} else if (explosion_no == 2) {
			col.radius = 0.14f;
		} else if (explosion_no == 3) {
			col.radius = 0.22f;
		} else if (explosion_no == 4) {
			col.radius = 0.30f;
		} else if (explosion_no == 5) {
			col.radius = 0.59f;
		} else if (explosion_no == 6) {
			col.radius = 0.88f;
		} else if (explosion_no == 7) {
			col.radius = 0.91f;
		} else if (explosion_no == 8) {
			col.radius = 0.91f;
		} else if (explosion_no == 9) {
			col.radius = 0.14f;
		}

		setSprite(explosion_no);
	}
	public void setSprite(int explosion_no)
	{
		// 처음에 이 오브젝트에 붙어있는 SpriteRenderer를 가져온다.
		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
		MainSpriteRenderer.sprite = ExprosionSpriteArray[explosion_no];

		// The delay is explosion_time in seconds, which stays 2 when setSprite is called without
		// setSpriteTime first.
		Destroy(gameObject,explosion_time);
	}
	
	
	void OnAnimationFinish()
	{
		// 마지막 이미지까지 보여주었다면 게임 오브젝트 삭제
		Destroy(gameObject);
	}
	
	
	public void voidSetSize(int sizeMin,int sizeMax){
		int size = 1;
		size = Random.Range (sizeMin, sizeMax);
		transform.localScale = new Vector3 (size, size, 1);
	}

}
