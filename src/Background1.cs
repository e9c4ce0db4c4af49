/*
 * Same scrolling loop as Background but at StageData.back_speed1: moves left by speed times
 * multiplier times frame time, then shifts by endPosition minus startPosition.
 */
using UnityEngine;

public class Background1 : MonoBehaviour {
	private float back_speed = StageData.back_speed1;
	private float startPosition = StageData.startPosition;
	private float endPosition = StageData.endPosition;
	public void Scroll (float back_speed_bai){
		transform.Translate (back_speed*back_speed_bai*-1 * Time.deltaTime, 0.0f, 0.0f); 
		if (transform.position.x <= startPosition) {
			ScrollEnd ();
		}
	}	
	public void ScrollEnd (){
		transform.Translate ((startPosition-endPosition)*-1,0.0f,0.0f);		
	}
}
