/*
 * Shows the results of the run that just ended, adds them into the totals in DOS, clears the
 * per-run counters and marks the save as being in the game over state.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverScript : MonoBehaviour {

	private DataObjectScript DOS;
	//コメント
	private Text commentText;
	//取得情報
	private Text getText;
	private Text distText;
	private Text dayText;
	// Use this for initialization
	private void Start () {
		SoundManagerScript.Instance.PlayBGM(6);
		DOS = GameObject.FindObjectOfType<DataObjectScript>();
		// Resets the time scale so this screen runs at normal speed, whatever value the previous
		// scene left.
		Time.timeScale = 1.0f;
		
		//情報
		foreach(Transform child in transform){
			// Each run counter is zeroed only after its label is filled, and only if the matching
			// child exists.
			if(child.name == "GetName"){
				getText = child.gameObject.GetComponent<Text>();
				getText.text = NameData.STAGE_CLEAR1 + DOS.clear_defeat_num;
				DOS.clear_defeat_num = 0;
			}
			
			if(child.name == "DistName"){
				distText = child.gameObject.GetComponent<Text>();
				distText.text = NameData.STAGE_CLEAR2 + DOS.clear_distance_num;
				DOS.distance += DOS.clear_distance_num;
				DOS.clear_distance_num = 0;
			}
			
			if(child.name == "DayName"){
				dayText = child.gameObject.GetComponent<Text>();
				dayText.text = NameData.STAGE_CLEAR3 + DOS.clear_days_num;
				//日数経過
				FunctionScript.DateAdd(DOS.clear_days_num,DOS);
				DOS.clear_days_num = 0;
			}
		}
		//保存
		DOS.clearTemp();
		//ゲームオーバー用
		DOS.game_over_scene = true;
		DOS.game_over_num++;
		DOS.Save();

	}
	
	// Update is called once per frame
	private void Update () {
		// On every frame the button is held, this looks up SceneCotrol again and calls adHideAll.
		if(Input.GetMouseButton (0)){
			GameObject.FindObjectOfType<SceneCotrol>().adHideAll();
		}
	}
}
