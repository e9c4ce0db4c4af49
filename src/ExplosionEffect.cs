/*
 * Flips an explosion sprite horizontally for enemy shots, and destroys it when OnAnimationFinish
 * is invoked.
 */
using UnityEngine;

public class ExplosionEffect : MonoBehaviour {

	void Start () {
	}

	public void SetEffect(int weapon_no, int mode){
		Vector3 scale = this.transform.localScale;
		//爆発エフェクトの向きを調整
        if(mode == WeaponData.EnemyShotMode){
			scale.x = -1.0f;
		}else{
			scale.x = 1.0f;
		}
		this.transform.localScale = scale;
	}

	void OnAnimationFinish(){
		Destroy(this.gameObject);
	}

}
