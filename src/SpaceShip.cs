/*
 * Spawns the visual pieces that follow a ship (health bars, target markers, explosions, damage
 * labels, items, shots, sub-ships) and moves the ship's Rigidbody2D or transform toward a point.
 * Most spawners instantiate a prefab field, parent the clone to a given transform and hide or show
 * it. The bar, target, heat and electro methods then store the clone back into the same field, so
 * their Display method must run before the matching show, hide or remove call. The MoveSet methods
 * are meant to be called repeatedly, with each returned move_value passed back in on the next
 * call.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Rigidbody2D))]
public class SpaceShip : MonoBehaviour {
	public int ship_mode;
	/// <summary>
	/// Passed to Bar.barStart for both the armor and barrier bars.
	/// </summary>
	public int bar_mode;

	/// <summary>
	/// Cached in Start and read only by Direction and SetVelocity, so MoveX depends on Start having
	/// run; Move, MoveSubShip and Stop fetch the component on each call instead.
	/// </summary>
	private Rigidbody2D rigidbody2D;

	//　ショット
	public GameObject mainShot;
	public GameObject subShot;
	public GameObject barrageShot;
	
	public bool canShot = false;

	public GameObject explosion;
	public GameObject damage;
	public GameObject item;

	public GameObject armorBar;
	public GameObject barrierBar;

	public GameObject playerSubShip;

	public GameObject heat;
	public GameObject electro;

	public GameObject target;

	public float outMove;

	/// <summary>
	/// Largest turn, in degrees, that MoveX applies per call.
	/// </summary>
	public float _rotSpeed = 0.6f;


	void Start () {
		rigidbody2D = GetComponent<Rigidbody2D>();
	}
	
	/*
	 * バーの外形発生
	 */
	public void armorDisplay(Transform origin){
		// bounds is in world space, so the bar sits one full sprite height below the origin's
		// centre; SetParent keeps that world position.
		float center_length = origin.GetComponent<SpriteRenderer>().bounds.size.y;
		var pos = origin.transform.position;
		pos.y -= center_length;
		// The field is replaced by the clone, which barDisplay and removeBar then act on; a second
		// call would clone this instance rather than the prefab.
		armorBar = Instantiate(armorBar,pos,origin.transform.rotation) as GameObject;
		armorBar.GetComponent<Bar>().barStart(bar_mode);
		armorBar.transform.SetParent(origin);
		armorBar.SetActive(false);
	}
	
	public void barrierDisplay(Transform origin){
		float center_length = origin.GetComponent<SpriteRenderer>().bounds.size.y;
		var pos = origin.transform.position;
		// 0.1 higher than the armor bar so the two bars don't overlap.
		pos.y = pos.y - center_length + 0.1f;
		barrierBar = Instantiate(barrierBar,pos,origin.transform.rotation) as GameObject;
		barrierBar.GetComponent<Bar>().barStart(bar_mode);
		barrierBar.transform.SetParent(origin);
		barrierBar.SetActive(false);
	}
	
	/*
	 * 操作対象
	 */
	public void targetDisplay(Transform origin){
		float center_length = origin.GetComponent<SpriteRenderer>().bounds.size.y;
		var pos = origin.transform.position;
		pos.y = pos.y - center_length + 0.1f;
		target = Instantiate(target,pos,origin.transform.rotation) as GameObject;
		target.transform.SetParent(origin);
		target.SetActive(false);
	}
	
	// 敵に設置
	public void heatDisplay(Transform origin,int mode){
		heat = Instantiate (heat, origin.position, origin.transform.rotation) as GameObject;
		heat.transform.SetParent(origin);
		heat.SetActive(true);
	}
	
	// カエルに設置
	public void electroDisplay(Transform origin,int mode){
		// Offset along x by the sprite's width, unlike the bars, which are offset along y.
		float center_length = origin.GetComponent<SpriteRenderer>().bounds.size.x;
		var pos = origin.transform.position;
		pos.x = pos.x - center_length + 0.1f;
		electro = Instantiate (electro, pos, origin.transform.rotation) as GameObject;
		electro.transform.SetParent(origin);
		electro.SetActive(true);
	}
	
	// 敵の選択ターゲット解除
	public void heatStop(){
		heat.SetActive(false);
	}
	
	// カエルの選択ターゲット解除
	public void electroStop(){
		electro.SetActive(false);
	}
	
	
	/*
	 * 爆発発生
	 */
	public void Explosion(Transform origin,int explosion_no) {
		GameObject _explosion = Instantiate(explosion,origin.position,origin.rotation) as GameObject;
		_explosion.GetComponent<Explosion>().setSprite(explosion_no);
	}
	
	public void DamageOut(Transform origin,Transform shotOrigin,int damage_data) {
		// Zero or negative damage produces no label.
		if(damage_data>0){
			GameObject _damage = Instantiate(damage,shotOrigin.position,shotOrigin.rotation) as GameObject;
			_damage.GetComponent<DamageLabelScript>().setText(origin,shotOrigin,damage_data.ToString());
		}
	}
	
	
	/*
	 * アイテム発生
	 */
	public void ItemOut(Transform origin,int item_race,int item_no) {
		// Random jitter of up to ±0.1 on each axis so several items dropped at once don't stack
		// exactly; z comes from this ship, not from origin.
		float X = origin.position.x + Random.Range(-0.1f,0.1f);
		float Y = origin.position.y + Random.Range(-0.1f,0.1f);
		GameObject _item = Instantiate(this.item,new Vector3(X,Y,transform.position.z),origin.rotation) as GameObject;
		// This local shadows the item prefab field, which is why the line above uses this.item.
		var item = _item.GetComponent<ItemBoxScript> ();
		item.item_race = item_race;
		item.item_no = item_no;
		item.ItemStart ();
	}
	

	/*
	 * ショット
	 */
	public void MainShot(Transform origin,int weapon_no,int mode,int from_shot,int power_plus,float time_plus,int speed_plus,float sanpu_per,int penetrate_plus) {
		// A negative weapon number spawns nothing; the third ShotStart argument is 0, 1 or 2 for
		// main, sub or barrage shots.
		if(weapon_no>=0){
			GameObject _shot = Instantiate(mainShot,origin.position, origin.rotation) as GameObject;
			var shot = _shot.GetComponent<Shot1> ();
			shot.ShotStart(weapon_no,mode,0,from_shot,power_plus,time_plus,speed_plus,sanpu_per,penetrate_plus);
		}
	}
	public void SubShot(Transform origin,int weapon_no,int mode,int from_shot,int power_plus,float time_plus,int speed_plus,float sanpu_per,int penetrate_plus) {
		if(weapon_no>=0){
			GameObject _shot = Instantiate(subShot,origin.position, origin.rotation) as GameObject;
			var shot = _shot.GetComponent<Shot1> ();
			shot.ShotStart(weapon_no,mode,1,from_shot,power_plus,time_plus,speed_plus,sanpu_per,penetrate_plus);
		}
	}
	public void BarrageShot(Transform origin,int weapon_no,int mode,int from_shot,int power_plus,float time_plus,int speed_plus,float sanpu_per,int penetrate_plus) {
		if(weapon_no>=0){
			GameObject _shot = Instantiate(barrageShot,origin.position, origin.rotation) as GameObject;
			var shot = _shot.GetComponent<Shot1> ();
			shot.ShotStart(weapon_no,mode,2,from_shot,power_plus,time_plus,speed_plus,sanpu_per,penetrate_plus);
		}
	}
	
	public void playerSubShipOut(Transform origin,int ship_no,int mode) {
			GameObject ship = Instantiate(playerSubShip,origin.position, origin.rotation) as GameObject;
			var script = ship.GetComponent<PlayerSubShipScript> ();
			script.createShip(ship_no);
	}
	
	// –ˆƒtƒŒ[ƒ€ˆÚ“®‚·‚éˆ—
	public void Move(Vector2 direction,float speed) {
		var r2D = GetComponent<Rigidbody2D>();
		r2D.velocity = direction * speed;
	}
	
	public void MoveSubShip(Vector2 direction,float speed,float sanpu) {
		var r2D = GetComponent<Rigidbody2D>();
		r2D.velocity = direction * speed;
		// The same random value goes to both axes, so the push is always along the diagonal.
		float sp = Random.Range(-sanpu,sanpu);
		r2D.AddForce(new Vector2(sp,sp));
	}

	/// <summary>
	/// Steers toward next by turning the current velocity direction at most _rotSpeed degrees per
	/// call. Example: heading 10°, target at 50°, difference 40 ≥ 0.6, so the new heading is 10.6°.
	/// Within 0.6° the heading is kept, not snapped.
	/// </summary>
	public void MoveX(Vector3 next, float speed) {
		Vector3 position = transform.position;//ˆÚ“®‘O‚ÌˆÊ’u‚ðŽæ“¾
		Vector3 diff = next - position;
		
		float angle = Mathf.Atan2(diff.y,diff.x) * Mathf.Rad2Deg;//ˆÚ“®Œù‚«‚ðŽæ“¾
		float angle_diff = Mathf.DeltaAngle(Direction,angle);//ˆÚ“®Œù‚«‚Æˆ—‘ÎÛ‚ÌƒIƒuƒWƒFƒNƒg‚ÌŒ»Ý‚ÌŒù‚«‚ÌŠp“x
		float to_dir = Direction;
		if(Mathf.Abs(angle_diff) < _rotSpeed){
		}
		else if( angle_diff > 0){
			to_dir = Direction + _rotSpeed;
		}
		else{
			to_dir = Direction - _rotSpeed;
		}
		
		SetVelocity(to_dir,speed);
	}
	
	/// <summary>
	/// Moves toward next.x while bouncing vertically: move_value becomes -1 once y is 2 or more
	/// above next.y and 1 once 2 or more below, otherwise it keeps the caller's value. Example: y =
	/// 5, next.y = 3 gives -1.
	/// </summary>
	public int MoveSetX(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		if(position.y >= next.y + 2){
			move_value = -1;
		}
		else if(position.y <= next.y - 2){
			move_value = 1;
		}
		int x = 0;
		// Within ±0.1 of next.x, horizontal motion stops and the rigidbody velocity is zeroed;
		// Translate moves the transform directly, so the velocity does not affect this step.
		if(position.x <= next.x + 0.1 && position.x >= next.x - 0.1){
			x = 0;
			Stop();
		}
		else if(position.x < next.x){
			x = 1;
		}
		else{
			x = -1;
		}
		transform.Translate (x * speed * Time.deltaTime,move_value * speed * Time.deltaTime,0);
		return move_value;
	}
	
	/// <summary>
	/// Mirror of MoveSetX: approaches next.y while bouncing horizontally within ±2 of next.x.
	/// </summary>
	public int MoveSetY(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		if(position.x >= next.x + 2){
			move_value = -1;
		}
		else if(position.x <= next.x - 2){
			move_value = 1;
		}
		int y = 0;
		if(position.y <= next.y + 0.1 && position.y >= next.y - 0.1){
			y = 0;
			Stop();
		}
		else if(position.y < next.y){
			y = 1;
		}
		else{
			y = -1;
		}
		transform.Translate (move_value * speed * Time.deltaTime,y * speed * Time.deltaTime,0);
		return move_value;
	}
	
	/// <summary>
	/// Bounces horizontally in the band left of next.x. Example: next.x = 10 turns left at x ≥ 9
	/// and right at x ≤ 6.
	/// </summary>
	public int MoveSetYB(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		if(position.x >= next.x - 1){
			move_value = -1;
		}
		else if(position.x <= next.x - 4){
			move_value = 1;
		}
		int y = 0;
		if(position.y <= next.y + 0.1 && position.y >= next.y - 0.1){
			y = 0;
			Stop();
		}
		else if(position.y < next.y){
			y = 1;
		}
		else{
			y = -1;
		}
		transform.Translate (move_value * speed * Time.deltaTime,y * speed * Time.deltaTime,0);
		return move_value;
	}
	
	/// <summary>
	/// Moves by move_value on both axes at once, so motion is diagonal, and reverses it at ±2 from
	/// next.x; y is not checked.
	/// </summary>
	public int MoveSetRound(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		if(position.x >= next.x + 2){
			move_value = -1;
		}
		else if(position.x <= next.x - 2){
			move_value = 1;
		}
		transform.Translate (move_value * speed * Time.deltaTime,move_value * speed * Time.deltaTime,0);
		return move_value;
	}
	
	/// <summary>
	/// Approaches next on both axes with a ±0.1 dead zone on each and returns move_value unchanged.
	/// </summary>
	public int MoveSetOne(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		int x = 0;
		if(position.x <= next.x + 0.1 && position.x >= next.x - 0.1){
			x = 0;
			Stop();
		}
		else if(position.x < next.x){
			x = 1;
		}
		else{
			x = -1;
		}
		int y = 0;
		if(position.y <= next.y + 0.1 && position.y >= next.y - 0.1){
			y = 0;
			Stop();
		}
		else if(position.y < next.y){
			y = 1;
		}
		else{
			y = -1;
		}
		transform.Translate (x * speed * Time.deltaTime,y * speed * Time.deltaTime,0);
		return move_value;
	}

	
	/// <summary>
	/// Like MoveSetX but with a ±1.3 vertical band and an x target two units to the right of next;
	/// next is a struct copy, so the caller's value is unchanged.
	/// </summary>
	public int MoveSetPX(Vector3 next, int move_value, float speed) {
		Vector3 position = transform.position;
		if(position.y >= next.y + 1.3f){
			move_value = -1;
		}
		else if(position.y <= next.y - 1.3f){
			move_value = 1;
		}
		int x = 0;
		next.x += 2;
		if(position.x <= next.x + 0.1 && position.x >= next.x - 0.1){
			x = 0;
			Stop();
		}
		else if(position.x < next.x){
			x = 1;
		}
		else{
			x = -1;
		}
		transform.Translate (x * speed * Time.deltaTime,move_value * speed * Time.deltaTime,0);
		return move_value;
	}

	/// <summary>
	/// Heading of the current velocity in degrees; a zero velocity gives Atan2(0,0) = 0, i.e.
	/// pointing along +x.
	/// </summary>
	float Direction {
		get {
			return Mathf.Atan2(rigidbody2D.velocity.y, rigidbody2D.velocity.x) * Mathf.Rad2Deg;
		}
	}

	void SetVelocity(float direction, float speed) {
		var x = Mathf.Cos(Mathf.Deg2Rad * direction) * speed;
		var y = Mathf.Sin(Mathf.Deg2Rad * direction) * speed;
		rigidbody2D.velocity = new Vector2(x,y);
	}
	
	public void Stop() {
		var r2D = GetComponent<Rigidbody2D>();
		r2D.velocity = Vector3.zero;
	}
	
	// ƒoek" ˆ—‰Â”Û
	public void barDisplay(int max_armor,int armor,int max_barrier,int barrier) {
		armorBar.SetActive(true);
		var armor_s = armorBar.GetComponent<Bar>();
		armor_s.time_use  = true;
		armor_s.displayTime = 1;
		armor_s.point = armor;
		armor_s.max_point = max_armor;
		barrierBar.SetActive(true);
		var barrier_s = barrierBar.GetComponent<Bar>();
		barrier_s.time_use  = true;
		barrier_s.displayTime = 1;
		barrier_s.point = barrier;
		barrier_s.max_point = max_barrier;
	}
	
	/// <summary>
	/// Same as barDisplay but clears time_use and leaves displayTime as it was.
	/// </summary>
	public void alwaysBarDisplay(int max_armor,int armor,int max_barrier,int barrier) {
		armorBar.SetActive(true);
		var armor_s = armorBar.GetComponent<Bar>();
		armor_s.time_use  = false;
		armor_s.point = armor;
		armor_s.max_point = max_armor;
		barrierBar.SetActive(true);
		var barrier_s = barrierBar.GetComponent<Bar>();
		barrier_s.time_use  = false;
		barrier_s.point = barrier;
		barrier_s.max_point = max_barrier;
	}

	public void removeBar() {
		armorBar.SetActive(false);
		barrierBar.SetActive(false);
	}
	
	/// <summary>
	/// Needs targetDisplay to have run so target refers to the attached clone.
	/// </summary>
	public void onTarget(){
		target.SetActive(true);
	}
	
	public void offTarget(){
		target.SetActive(false);
	}

}
