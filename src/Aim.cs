using UnityEngine;

/// <summary>
/// The battle's aim marker. While the pointer is pressed it follows the pointer in world space;
/// released, it stays where it was. Its collider is on layer "Aim", so touching an enemy with it
/// picks that enemy in AUTO mode (EnemyShip reads isTouch).
/// </summary>
public class Aim : MonoBehaviour {

	//押されているか
	public bool isTouch = false;

	void Update () {
		isTouch = Input.GetMouseButton (0);
		if (isTouch) {
			Vector3 pos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			transform.position = new Vector3 (pos.x, pos.y, transform.position.z);
		}
	}
}
