/*
 * Mirrors this effect horizontally for enemy shots (x scale -1) and not for other modes (1), and
 * SetDestroy removes its GameObject.
 */
using UnityEngine;

public class EffectHeatScript : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	

	public void SetEffect (int mode) {
		Vector3 scale = this.transform.localScale;
		if (mode == WeaponData.EnemyShotMode) {
			scale.x = -1;
		} else {
			scale.x = 1;
		}
		this.transform.localScale = scale;
	}

	public void SetDestroy () {
		Destroy (this.gameObject);
	}



}
