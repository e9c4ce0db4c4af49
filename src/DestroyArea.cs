/*
 * Destroys every object whose 2D collider exits this trigger.
 */
using UnityEngine;

public class DestroyArea : MonoBehaviour {
	// 画面外に飛び出た残骸を破壊するブロック
	void OnTriggerExit2D (Collider2D c) {
		Destroy (c.gameObject);
	}
}
